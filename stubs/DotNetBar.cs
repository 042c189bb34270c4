// Stands in for DevComponents.DotNetBar, a commercial Windows Forms control library that no
// package registry serves. It holds only the members that HumanDesk calls: the NavigationPane
// with its panels and button items, PanelEx with its styles, and Balloon, the base of
// AlertCustom. Each does its work with plain Windows Forms painting.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public enum eColorSchemePart
	{
		None,
		PanelText,
		PanelBackground,
		PanelBackground2,
		PanelBorder,
		BarBackground,
		BarBackground2,
		ItemText
	}

	public enum eBorderType
	{
		None,
		SingleLine
	}

	public enum eBackgroundImagePosition
	{
		Stretch,
		Tile
	}

	/// <summary>
	/// Only Office2003 exists here, while DotNetBar's enum has further styles such as OfficeXP and
	/// Office2007. Nothing in this stub paints differently by style.
	/// </summary>
	public enum eDotNetBarStyle
	{
		Office2003
	}

	/// <summary>
	/// DotNetBar also has other slide directions, such as TopToBottom. This stub knows only these
	/// two, and Balloon animates only BottomToTop.
	/// </summary>
	public enum eAlertAnimation
	{
		None,
		BottomToTop
	}

	/// <summary>
	/// 样式中的一种颜色: 直接给出的 Color, 或配色方案中的一项
	/// </summary>
	public class StyleColor
	{
		public System.Drawing.Color Color = System.Drawing.Color.Empty;
		public eColorSchemePart ColorSchemePart = eColorSchemePart.None;

		public bool IsSet
		{
			get { return !Color.IsEmpty || ColorSchemePart != eColorSchemePart.None; }
		}

		/// <summary>
		/// Scheme parts give fixed colours here. In DotNetBar they are read from the control's
		/// current ColorScheme, which changes with the chosen style.
		/// </summary>
		public System.Drawing.Color GetColor(System.Drawing.Color clrDefault)
		{
			if(!Color.IsEmpty)
				return Color;
			switch(ColorSchemePart)
			{
				case eColorSchemePart.PanelText:		return System.Drawing.Color.FromArgb(21, 66, 139);
				case eColorSchemePart.PanelBackground:	return System.Drawing.Color.FromArgb(227, 239, 255);
				case eColorSchemePart.PanelBackground2:	return System.Drawing.Color.FromArgb(175, 210, 255);
				case eColorSchemePart.PanelBorder:		return System.Drawing.Color.FromArgb(101, 147, 207);
				case eColorSchemePart.BarBackground:	return System.Drawing.Color.FromArgb(221, 236, 254);
				case eColorSchemePart.BarBackground2:	return System.Drawing.Color.FromArgb(129, 169, 226);
				case eColorSchemePart.ItemText:			return System.Drawing.Color.Black;
			}
			return clrDefault;
		}
	}

	/// <summary>
	/// PanelEx 的样式: 渐变背景, 边框, 文字颜色与位置
	/// </summary>
	public class ItemStyle
	{
		public readonly StyleColor BackColor1 = new StyleColor();
		public readonly StyleColor BackColor2 = new StyleColor();
		public readonly StyleColor BorderColor = new StyleColor();
		public readonly StyleColor ForeColor = new StyleColor();
		public eBorderType Border = eBorderType.None;
		public int GradientAngle = 0;
		public int MarginLeft = 0;
		public StringAlignment Alignment = StringAlignment.Near;
		public eBackgroundImagePosition BackgroundImagePosition = eBackgroundImagePosition.Stretch;
	}

	/// <summary>
	/// 带渐变背景, 边框和文字的面板; 鼠标经过和按下时换用 StyleMouseOver 和 StyleMouseDown 中给出的颜色
	/// </summary>
	public class PanelEx : Panel
	{
		public readonly ItemStyle Style = new ItemStyle();
		public readonly ItemStyle StyleMouseOver = new ItemStyle();
		public readonly ItemStyle StyleMouseDown = new ItemStyle();
		private bool blnMouseOver = false;
		private bool blnMouseDown = false;

		public PanelEx()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			// Labels and pictures on the panel take its colour, and so show its gradient through.
			BackColor = Color.Transparent;
		}

		private Color GetStyleColor(StyleColor scState, StyleColor scNormal, Color clrDefault)
		{
			if(scState != null && scState.IsSet)
				return scState.GetColor(clrDefault);
			return scNormal.GetColor(clrDefault);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			ItemStyle styState = blnMouseDown ? StyleMouseDown : (blnMouseOver ? StyleMouseOver : null);
			Color clrBack1 = GetStyleColor(styState == null ? null : styState.BackColor1, Style.BackColor1, Parent == null ? SystemColors.Control : Parent.BackColor);
			Color clrBack2 = GetStyleColor(styState == null ? null : styState.BackColor2, Style.BackColor2, clrBack1);
			Color clrBorder = GetStyleColor(styState == null ? null : styState.BorderColor, Style.BorderColor, SystemColors.ControlDark);
			Color clrFore = GetStyleColor(styState == null ? null : styState.ForeColor, Style.ForeColor, ForeColor);
			Rectangle rect = ClientRectangle;
			if(rect.Width <= 0 || rect.Height <= 0)
				return;

			using(LinearGradientBrush brush = new LinearGradientBrush(rect, clrBack1, clrBack2, Style.GradientAngle))
				e.Graphics.FillRectangle(brush, rect);
			if(Style.Border == eBorderType.SingleLine)
				using(Pen pen = new Pen(clrBorder))
					e.Graphics.DrawRectangle(pen, 0, 0, rect.Width - 1, rect.Height - 1);
			if(Text != "")
			{
				StringFormat sf = new StringFormat();
				sf.Alignment = Style.Alignment;
				sf.LineAlignment = StringAlignment.Center;
				Rectangle rectText = new Rectangle(Style.MarginLeft, 0, rect.Width - Style.MarginLeft, rect.Height);
				using(SolidBrush brush = new SolidBrush(clrFore))
					e.Graphics.DrawString(Text, Font, brush, rectText, sf);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			Invalidate();
			base.OnTextChanged(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			blnMouseOver = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			blnMouseOver = false;
			blnMouseDown = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			blnMouseDown = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			blnMouseDown = false;
			Invalidate();
			base.OnMouseUp(e);
		}
	}

	public class BaseItem
	{
		public string Name = "";
		public string Text = "";
	}

	public class ButtonItem : BaseItem
	{
		public Image Image;
		public bool Checked = false;
		public string OptionGroup = "";
		public eDotNetBarStyle Style = eDotNetBarStyle.Office2003;
	}

	/// <summary>
	/// 导航窗格中的一页, 在选中 ParentItem 时显示
	/// </summary>
	public class NavigationPanePanel : PanelEx
	{
		public BaseItem ParentItem;
	}

	/// <summary>
	/// 导航窗格: 底部一排按钮, 每个按钮显示它的那一页, 并把按钮文字放到顶部的 TitlePanel 上
	/// </summary>
	public class NavigationPane : Panel
	{
		public readonly ArrayList Items = new ArrayList();
		public readonly PanelEx TitlePanel = new PanelEx();
		public int ItemPaddingTop = 0;
		public int ItemPaddingBottom = 0;
		/// <summary>
		/// Nothing in this stub reads the three Configure flags. In DotNetBar they show or hide
		/// parts of the pane's configure button and its menu.
		/// </summary>
		public bool ConfigureItemVisible = true;
		public bool ConfigureNavOptionsVisible = true;
		public bool ConfigureShowHideVisible = true;

		public NavigationPane()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// 底部按钮栏的高度; 各页停靠在它上面
		/// </summary>
		public int NavigationBarHeight
		{
			get { return Padding.Bottom; }
			set { Padding = new Padding(0, 0, 0, value); }
		}

		private Rectangle GetItemBounds(int intIndex)
		{
			int intWidth = ClientSize.Width / Math.Max(Items.Count, 1);
			return new Rectangle(intIndex * intWidth, ClientSize.Height - NavigationBarHeight, intWidth, NavigationBarHeight);
		}

		private void SelectItem(ButtonItem item)
		{
			foreach(ButtonItem other in Items)
				if(other.OptionGroup == item.OptionGroup)
					other.Checked = false;
			item.Checked = true;
			foreach(Control ctl in Controls)
				if(ctl is NavigationPanePanel)
					ctl.Visible = ((NavigationPanePanel)ctl).ParentItem == item;
			TitlePanel.Text = item.Text;
			Invalidate();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			foreach(ButtonItem item in Items)
				if(item.Checked)
				{
					SelectItem(item);
					break;
				}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for(int i = 0; i < Items.Count; i++)
			{
				ButtonItem item = (ButtonItem)Items[i];
				Rectangle rect = GetItemBounds(i);
				if(rect.Width <= 0 || rect.Height <= 0)
					continue;
				Color clrTop = item.Checked ? Color.FromArgb(255, 223, 154) : Color.FromArgb(227, 239, 255);
				Color clrBottom = item.Checked ? Color.FromArgb(255, 166, 76) : Color.FromArgb(135, 173, 228);
				using(LinearGradientBrush brush = new LinearGradientBrush(rect, clrTop, clrBottom, 90))
					e.Graphics.FillRectangle(brush, rect);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);

				int intTextTop = rect.Y + ItemPaddingTop;
				if(item.Image != null)
				{
					e.Graphics.DrawImage(item.Image, rect.X + (rect.Width - 16) / 2, intTextTop, 16, 16);
					intTextTop += 16;
				}
				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				Rectangle rectText = new Rectangle(rect.X, intTextTop, rect.Width, rect.Bottom - ItemPaddingBottom - intTextTop);
				e.Graphics.DrawString(item.Text, Font, SystemBrushes.ControlText, rectText, sf);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			for(int i = 0; i < Items.Count; i++)
				if(GetItemBounds(i).Contains(e.X, e.Y))
					SelectItem((ButtonItem)Items[i]);
		}
	}

	/// <summary>
	/// 提示窗: 无边框, 总在最前, 不在任务栏; 可自下而上滑入, 并在 AutoCloseTimeOut 秒后自行关闭
	/// </summary>
	public class Balloon : Form
	{
		public bool AutoClose = false;
		public int AutoCloseTimeOut = 0;
		public eAlertAnimation AlertAnimation = eAlertAnimation.None;
		public int AlertAnimationDuration = 0;
		private bool blnFocus = true;
		private Timer timerClose = new Timer();
		private Timer timerAnimation = new Timer();
		private Point ptTarget;
		private DateTime dtAnimationStart;

		/// <summary>
		/// Unlike DotNetBar's Balloon, this one paints no balloon outline, tip, caption or close
		/// button. It stays a plain borderless Form, and only the controls added to it are drawn.
		/// </summary>
		public Balloon()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			timerClose.Tick += new EventHandler(timerClose_Tick);
			timerAnimation.Interval = 15;
			timerAnimation.Tick += new EventHandler(timerAnimation_Tick);
		}

		protected override bool ShowWithoutActivation
		{
			get { return !blnFocus; }
		}

		/// <summary>
		/// 显示提示窗; blnFocus 为 false 时不夺取焦点
		/// </summary>
		public void Show(bool blnFocus)
		{
			this.blnFocus = blnFocus;
			ptTarget = Location;
			if(AlertAnimation == eAlertAnimation.BottomToTop && AlertAnimationDuration > 0)
			{
				Location = new Point(ptTarget.X, ptTarget.Y + Height);
				dtAnimationStart = DateTime.Now;
				timerAnimation.Start();
			}
			if(AutoClose)
			{
				timerClose.Interval = Math.Max(AutoCloseTimeOut, 1) * 1000;
				timerClose.Start();
			}
			Show();
		}

		private void timerAnimation_Tick(object sender, EventArgs e)
		{
			double dblDone = Math.Min((DateTime.Now - dtAnimationStart).TotalMilliseconds / AlertAnimationDuration, 1);
			Location = new Point(ptTarget.X, ptTarget.Y + (int)(Height * (1 - dblDone)));
			if(dblDone >= 1)
				timerAnimation.Stop();
		}

		private void timerClose_Tick(object sender, EventArgs e)
		{
			timerClose.Stop();
			Close();
		}

		protected override void OnClosed(EventArgs e)
		{
			timerClose.Stop();
			timerAnimation.Stop();
			base.OnClosed(e);
		}
	}
}
