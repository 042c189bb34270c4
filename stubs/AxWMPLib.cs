// Stands in for AxWMPLib.AxWindowsMediaPlayer and WMPLib, the ActiveX control of Windows Media
// Player, which cannot run here (Windows COM; a device). It plays no sound and opens no network
// connection: it keeps the address, the play state and the position, raises PlayStateChange at
// each change of state, and shows its address and state.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WMPLib
{
	public enum WMPPlayState
	{
		wmppsUndefined = 0,
		wmppsStopped = 1,
		wmppsPaused = 2,
		wmppsPlaying = 3,
		wmppsMediaEnded = 8
	}

	/// <summary>
	/// The media at the player's address. Nothing here reads the media, so its duration is 0.
	/// </summary>
	public class WMPMedia
	{
		private string strURL;

		internal WMPMedia(string strURL)
		{
			this.strURL = strURL;
		}

		public double duration
		{
			get { return 0; }
		}

		/// <summary>
		/// "Title" is the file name without its extension, or for a stream the last part of its address.
		/// </summary>
		public string getItemInfo(string bstrItemName)
		{
			if(bstrItemName != "Title")
				return "";
			string strName = strURL.Substring(strURL.Replace('\\', '/').LastIndexOf('/') + 1);
			int p = strName.LastIndexOf('.');
			return p > 0 ? strName.Substring(0, p) : strName;
		}
	}

	public class WMPControls
	{
		private AxWMPLib.AxWindowsMediaPlayer player;
		private double dblPosition = 0;
		private DateTime dtStart = DateTime.Now;

		internal WMPControls(AxWMPLib.AxWindowsMediaPlayer player)
		{
			this.player = player;
		}

		/// <summary>
		/// The seconds played so far: it goes on while playing and is held otherwise.
		/// </summary>
		public double currentPosition
		{
			get
			{
				if(player.playState == WMPPlayState.wmppsPlaying)
					return dblPosition + (DateTime.Now - dtStart).TotalSeconds;
				return dblPosition;
			}
			set
			{
				dblPosition = value;
				dtStart = DateTime.Now;
			}
		}

		public void play()
		{
			if(player.URL == "" || player.playState == WMPPlayState.wmppsPlaying)
				return;
			if(player.playState == WMPPlayState.wmppsMediaEnded)
				dblPosition = 0;
			dtStart = DateTime.Now;
			player.SetPlayState(WMPPlayState.wmppsPlaying);
		}

		public void pause()
		{
			if(player.playState != WMPPlayState.wmppsPlaying)
				return;
			dblPosition = currentPosition;
			player.SetPlayState(WMPPlayState.wmppsPaused);
		}

		public void stop()
		{
			dblPosition = 0;
			player.SetPlayState(WMPPlayState.wmppsStopped);
		}

		public void fastReverse()
		{
			currentPosition = 0;
		}

		/// <summary>
		/// Nothing plays for real, so fast-forward runs the media to its end at once.
		/// </summary>
		public void fastForward()
		{
			dblPosition = currentPosition;
			player.SetPlayState(WMPPlayState.wmppsMediaEnded);
		}
	}
}

namespace AxWMPLib
{
	public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

	public class _WMPOCXEvents_PlayStateChangeEvent
	{
		public int newState;

		public _WMPOCXEvents_PlayStateChangeEvent(int newState)
		{
			this.newState = newState;
		}
	}

	public class AxWindowsMediaPlayer : Control, ISupportInitialize
	{
		public ContainerControl ContainingControl;
		public AxHost.State OcxState;
		public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
		private string strURL = "";
		private WMPLib.WMPPlayState wmpPlayState = WMPLib.WMPPlayState.wmppsUndefined;
		private WMPLib.WMPControls wmpControls;

		public AxWindowsMediaPlayer()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			wmpControls = new WMPLib.WMPControls(this);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Setting the address starts playing it from the start, as the player's autoStart does.
		/// </summary>
		public string URL
		{
			get { return strURL; }
			set
			{
				strURL = value;
				wmpControls.stop();
				wmpControls.play();
				Invalidate();
			}
		}

		public WMPLib.WMPPlayState playState
		{
			get { return wmpPlayState; }
		}

		public WMPLib.WMPMedia currentMedia
		{
			get { return new WMPLib.WMPMedia(strURL); }
		}

		public WMPLib.WMPControls Ctlcontrols
		{
			get { return wmpControls; }
		}

		internal void SetPlayState(WMPLib.WMPPlayState wmpNewState)
		{
			if(wmpNewState == wmpPlayState)
				return;
			wmpPlayState = wmpNewState;
			Invalidate();
			if(PlayStateChange != null)
				PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent((int)wmpNewState));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			string strState = wmpPlayState.ToString().Substring(5);
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Center;
			e.Graphics.DrawString(strURL + "\n" + strState, Font, SystemBrushes.ControlText, ClientRectangle, sf);
			base.OnPaint(e);
		}
	}
}
