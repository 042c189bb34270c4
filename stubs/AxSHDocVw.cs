// Stands in for AxSHDocVw.AxWebBrowser, the web browser ActiveX control of Internet Explorer,
// which cannot run here (Windows COM; a renderer). It renders no page and opens no network
// connection: Navigate keeps the address in LocationURL and the control shows that address, so
// that a person sees which page it was sent to.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		public ContainerControl ContainingControl;
		public AxHost.State OcxState;
		private string strLocationURL = "";

		public AxWebBrowser()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
		}

		public string LocationURL
		{
			get { return strLocationURL; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			strLocationURL = URL;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawString(strLocationURL, Font, SystemBrushes.ControlText, ClientRectangle);
			base.OnPaint(e);
		}
	}
}
