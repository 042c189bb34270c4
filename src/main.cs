/*
 * Builds a narrow, always-on-top sidebar that sits at the right edge of the screen's working area.
 * Inside a navigation pane it stacks collapsible sections: news and weather pages in embedded
 * browsers, a POP3 mail count, a media player with a playlist, and today's reminders read from an
 * OleDb database. main_Load places the form, fills each section and starts the timers that keep
 * them current. The mail timer re-counts messages, the remind timer looks for reminders due this
 * minute and pops an alert, and the play-time timer refreshes the position label. Playlist entries
 * join a file name and its full path with twenty dashes, which mediaUrl splits apart again. The
 * OleDb connection is opened once in main_Load and reused by each later reminder query.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace HumanDesk
{
	public partial class main : System.Windows.Forms.Form
	{
		private DevComponents.DotNetBar.NavigationPane navigationPane1;
		private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel3;
		private DevComponents.DotNetBar.PanelEx panelEx_Sys;
		private System.Windows.Forms.PictureBox pictureBox6;
		private DevComponents.DotNetBar.PanelEx panelEx_Sc;
		private System.Windows.Forms.PictureBox pictureBox5;
		private DevComponents.DotNetBar.PanelEx panelEx_txl;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevComponents.DotNetBar.PanelEx panelEx_File;
		private System.Windows.Forms.PictureBox pictureBox2;
		private DevComponents.DotNetBar.PanelEx panelEx_NoteBook;
		private System.Windows.Forms.PictureBox pictureBox3;
		private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel1;
		private DevComponents.DotNetBar.ButtonItem buttonItem_author;
		private DevComponents.DotNetBar.ButtonItem buttonItem_myRoom;
		private DevComponents.DotNetBar.ButtonItem buttonItem_info;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private AxSHDocVw.AxWebBrowser axWebBrowser_news;
		private System.Windows.Forms.Panel panel_news;
		private System.Windows.Forms.Panel panel_weather;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private AxSHDocVw.AxWebBrowser axWebBrowser_weather;
		private System.Windows.Forms.Button btnShow_news;
		private System.Windows.Forms.Button btnHide_news;
		private System.Windows.Forms.Button btnShow_weather;
		private System.Windows.Forms.Button btnHide_weather;
		private System.Windows.Forms.Panel panel_email;
		private DevComponents.DotNetBar.PanelEx panelEx3;
		private System.Windows.Forms.Button btnShow_email;
		private System.Windows.Forms.Button btnHide_email;
		private System.Windows.Forms.PictureBox pictureBox_email;
		private System.Windows.Forms.Button btnRec_email;
		/// <summary>
		/// Re-counts mail on each tick; main_Load replaces the designer interval with the value
		/// from cfg.
		/// </summary>
		private System.Windows.Forms.Timer timer_email;
		private System.Windows.Forms.Label lbEmailCount;
		private System.Windows.Forms.Label lbEmail;
		private System.Windows.Forms.Button btnMore_news;
		private System.Windows.Forms.ContextMenu contextMenu_news;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
		private System.Windows.Forms.Panel panel_media;
		private DevComponents.DotNetBar.PanelEx panelEx4;
		private System.Windows.Forms.Button btnShow_video;
		private System.Windows.Forms.Button btnHide_video;
		private System.Windows.Forms.Panel panel_mediaControl;
		private System.Windows.Forms.Button btnMedia_play;
		private System.Windows.Forms.Button btnMedia_pause;
		private System.Windows.Forms.Button btnMedia_stop;
		private System.Windows.Forms.Button btnMedia_prev;
		private System.Windows.Forms.Button btnMedia_next;
		private System.Windows.Forms.Label lbMediaName;
		private DevComponents.DotNetBar.PanelEx panelEx5;
		private System.Windows.Forms.Button btnMedia_select;
		private System.Windows.Forms.ContextMenu contextMenu_selectMedia;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem_radio1;
		private System.Windows.Forms.MenuItem menuItem_radio2;
		private System.Windows.Forms.MenuItem menuItem_radio3;
		private System.Windows.Forms.MenuItem menuItem_radio4;
		private System.Windows.Forms.MenuItem menuItem9;

		/// <summary>
		/// Created in the constructor; it supplies the POP3 server, user, password, poll interval
		/// and address, and the OleDb connection string.
		/// </summary>
		config cfg;

		private System.Windows.Forms.MenuItem menuItem_radio5;
		private System.Windows.Forms.MenuItem menuItem_addmp3;
		private System.Windows.Forms.MenuItem menuItem_addmp3folder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_media;
		private System.Windows.Forms.Panel panel_medialist;
		private System.Windows.Forms.Button btnShowHide_playlist;
		private System.Windows.Forms.ListBox listBox_playlist;
		private System.Windows.Forms.OpenFileDialog openFileDialog_media;
		/// <summary>
		/// Fires once, half a second after a media item ends, to move on to the next playlist
		/// entry.
		/// </summary>
		private System.Windows.Forms.Timer timer_changeMedia;
		/// <summary>
		/// Refreshes lbTime once a second while media is playing.
		/// </summary>
		private System.Windows.Forms.Timer timer_playtime;
		private System.Windows.Forms.Label lbTime;
		/// <summary>
		/// Mirrors panel_medialist.Visible. It starts false to match the hidden playlist panel set
		/// up by the designer.
		/// </summary>
		public bool isShow = false;
		/// <summary>
		/// Index of the playlist entry treated as current. It is -1 when play is pressed with
		/// nothing selected.
		/// </summary>
		public int currentPlayindex;
		private System.Windows.Forms.MenuItem menuItem_clearList;
		private System.Windows.Forms.Panel panel_Remind;
		private DevComponents.DotNetBar.PanelEx panelEx6;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.ImageList imageList_remind;
		private System.Windows.Forms.ListView listView_remind;
		/// <summary>
		/// Opened in main_Load and kept open for the reminder queries in timer_remind_Tick.
		/// </summary>
		private OleDbConnection odcConnection;

		/// <summary>
		/// These four public fields hold the first reminder matched by the latest
		/// timer_remind_Tick, read just before the alert form is shown with this form as its Owner.
		/// </summary>
		public string strSort;
		public string strTitle;
		public string strTime;
		public string strContent;
		private System.Windows.Forms.ColumnHeader img;
		private System.Windows.Forms.ColumnHeader type;
		private System.Windows.Forms.ColumnHeader time;
		private System.Windows.Forms.ColumnHeader title;
		private System.Windows.Forms.Button btnMore_remind;
		/// <summary>
		/// Checks for due reminders every 60000 ms. It is enabled only after main_Load has opened
		/// odcConnection.
		/// </summary>
		private System.Windows.Forms.Timer timer_remind;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public main()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Created after InitializeComponent and before Load fires, so main_Load can read
			// settings from it.
			cfg = new config();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(main));
			this.navigationPane1 = new DevComponents.DotNetBar.NavigationPane();
			this.navigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
			this.panel_Remind = new System.Windows.Forms.Panel();
			this.listView_remind = new System.Windows.Forms.ListView();
			this.img = new System.Windows.Forms.ColumnHeader();
			this.type = new System.Windows.Forms.ColumnHeader();
			this.time = new System.Windows.Forms.ColumnHeader();
			this.title = new System.Windows.Forms.ColumnHeader();
			this.imageList_remind = new System.Windows.Forms.ImageList(this.components);
			this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
			this.btnMore_remind = new System.Windows.Forms.Button();
			this.contextMenu_news = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.panel_media = new System.Windows.Forms.Panel();
			this.panel_medialist = new System.Windows.Forms.Panel();
			this.listBox_playlist = new System.Windows.Forms.ListBox();
			this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
			this.btnMedia_select = new System.Windows.Forms.Button();
			this.panel_mediaControl = new System.Windows.Forms.Panel();
			this.btnMedia_next = new System.Windows.Forms.Button();
			this.btnMedia_prev = new System.Windows.Forms.Button();
			this.btnMedia_stop = new System.Windows.Forms.Button();
			this.btnMedia_pause = new System.Windows.Forms.Button();
			this.btnMedia_play = new System.Windows.Forms.Button();
			this.btnShow_video = new System.Windows.Forms.Button();
			this.btnHide_video = new System.Windows.Forms.Button();
			this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
			this.lbTime = new System.Windows.Forms.Label();
			this.btnShowHide_playlist = new System.Windows.Forms.Button();
			this.lbMediaName = new System.Windows.Forms.Label();
			this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
			this.panel_email = new System.Windows.Forms.Panel();
			this.btnRec_email = new System.Windows.Forms.Button();
			this.lbEmail = new System.Windows.Forms.Label();
			this.lbEmailCount = new System.Windows.Forms.Label();
			this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
			this.btnShow_email = new System.Windows.Forms.Button();
			this.btnHide_email = new System.Windows.Forms.Button();
			this.pictureBox_email = new System.Windows.Forms.PictureBox();
			this.panel_weather = new System.Windows.Forms.Panel();
			this.axWebBrowser_weather = new AxSHDocVw.AxWebBrowser();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.btnShow_weather = new System.Windows.Forms.Button();
			this.btnHide_weather = new System.Windows.Forms.Button();
			this.panel_news = new System.Windows.Forms.Panel();
			this.axWebBrowser_news = new AxSHDocVw.AxWebBrowser();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.btnMore_news = new System.Windows.Forms.Button();
			this.btnShow_news = new System.Windows.Forms.Button();
			this.btnHide_news = new System.Windows.Forms.Button();
			this.buttonItem_info = new DevComponents.DotNetBar.ButtonItem();
			this.navigationPanePanel3 = new DevComponents.DotNetBar.NavigationPanePanel();
			this.panelEx_Sys = new DevComponents.DotNetBar.PanelEx();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.panelEx_Sc = new DevComponents.DotNetBar.PanelEx();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.panelEx_txl = new DevComponents.DotNetBar.PanelEx();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panelEx_File = new DevComponents.DotNetBar.PanelEx();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.panelEx_NoteBook = new DevComponents.DotNetBar.PanelEx();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.buttonItem_myRoom = new DevComponents.DotNetBar.ButtonItem();
			this.navigationPanePanel4 = new DevComponents.DotNetBar.NavigationPanePanel();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonItem_author = new DevComponents.DotNetBar.ButtonItem();
			this.timer_email = new System.Windows.Forms.Timer(this.components);
			this.contextMenu_selectMedia = new System.Windows.Forms.ContextMenu();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem_radio1 = new System.Windows.Forms.MenuItem();
			this.menuItem_radio2 = new System.Windows.Forms.MenuItem();
			this.menuItem_radio3 = new System.Windows.Forms.MenuItem();
			this.menuItem_radio4 = new System.Windows.Forms.MenuItem();
			this.menuItem_radio5 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem_addmp3 = new System.Windows.Forms.MenuItem();
			this.menuItem_addmp3folder = new System.Windows.Forms.MenuItem();
			this.menuItem_clearList = new System.Windows.Forms.MenuItem();
			this.folderBrowserDialog_media = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog_media = new System.Windows.Forms.OpenFileDialog();
			this.timer_changeMedia = new System.Windows.Forms.Timer(this.components);
			this.timer_playtime = new System.Windows.Forms.Timer(this.components);
			this.odcConnection = new System.Data.OleDb.OleDbConnection();
			this.timer_remind = new System.Windows.Forms.Timer(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.navigationPane1.SuspendLayout();
			this.navigationPanePanel1.SuspendLayout();
			this.panel_Remind.SuspendLayout();
			this.panelEx6.SuspendLayout();
			this.panel_media.SuspendLayout();
			this.panel_medialist.SuspendLayout();
			this.panelEx4.SuspendLayout();
			this.panel_mediaControl.SuspendLayout();
			this.panelEx5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
			this.panel_email.SuspendLayout();
			this.panelEx3.SuspendLayout();
			this.panel_weather.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser_weather)).BeginInit();
			this.panelEx2.SuspendLayout();
			this.panel_news.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser_news)).BeginInit();
			this.panelEx1.SuspendLayout();
			this.navigationPanePanel3.SuspendLayout();
			this.panelEx_Sys.SuspendLayout();
			this.panelEx_Sc.SuspendLayout();
			this.panelEx_txl.SuspendLayout();
			this.panelEx_File.SuspendLayout();
			this.panelEx_NoteBook.SuspendLayout();
			this.navigationPanePanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// navigationPane1
			// 
			this.navigationPane1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.navigationPane1.ConfigureItemVisible = false;
			this.navigationPane1.ConfigureNavOptionsVisible = false;
			this.navigationPane1.ConfigureShowHideVisible = false;
			this.navigationPane1.Controls.Add(this.navigationPanePanel1);
			this.navigationPane1.Controls.Add(this.navigationPanePanel3);
			this.navigationPane1.Controls.Add(this.navigationPanePanel4);
			this.navigationPane1.Controls.Add(this.navigationPane1.TitlePanel);
			this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navigationPane1.ItemPaddingBottom = 2;
			this.navigationPane1.ItemPaddingTop = 2;
			this.navigationPane1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																						   this.buttonItem_info,
																						   this.buttonItem_myRoom,
																						   this.buttonItem_author});
			this.navigationPane1.Location = new System.Drawing.Point(0, 0);
			this.navigationPane1.Name = "navigationPane1";
			this.navigationPane1.NavigationBarHeight = 42;
			this.navigationPane1.Size = new System.Drawing.Size(176, 746);
			this.navigationPane1.TabIndex = 18;
			this.navigationPane1.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.navigationPane1.TitlePanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.navigationPane1.TitlePanel.Location = new System.Drawing.Point(0, 0);
			this.navigationPane1.TitlePanel.Name = "panelEx1";
			this.navigationPane1.TitlePanel.Size = new System.Drawing.Size(176, 24);
			this.navigationPane1.TitlePanel.Style.BackColor1.Color = System.Drawing.Color.Gray;
			this.navigationPane1.TitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.navigationPane1.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.navigationPane1.TitlePanel.Style.BorderColor.Color = System.Drawing.SystemColors.Control;
			this.navigationPane1.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.navigationPane1.TitlePanel.Style.GradientAngle = 90;
			this.navigationPane1.TitlePanel.Style.MarginLeft = 4;
			this.navigationPane1.TitlePanel.TabIndex = 0;
			this.navigationPane1.TitlePanel.Text = "资讯";
			// 
			// navigationPanePanel1
			// 
			this.navigationPanePanel1.Controls.Add(this.panel_Remind);
			this.navigationPanePanel1.Controls.Add(this.panel_media);
			this.navigationPanePanel1.Controls.Add(this.panel_email);
			this.navigationPanePanel1.Controls.Add(this.panel_weather);
			this.navigationPanePanel1.Controls.Add(this.panel_news);
			this.navigationPanePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navigationPanePanel1.DockPadding.Left = 1;
			this.navigationPanePanel1.DockPadding.Right = 1;
			this.navigationPanePanel1.DockPadding.Top = 1;
			this.navigationPanePanel1.Location = new System.Drawing.Point(0, 24);
			this.navigationPanePanel1.Name = "navigationPanePanel1";
			this.navigationPanePanel1.ParentItem = this.buttonItem_info;
			this.navigationPanePanel1.Size = new System.Drawing.Size(176, 680);
			this.navigationPanePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.navigationPanePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.navigationPanePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.navigationPanePanel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
			this.navigationPanePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.navigationPanePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.navigationPanePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.navigationPanePanel1.Style.GradientAngle = 90;
			this.navigationPanePanel1.TabIndex = 2;
			// 
			// panel_Remind
			// 
			this.panel_Remind.BackColor = System.Drawing.Color.White;
			this.panel_Remind.Controls.Add(this.button1);
			this.panel_Remind.Controls.Add(this.listView_remind);
			this.panel_Remind.Controls.Add(this.panelEx6);
			this.panel_Remind.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Remind.Location = new System.Drawing.Point(1, 584);
			this.panel_Remind.Name = "panel_Remind";
			this.panel_Remind.Size = new System.Drawing.Size(174, 88);
			this.panel_Remind.TabIndex = 6;
			// 
			// listView_remind
			// 
			this.listView_remind.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView_remind.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.img,
																							  this.type,
																							  this.time,
																							  this.title});
			this.listView_remind.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_remind.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView_remind.LargeImageList = this.imageList_remind;
			this.listView_remind.Location = new System.Drawing.Point(0, 20);
			this.listView_remind.Name = "listView_remind";
			this.listView_remind.Size = new System.Drawing.Size(174, 68);
			this.listView_remind.SmallImageList = this.imageList_remind;
			this.listView_remind.StateImageList = this.imageList_remind;
			this.listView_remind.TabIndex = 1;
			this.listView_remind.View = System.Windows.Forms.View.Details;
			// 
			// img
			// 
			this.img.Width = 18;
			// 
			// type
			// 
			this.type.Width = 40;
			// 
			// time
			// 
			this.time.Width = 50;
			// 
			// title
			// 
			this.title.Width = 80;
			// 
			// imageList_remind
			// 
			this.imageList_remind.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList_remind.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_remind.ImageStream")));
			this.imageList_remind.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panelEx6
			// 
			this.panelEx6.Controls.Add(this.btnMore_remind);
			this.panelEx6.Controls.Add(this.button2);
			this.panelEx6.Controls.Add(this.button3);
			this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx6.Location = new System.Drawing.Point(0, 0);
			this.panelEx6.Name = "panelEx6";
			this.panelEx6.Size = new System.Drawing.Size(174, 20);
			this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx6.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panelEx6.Style.GradientAngle = 90;
			this.panelEx6.TabIndex = 0;
			this.panelEx6.Text = "    提醒";
			// 
			// btnMore_remind
			// 
			this.btnMore_remind.BackColor = System.Drawing.SystemColors.Control;
			this.btnMore_remind.ContextMenu = this.contextMenu_news;
			this.btnMore_remind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMore_remind.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMore_remind.Location = new System.Drawing.Point(104, 2);
			this.btnMore_remind.Name = "btnMore_remind";
			this.btnMore_remind.Size = new System.Drawing.Size(16, 16);
			this.btnMore_remind.TabIndex = 5;
			this.btnMore_remind.Text = "〓";
			this.btnMore_remind.Click += new System.EventHandler(this.btnMore_remind_Click);
			// 
			// contextMenu_news
			// 
			this.contextMenu_news.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.menuItem1,
																							  this.menuItem2,
																							  this.menuItem3,
																							  this.menuItem4,
																							  this.menuItem5,
																							  this.menuItem6,
																							  this.menuItem7});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "国内新闻";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "国际新闻";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "社会新闻";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "财经新闻";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 4;
			this.menuItem5.Text = "科技新闻";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "体育新闻";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 6;
			this.menuItem7.Text = "娱乐新闻";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.SystemColors.Control;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.button2.Location = new System.Drawing.Point(128, 2);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(16, 16);
			this.button2.TabIndex = 1;
			this.button2.Text = "﹤﹤";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.SystemColors.Control;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.button3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.button3.Location = new System.Drawing.Point(152, 2);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(16, 16);
			this.button3.TabIndex = 0;
			this.button3.Text = "▼";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// panel_media
			// 
			this.panel_media.BackColor = System.Drawing.Color.White;
			this.panel_media.Controls.Add(this.panel_medialist);
			this.panel_media.Controls.Add(this.panelEx4);
			this.panel_media.Controls.Add(this.panelEx5);
			this.panel_media.Controls.Add(this.axWindowsMediaPlayer1);
			this.panel_media.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_media.Location = new System.Drawing.Point(1, 408);
			this.panel_media.Name = "panel_media";
			this.panel_media.Size = new System.Drawing.Size(174, 176);
			this.panel_media.TabIndex = 5;
			// 
			// panel_medialist
			// 
			this.panel_medialist.BackColor = System.Drawing.Color.Black;
			this.panel_medialist.Controls.Add(this.listBox_playlist);
			this.panel_medialist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_medialist.Location = new System.Drawing.Point(0, 20);
			this.panel_medialist.Name = "panel_medialist";
			this.panel_medialist.Size = new System.Drawing.Size(174, 132);
			this.panel_medialist.TabIndex = 7;
			this.panel_medialist.Visible = false;
			// 
			// listBox_playlist
			// 
			this.listBox_playlist.BackColor = System.Drawing.Color.Black;
			this.listBox_playlist.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listBox_playlist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox_playlist.ForeColor = System.Drawing.Color.Silver;
			this.listBox_playlist.ItemHeight = 12;
			this.listBox_playlist.Location = new System.Drawing.Point(0, 0);
			this.listBox_playlist.Name = "listBox_playlist";
			this.listBox_playlist.Size = new System.Drawing.Size(174, 132);
			this.listBox_playlist.TabIndex = 0;
			this.listBox_playlist.SelectedIndexChanged += new System.EventHandler(this.listBox_playlist_SelectedIndexChanged);
			// 
			// panelEx4
			// 
			this.panelEx4.AllowDrop = true;
			this.panelEx4.Controls.Add(this.btnMedia_select);
			this.panelEx4.Controls.Add(this.panel_mediaControl);
			this.panelEx4.Controls.Add(this.btnShow_video);
			this.panelEx4.Controls.Add(this.btnHide_video);
			this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx4.Location = new System.Drawing.Point(0, 0);
			this.panelEx4.Name = "panelEx4";
			this.panelEx4.Size = new System.Drawing.Size(174, 20);
			this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx4.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panelEx4.Style.GradientAngle = 90;
			this.panelEx4.TabIndex = 0;
			this.panelEx4.Text = "    媒体";
			// 
			// btnMedia_select
			// 
			this.btnMedia_select.BackColor = System.Drawing.SystemColors.Control;
			this.btnMedia_select.ContextMenu = this.contextMenu_selectMedia;
			this.btnMedia_select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMedia_select.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMedia_select.Location = new System.Drawing.Point(104, 2);
			this.btnMedia_select.Name = "btnMedia_select";
			this.btnMedia_select.Size = new System.Drawing.Size(16, 16);
			this.btnMedia_select.TabIndex = 4;
			this.btnMedia_select.Text = "〓";
			this.btnMedia_select.Click += new System.EventHandler(this.btnMedia_select_Click);
			// 
			// panel_mediaControl
			// 
			this.panel_mediaControl.Controls.Add(this.btnMedia_next);
			this.panel_mediaControl.Controls.Add(this.btnMedia_prev);
			this.panel_mediaControl.Controls.Add(this.btnMedia_stop);
			this.panel_mediaControl.Controls.Add(this.btnMedia_pause);
			this.panel_mediaControl.Controls.Add(this.btnMedia_play);
			this.panel_mediaControl.Location = new System.Drawing.Point(0, 0);
			this.panel_mediaControl.Name = "panel_mediaControl";
			this.panel_mediaControl.Size = new System.Drawing.Size(96, 24);
			this.panel_mediaControl.TabIndex = 3;
			// 
			// btnMedia_next
			// 
			this.btnMedia_next.BackColor = System.Drawing.SystemColors.Control;
			this.btnMedia_next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMedia_next.Font = new System.Drawing.Font("Webdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMedia_next.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMedia_next.Location = new System.Drawing.Point(72, 2);
			this.btnMedia_next.Name = "btnMedia_next";
			this.btnMedia_next.Size = new System.Drawing.Size(16, 16);
			this.btnMedia_next.TabIndex = 5;
			this.btnMedia_next.Text = ":";
			this.btnMedia_next.Click += new System.EventHandler(this.btnMedia_next_Click);
			// 
			// btnMedia_prev
			// 
			this.btnMedia_prev.BackColor = System.Drawing.SystemColors.Control;
			this.btnMedia_prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMedia_prev.Font = new System.Drawing.Font("Webdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMedia_prev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMedia_prev.Location = new System.Drawing.Point(56, 2);
			this.btnMedia_prev.Name = "btnMedia_prev";
			this.btnMedia_prev.Size = new System.Drawing.Size(16, 16);
			this.btnMedia_prev.TabIndex = 4;
			this.btnMedia_prev.Text = "9";
			this.btnMedia_prev.Click += new System.EventHandler(this.btnMedia_prev_Click);
			// 
			// btnMedia_stop
			// 
			this.btnMedia_stop.BackColor = System.Drawing.SystemColors.Control;
			this.btnMedia_stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMedia_stop.Font = new System.Drawing.Font("Webdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMedia_stop.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMedia_stop.Location = new System.Drawing.Point(40, 2);
			this.btnMedia_stop.Name = "btnMedia_stop";
			this.btnMedia_stop.Size = new System.Drawing.Size(16, 16);
			this.btnMedia_stop.TabIndex = 3;
			this.btnMedia_stop.Text = "<";
			this.btnMedia_stop.Click += new System.EventHandler(this.btnMedia_stop_Click);
			// 
			// btnMedia_pause
			// 
			this.btnMedia_pause.BackColor = System.Drawing.SystemColors.Control;
			this.btnMedia_pause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMedia_pause.Font = new System.Drawing.Font("Webdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMedia_pause.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMedia_pause.Location = new System.Drawing.Point(24, 2);
			this.btnMedia_pause.Name = "btnMedia_pause";
			this.btnMedia_pause.Size = new System.Drawing.Size(16, 16);
			this.btnMedia_pause.TabIndex = 2;
			this.btnMedia_pause.Text = ";";
			this.btnMedia_pause.Click += new System.EventHandler(this.btnMedia_pause_Click);
			// 
			// btnMedia_play
			// 
			this.btnMedia_play.BackColor = System.Drawing.SystemColors.Control;
			this.btnMedia_play.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMedia_play.Font = new System.Drawing.Font("Webdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMedia_play.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMedia_play.Location = new System.Drawing.Point(8, 2);
			this.btnMedia_play.Name = "btnMedia_play";
			this.btnMedia_play.Size = new System.Drawing.Size(16, 16);
			this.btnMedia_play.TabIndex = 1;
			this.btnMedia_play.Text = "4";
			this.btnMedia_play.Click += new System.EventHandler(this.btnMedia_play_Click);
			// 
			// btnShow_video
			// 
			this.btnShow_video.BackColor = System.Drawing.SystemColors.Control;
			this.btnShow_video.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShow_video.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnShow_video.Location = new System.Drawing.Point(128, 2);
			this.btnShow_video.Name = "btnShow_video";
			this.btnShow_video.Size = new System.Drawing.Size(16, 16);
			this.btnShow_video.TabIndex = 1;
			this.btnShow_video.Text = "﹤﹤";
			this.btnShow_video.Click += new System.EventHandler(this.btnShow_video_Click);
			// 
			// btnHide_video
			// 
			this.btnHide_video.BackColor = System.Drawing.SystemColors.Control;
			this.btnHide_video.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHide_video.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnHide_video.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnHide_video.Location = new System.Drawing.Point(152, 2);
			this.btnHide_video.Name = "btnHide_video";
			this.btnHide_video.Size = new System.Drawing.Size(16, 16);
			this.btnHide_video.TabIndex = 0;
			this.btnHide_video.Text = "▼";
			this.btnHide_video.Click += new System.EventHandler(this.btnHide_video_Click);
			// 
			// panelEx5
			// 
			this.panelEx5.AllowDrop = true;
			this.panelEx5.Controls.Add(this.lbTime);
			this.panelEx5.Controls.Add(this.btnShowHide_playlist);
			this.panelEx5.Controls.Add(this.lbMediaName);
			this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEx5.Location = new System.Drawing.Point(0, 152);
			this.panelEx5.Name = "panelEx5";
			this.panelEx5.Size = new System.Drawing.Size(174, 24);
			this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panelEx5.Style.GradientAngle = 90;
			this.panelEx5.TabIndex = 5;
			// 
			// lbTime
			// 
			this.lbTime.Font = new System.Drawing.Font("宋体", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lbTime.Location = new System.Drawing.Point(112, 0);
			this.lbTime.Name = "lbTime";
			this.lbTime.Size = new System.Drawing.Size(40, 23);
			this.lbTime.TabIndex = 8;
			// 
			// btnShowHide_playlist
			// 
			this.btnShowHide_playlist.BackColor = System.Drawing.SystemColors.Control;
			this.btnShowHide_playlist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShowHide_playlist.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnShowHide_playlist.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnShowHide_playlist.Location = new System.Drawing.Point(152, 4);
			this.btnShowHide_playlist.Name = "btnShowHide_playlist";
			this.btnShowHide_playlist.Size = new System.Drawing.Size(16, 16);
			this.btnShowHide_playlist.TabIndex = 7;
			this.btnShowHide_playlist.Text = "p";
			this.btnShowHide_playlist.Click += new System.EventHandler(this.btnShowHide_playlist_Click);
			// 
			// lbMediaName
			// 
			this.lbMediaName.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbMediaName.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lbMediaName.Location = new System.Drawing.Point(0, 0);
			this.lbMediaName.Name = "lbMediaName";
			this.lbMediaName.Size = new System.Drawing.Size(112, 24);
			this.lbMediaName.TabIndex = 6;
			this.lbMediaName.Tag = "";
			// 
			// axWindowsMediaPlayer1
			// 
			this.axWindowsMediaPlayer1.AllowDrop = true;
			this.axWindowsMediaPlayer1.BackColor = System.Drawing.SystemColors.Control;
			this.axWindowsMediaPlayer1.ContainingControl = this;
			this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWindowsMediaPlayer1.Enabled = true;
			this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
			this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
			this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
			this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(174, 176);
			this.axWindowsMediaPlayer1.TabIndex = 4;
			this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
			// 
			// panel_email
			// 
			this.panel_email.BackColor = System.Drawing.Color.White;
			this.panel_email.Controls.Add(this.btnRec_email);
			this.panel_email.Controls.Add(this.lbEmail);
			this.panel_email.Controls.Add(this.lbEmailCount);
			this.panel_email.Controls.Add(this.panelEx3);
			this.panel_email.Controls.Add(this.pictureBox_email);
			this.panel_email.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_email.Location = new System.Drawing.Point(1, 320);
			this.panel_email.Name = "panel_email";
			this.panel_email.Size = new System.Drawing.Size(174, 88);
			this.panel_email.TabIndex = 2;
			// 
			// btnRec_email
			// 
			this.btnRec_email.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRec_email.Location = new System.Drawing.Point(112, 40);
			this.btnRec_email.Name = "btnRec_email";
			this.btnRec_email.Size = new System.Drawing.Size(40, 22);
			this.btnRec_email.TabIndex = 5;
			this.btnRec_email.Text = "收取";
			this.btnRec_email.Click += new System.EventHandler(this.btnRec_email_Click);
			// 
			// lbEmail
			// 
			this.lbEmail.Location = new System.Drawing.Point(8, 72);
			this.lbEmail.Name = "lbEmail";
			this.lbEmail.Size = new System.Drawing.Size(160, 16);
			this.lbEmail.TabIndex = 4;
			// 
			// lbEmailCount
			// 
			this.lbEmailCount.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbEmailCount.Location = new System.Drawing.Point(48, 40);
			this.lbEmailCount.Name = "lbEmailCount";
			this.lbEmailCount.Size = new System.Drawing.Size(40, 16);
			this.lbEmailCount.TabIndex = 3;
			this.lbEmailCount.Text = "(0)封";
			// 
			// panelEx3
			// 
			this.panelEx3.Controls.Add(this.btnShow_email);
			this.panelEx3.Controls.Add(this.btnHide_email);
			this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx3.Location = new System.Drawing.Point(0, 0);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new System.Drawing.Size(174, 20);
			this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 0;
			this.panelEx3.Text = "    邮件";
			// 
			// btnShow_email
			// 
			this.btnShow_email.BackColor = System.Drawing.SystemColors.Control;
			this.btnShow_email.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShow_email.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnShow_email.Location = new System.Drawing.Point(128, 2);
			this.btnShow_email.Name = "btnShow_email";
			this.btnShow_email.Size = new System.Drawing.Size(16, 16);
			this.btnShow_email.TabIndex = 1;
			this.btnShow_email.Text = "﹤﹤";
			this.btnShow_email.Click += new System.EventHandler(this.btnShow_email_Click);
			// 
			// btnHide_email
			// 
			this.btnHide_email.BackColor = System.Drawing.SystemColors.Control;
			this.btnHide_email.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHide_email.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnHide_email.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnHide_email.Location = new System.Drawing.Point(152, 2);
			this.btnHide_email.Name = "btnHide_email";
			this.btnHide_email.Size = new System.Drawing.Size(16, 16);
			this.btnHide_email.TabIndex = 0;
			this.btnHide_email.Text = "▼";
			this.btnHide_email.Click += new System.EventHandler(this.btnHide_email_Click);
			// 
			// pictureBox_email
			// 
			this.pictureBox_email.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.pictureBox_email.Location = new System.Drawing.Point(8, 32);
			this.pictureBox_email.Name = "pictureBox_email";
			this.pictureBox_email.Size = new System.Drawing.Size(32, 32);
			this.pictureBox_email.TabIndex = 2;
			this.pictureBox_email.TabStop = false;
			// 
			// panel_weather
			// 
			this.panel_weather.BackColor = System.Drawing.SystemColors.Control;
			this.panel_weather.Controls.Add(this.axWebBrowser_weather);
			this.panel_weather.Controls.Add(this.panelEx2);
			this.panel_weather.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_weather.Location = new System.Drawing.Point(1, 232);
			this.panel_weather.Name = "panel_weather";
			this.panel_weather.Size = new System.Drawing.Size(174, 88);
			this.panel_weather.TabIndex = 1;
			// 
			// axWebBrowser_weather
			// 
			this.axWebBrowser_weather.ContainingControl = this;
			this.axWebBrowser_weather.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser_weather.Enabled = true;
			this.axWebBrowser_weather.Location = new System.Drawing.Point(0, 20);
			this.axWebBrowser_weather.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser_weather.OcxState")));
			this.axWebBrowser_weather.Size = new System.Drawing.Size(174, 68);
			this.axWebBrowser_weather.TabIndex = 1;
			// 
			// panelEx2
			// 
			this.panelEx2.Controls.Add(this.btnShow_weather);
			this.panelEx2.Controls.Add(this.btnHide_weather);
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx2.Location = new System.Drawing.Point(0, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(174, 20);
			this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 0;
			this.panelEx2.Text = "    天气";
			// 
			// btnShow_weather
			// 
			this.btnShow_weather.BackColor = System.Drawing.SystemColors.Control;
			this.btnShow_weather.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShow_weather.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnShow_weather.Location = new System.Drawing.Point(128, 2);
			this.btnShow_weather.Name = "btnShow_weather";
			this.btnShow_weather.Size = new System.Drawing.Size(16, 16);
			this.btnShow_weather.TabIndex = 1;
			this.btnShow_weather.Text = "﹤﹤";
			this.btnShow_weather.Click += new System.EventHandler(this.btnShow_weather_Click);
			// 
			// btnHide_weather
			// 
			this.btnHide_weather.BackColor = System.Drawing.SystemColors.Control;
			this.btnHide_weather.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHide_weather.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnHide_weather.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnHide_weather.Location = new System.Drawing.Point(152, 2);
			this.btnHide_weather.Name = "btnHide_weather";
			this.btnHide_weather.Size = new System.Drawing.Size(16, 16);
			this.btnHide_weather.TabIndex = 0;
			this.btnHide_weather.Text = "▼";
			this.btnHide_weather.Click += new System.EventHandler(this.btnHide_weather_Click);
			// 
			// panel_news
			// 
			this.panel_news.AllowDrop = true;
			this.panel_news.BackColor = System.Drawing.SystemColors.Control;
			this.panel_news.Controls.Add(this.axWebBrowser_news);
			this.panel_news.Controls.Add(this.panelEx1);
			this.panel_news.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_news.Location = new System.Drawing.Point(1, 1);
			this.panel_news.Name = "panel_news";
			this.panel_news.Size = new System.Drawing.Size(174, 231);
			this.panel_news.TabIndex = 0;
			// 
			// axWebBrowser_news
			// 
			this.axWebBrowser_news.ContainingControl = this;
			this.axWebBrowser_news.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser_news.Enabled = true;
			this.axWebBrowser_news.Location = new System.Drawing.Point(0, 20);
			this.axWebBrowser_news.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser_news.OcxState")));
			this.axWebBrowser_news.Size = new System.Drawing.Size(174, 211);
			this.axWebBrowser_news.TabIndex = 1;
			// 
			// panelEx1
			// 
			this.panelEx1.Controls.Add(this.btnMore_news);
			this.panelEx1.Controls.Add(this.btnShow_news);
			this.panelEx1.Controls.Add(this.btnHide_news);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(174, 20);
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			this.panelEx1.Text = "    新闻";
			// 
			// btnMore_news
			// 
			this.btnMore_news.BackColor = System.Drawing.SystemColors.Control;
			this.btnMore_news.ContextMenu = this.contextMenu_news;
			this.btnMore_news.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMore_news.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnMore_news.Location = new System.Drawing.Point(104, 2);
			this.btnMore_news.Name = "btnMore_news";
			this.btnMore_news.Size = new System.Drawing.Size(16, 16);
			this.btnMore_news.TabIndex = 2;
			this.btnMore_news.Text = "〓";
			this.btnMore_news.Click += new System.EventHandler(this.btnMore_news_Click);
			// 
			// btnShow_news
			// 
			this.btnShow_news.BackColor = System.Drawing.SystemColors.Control;
			this.btnShow_news.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShow_news.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnShow_news.Location = new System.Drawing.Point(128, 2);
			this.btnShow_news.Name = "btnShow_news";
			this.btnShow_news.Size = new System.Drawing.Size(16, 16);
			this.btnShow_news.TabIndex = 1;
			this.btnShow_news.Text = "﹤﹤";
			this.btnShow_news.Click += new System.EventHandler(this.btnShow_news_Click);
			// 
			// btnHide_news
			// 
			this.btnHide_news.BackColor = System.Drawing.SystemColors.Control;
			this.btnHide_news.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHide_news.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnHide_news.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnHide_news.Location = new System.Drawing.Point(152, 2);
			this.btnHide_news.Name = "btnHide_news";
			this.btnHide_news.Size = new System.Drawing.Size(16, 16);
			this.btnHide_news.TabIndex = 0;
			this.btnHide_news.Text = "▼";
			this.btnHide_news.Click += new System.EventHandler(this.btnHide_news_Click);
			// 
			// buttonItem_info
			// 
			this.buttonItem_info.Checked = true;
			this.buttonItem_info.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem_info.Image")));
			this.buttonItem_info.Name = "buttonItem_info";
			this.buttonItem_info.OptionGroup = "navBar";
			this.buttonItem_info.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.buttonItem_info.Text = "资讯";
			// 
			// navigationPanePanel3
			// 
			this.navigationPanePanel3.Controls.Add(this.panelEx_Sys);
			this.navigationPanePanel3.Controls.Add(this.panelEx_Sc);
			this.navigationPanePanel3.Controls.Add(this.panelEx_txl);
			this.navigationPanePanel3.Controls.Add(this.panelEx_File);
			this.navigationPanePanel3.Controls.Add(this.panelEx_NoteBook);
			this.navigationPanePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navigationPanePanel3.DockPadding.Left = 1;
			this.navigationPanePanel3.DockPadding.Right = 1;
			this.navigationPanePanel3.DockPadding.Top = 1;
			this.navigationPanePanel3.Location = new System.Drawing.Point(0, 24);
			this.navigationPanePanel3.Name = "navigationPanePanel3";
			this.navigationPanePanel3.ParentItem = this.buttonItem_myRoom;
			this.navigationPanePanel3.Size = new System.Drawing.Size(176, 680);
			this.navigationPanePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.navigationPanePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.navigationPanePanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.navigationPanePanel3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
			this.navigationPanePanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.navigationPanePanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.navigationPanePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.navigationPanePanel3.Style.GradientAngle = 90;
			this.navigationPanePanel3.TabIndex = 4;
			// 
			// panelEx_Sys
			// 
			this.panelEx_Sys.Controls.Add(this.pictureBox6);
			this.panelEx_Sys.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelEx_Sys.Location = new System.Drawing.Point(1, 160);
			this.panelEx_Sys.Name = "panelEx_Sys";
			this.panelEx_Sys.Size = new System.Drawing.Size(184, 36);
			this.panelEx_Sys.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_Sys.Style.BackColor1.Color = System.Drawing.SystemColors.ActiveCaptionText;
			this.panelEx_Sys.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelEx_Sys.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx_Sys.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.panelEx_Sys.Style.GradientAngle = 90;
			this.panelEx_Sys.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_Sys.StyleMouseDown.BackColor2.Color = System.Drawing.Color.Gray;
			this.panelEx_Sys.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_Sys.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(92)), ((System.Byte)(153)), ((System.Byte)(249)));
			this.panelEx_Sys.TabIndex = 4;
			this.panelEx_Sys.Text = "我的HM设置";
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(8, 2);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(32, 32);
			this.pictureBox6.TabIndex = 0;
			this.pictureBox6.TabStop = false;
			// 
			// panelEx_Sc
			// 
			this.panelEx_Sc.Controls.Add(this.pictureBox5);
			this.panelEx_Sc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelEx_Sc.Location = new System.Drawing.Point(1, 120);
			this.panelEx_Sc.Name = "panelEx_Sc";
			this.panelEx_Sc.Size = new System.Drawing.Size(184, 36);
			this.panelEx_Sc.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_Sc.Style.BackColor1.Color = System.Drawing.SystemColors.ActiveCaptionText;
			this.panelEx_Sc.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelEx_Sc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx_Sc.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.panelEx_Sc.Style.GradientAngle = 90;
			this.panelEx_Sc.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_Sc.StyleMouseDown.BackColor2.Color = System.Drawing.Color.Gray;
			this.panelEx_Sc.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_Sc.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(92)), ((System.Byte)(153)), ((System.Byte)(249)));
			this.panelEx_Sc.TabIndex = 3;
			this.panelEx_Sc.Text = "我的收藏夹";
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(8, 2);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(32, 32);
			this.pictureBox5.TabIndex = 0;
			this.pictureBox5.TabStop = false;
			// 
			// panelEx_txl
			// 
			this.panelEx_txl.Controls.Add(this.pictureBox1);
			this.panelEx_txl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelEx_txl.Location = new System.Drawing.Point(1, 0);
			this.panelEx_txl.Name = "panelEx_txl";
			this.panelEx_txl.Size = new System.Drawing.Size(184, 36);
			this.panelEx_txl.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_txl.Style.BackColor1.Color = System.Drawing.SystemColors.ActiveCaptionText;
			this.panelEx_txl.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelEx_txl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx_txl.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.panelEx_txl.Style.GradientAngle = 90;
			this.panelEx_txl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_txl.StyleMouseDown.BackColor2.Color = System.Drawing.Color.Gray;
			this.panelEx_txl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_txl.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(92)), ((System.Byte)(153)), ((System.Byte)(249)));
			this.panelEx_txl.TabIndex = 0;
			this.panelEx_txl.Text = "我的通讯簿";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// panelEx_File
			// 
			this.panelEx_File.Controls.Add(this.pictureBox2);
			this.panelEx_File.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelEx_File.Location = new System.Drawing.Point(1, 40);
			this.panelEx_File.Name = "panelEx_File";
			this.panelEx_File.Size = new System.Drawing.Size(184, 36);
			this.panelEx_File.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_File.Style.BackColor1.Color = System.Drawing.SystemColors.ActiveCaptionText;
			this.panelEx_File.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelEx_File.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx_File.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.panelEx_File.Style.GradientAngle = 90;
			this.panelEx_File.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_File.StyleMouseDown.BackColor2.Color = System.Drawing.Color.Gray;
			this.panelEx_File.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_File.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(92)), ((System.Byte)(153)), ((System.Byte)(249)));
			this.panelEx_File.TabIndex = 1;
			this.panelEx_File.Text = "我的文件柜";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(8, 2);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 0;
			this.pictureBox2.TabStop = false;
			// 
			// panelEx_NoteBook
			// 
			this.panelEx_NoteBook.Controls.Add(this.pictureBox3);
			this.panelEx_NoteBook.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelEx_NoteBook.Location = new System.Drawing.Point(1, 80);
			this.panelEx_NoteBook.Name = "panelEx_NoteBook";
			this.panelEx_NoteBook.Size = new System.Drawing.Size(184, 36);
			this.panelEx_NoteBook.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_NoteBook.Style.BackColor1.Color = System.Drawing.SystemColors.ActiveCaptionText;
			this.panelEx_NoteBook.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelEx_NoteBook.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx_NoteBook.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.panelEx_NoteBook.Style.GradientAngle = 90;
			this.panelEx_NoteBook.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_NoteBook.StyleMouseDown.BackColor2.Color = System.Drawing.Color.Gray;
			this.panelEx_NoteBook.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx_NoteBook.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(92)), ((System.Byte)(153)), ((System.Byte)(249)));
			this.panelEx_NoteBook.TabIndex = 2;
			this.panelEx_NoteBook.Text = "我的记事本";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(8, 2);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.TabIndex = 0;
			this.pictureBox3.TabStop = false;
			// 
			// buttonItem_myRoom
			// 
			this.buttonItem_myRoom.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem_myRoom.Image")));
			this.buttonItem_myRoom.Name = "buttonItem_myRoom";
			this.buttonItem_myRoom.OptionGroup = "navBar";
			this.buttonItem_myRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.buttonItem_myRoom.Text = "我的空间";
			// 
			// navigationPanePanel4
			// 
			this.navigationPanePanel4.Controls.Add(this.label4);
			this.navigationPanePanel4.Controls.Add(this.label3);
			this.navigationPanePanel4.Controls.Add(this.label2);
			this.navigationPanePanel4.Controls.Add(this.label1);
			this.navigationPanePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navigationPanePanel4.DockPadding.Left = 1;
			this.navigationPanePanel4.DockPadding.Right = 1;
			this.navigationPanePanel4.DockPadding.Top = 1;
			this.navigationPanePanel4.Location = new System.Drawing.Point(0, 24);
			this.navigationPanePanel4.Name = "navigationPanePanel4";
			this.navigationPanePanel4.ParentItem = this.buttonItem_author;
			this.navigationPanePanel4.Size = new System.Drawing.Size(176, 680);
			this.navigationPanePanel4.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.navigationPanePanel4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.navigationPanePanel4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.navigationPanePanel4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
			this.navigationPanePanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.navigationPanePanel4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.navigationPanePanel4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.navigationPanePanel4.Style.GradientAngle = 90;
			this.navigationPanePanel4.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(168, 32);
			this.label4.TabIndex = 3;
			this.label4.Text = "Blog :  author-blog.example";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "career :  Programmer";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "age :  23";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "name:  Chen Wei";
			// 
			// buttonItem_author
			// 
			this.buttonItem_author.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem_author.Image")));
			this.buttonItem_author.Name = "buttonItem_author";
			this.buttonItem_author.OptionGroup = "navBar";
			this.buttonItem_author.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.buttonItem_author.Text = "关于作者";
			// 
			// timer_email
			// 
			this.timer_email.Interval = 300000;
			this.timer_email.Tick += new System.EventHandler(this.timer_email_Tick);
			// 
			// contextMenu_selectMedia
			// 
			this.contextMenu_selectMedia.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									 this.menuItem8,
																									 this.menuItem9});
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 0;
			this.menuItem8.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem_radio1,
																					   this.menuItem_radio2,
																					   this.menuItem_radio3,
																					   this.menuItem_radio4,
																					   this.menuItem_radio5});
			this.menuItem8.Text = "网络电台";
			// 
			// menuItem_radio1
			// 
			this.menuItem_radio1.Index = 0;
			this.menuItem_radio1.Text = "上海东方动感101";
			this.menuItem_radio1.Click += new System.EventHandler(this.menuItem_radio1_Click);
			// 
			// menuItem_radio2
			// 
			this.menuItem_radio2.Index = 1;
			this.menuItem_radio2.Text = "中央中国之声";
			this.menuItem_radio2.Click += new System.EventHandler(this.menuItem_radio2_Click);
			// 
			// menuItem_radio3
			// 
			this.menuItem_radio3.Index = 2;
			this.menuItem_radio3.Text = "大连音乐之声";
			this.menuItem_radio3.Click += new System.EventHandler(this.menuItem_radio3_Click);
			// 
			// menuItem_radio4
			// 
			this.menuItem_radio4.Index = 3;
			this.menuItem_radio4.Text = "岷江音乐台";
			this.menuItem_radio4.Click += new System.EventHandler(this.menuItem_radio4_Click);
			// 
			// menuItem_radio5
			// 
			this.menuItem_radio5.Index = 4;
			this.menuItem_radio5.Text = "台湾电台";
			this.menuItem_radio5.Click += new System.EventHandler(this.menuItem_radio5_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 1;
			this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem_addmp3,
																					   this.menuItem_addmp3folder,
																					   this.menuItem_clearList});
			this.menuItem9.Text = "本地音乐";
			// 
			// menuItem_addmp3
			// 
			this.menuItem_addmp3.Index = 0;
			this.menuItem_addmp3.Text = "添加文件";
			this.menuItem_addmp3.Click += new System.EventHandler(this.menuItem_addmp3_Click);
			// 
			// menuItem_addmp3folder
			// 
			this.menuItem_addmp3folder.Index = 1;
			this.menuItem_addmp3folder.Text = "添加文件夹";
			this.menuItem_addmp3folder.Click += new System.EventHandler(this.menuItem_addmp3folder_Click);
			// 
			// menuItem_clearList
			// 
			this.menuItem_clearList.Index = 2;
			this.menuItem_clearList.Text = "清空列表";
			this.menuItem_clearList.Click += new System.EventHandler(this.menuItem_clearList_Click);
			// 
			// folderBrowserDialog_media
			// 
			this.folderBrowserDialog_media.ShowNewFolderButton = false;
			// 
			// openFileDialog_media
			// 
			this.openFileDialog_media.Multiselect = true;
			// 
			// timer_changeMedia
			// 
			this.timer_changeMedia.Interval = 500;
			this.timer_changeMedia.Tick += new System.EventHandler(this.timer_changeMedia_Tick);
			// 
			// timer_playtime
			// 
			this.timer_playtime.Interval = 1000;
			this.timer_playtime.Tick += new System.EventHandler(this.timer_playtime_Tick);
			// 
			// timer_remind
			// 
			this.timer_remind.Interval = 60000;
			this.timer_remind.Tick += new System.EventHandler(this.timer_remind_Tick);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(80, 40);
			this.button1.Name = "button1";
			this.button1.TabIndex = 2;
			this.button1.Text = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// main
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(176, 746);
			this.Controls.Add(this.navigationPane1);
			this.Name = "main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "main";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.main_Load);
			this.navigationPane1.ResumeLayout(false);
			this.navigationPanePanel1.ResumeLayout(false);
			this.panel_Remind.ResumeLayout(false);
			this.panelEx6.ResumeLayout(false);
			this.panel_media.ResumeLayout(false);
			this.panel_medialist.ResumeLayout(false);
			this.panelEx4.ResumeLayout(false);
			this.panel_mediaControl.ResumeLayout(false);
			this.panelEx5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
			this.panel_email.ResumeLayout(false);
			this.panelEx3.ResumeLayout(false);
			this.panel_weather.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser_weather)).EndInit();
			this.panelEx2.ResumeLayout(false);
			this.panel_news.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser_news)).EndInit();
			this.panelEx1.ResumeLayout(false);
			this.navigationPanePanel3.ResumeLayout(false);
			this.panelEx_Sys.ResumeLayout(false);
			this.panelEx_Sc.ResumeLayout(false);
			this.panelEx_txl.ResumeLayout(false);
			this.panelEx_File.ResumeLayout(false);
			this.panelEx_NoteBook.ResumeLayout(false);
			this.navigationPanePanel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The STAThread attribute above is needed because the form hosts ActiveX controls (the
			// web browsers and the media player), which require a single-threaded apartment.
			Application.Run(new main());
		}

		/// <summary>
		/// Runs once when the form first loads. It sizes and places the sidebar, then fills each
		/// section whose tag the helper finds in strDisplayControl.
		/// </summary>
		private void main_Load(object sender, System.EventArgs e)
		{
			Rectangle ScreenArea;
			ScreenArea = Screen.GetWorkingArea(this);
			
			Point p = new Point();
			// The left edge goes 184 pixels in from the right of the working area. For example, a
			// working area 1280 wide puts the form at x = 1096, y = 0, and the next line makes it
			// the full working-area height.
			p.Offset(ScreenArea.Width-184,0);
			Location = p;
			Height = ScreenArea.Height;

			// AxWebBrowser.Navigate takes its optional arguments by ref as objects, so these
			// locals carry a flags value of 0 and empty strings for the rest.
			object flag = 0;  
			object Nothing = "";

			// Each section is gated on its comma-wrapped tag being found here. This list holds all
			// four tags.
			string strDisplayControl = ",news,weather,email,remind,";

			StringHelper myStr = new StringHelper();
			if(myStr.IsTagStringInTagString(",news,",strDisplayControl))
			{
				panel_news.Visible = true;
				axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);
			}
			if(myStr.IsTagStringInTagString(",weather,",strDisplayControl))
			{
				panel_weather.Visible = true;
				axWebBrowser_weather.Navigate("http://weather.265.com/weather.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);
			}
			if(myStr.IsTagStringInTagString(",email,",strDisplayControl))
			{
				panel_email.Visible = true;
				// Int32.Parse throws if the configured poll time is not an integer. The call to
				// timer_email_Tick below fills the count at once instead of waiting one full
				// interval.
				timer_email.Interval = Int32.Parse(cfg.GetPopTime());
				timer_email.Enabled = true;
				lbEmail.Text = cfg.GetPopEmail();
				timer_email_Tick(sender, e);
			}
			if(myStr.IsTagStringInTagString(",remind,",strDisplayControl))
			{
				listView_remind.Items.Clear();
				odcConnection.ConnectionString = cfg.g_strConnectionString;
				// The connection is opened here and never closed in this form. timer_remind_Tick
				// depends on it already being open.
				odcConnection.Open();

				panel_Remind.Visible = true;
				DatabaseHelper myDb = new DatabaseHelper();
				// Selects one-time reminders dated today (r_type '一次') and every daily reminder
				// (r_type '每日'), whatever their time.
				string sql = "select r_sort,r_type,r_time,r_title,r_imgtype from remind where (r_date = #"+DateTime.Now.ToString("yyyy-MM-dd")+"# and r_type = '一次') or (r_type = '每日')";
				DataSet ds = myDb.GetTableDataSet(odcConnection,sql);
				DataTable dt = ds.Tables[0];
                
				// Rows are walked from last to first, so the last row returned ends up first in
				// the list. Each item shows r_imgtype text with image 0, then sort, time and title
				// columns.
				for(int i=dt.Rows.Count-1;i>=0;i--)
				{
					ListViewItem lvi = listView_remind.Items.Add(new ListViewItem(dt.Rows[i]["r_imgtype"].ToString(),0));
					lvi.SubItems.Add(dt.Rows[i]["r_sort"].ToString());
					lvi.SubItems.Add(dt.Rows[i]["r_time"].ToString());
					lvi.SubItems.Add(dt.Rows[i]["r_title"].ToString());
				}
				timer_remind.Enabled = true;
			}
		}

		private void btnHide_news_Click(object sender, System.EventArgs e)
		{
			// A height of 20 leaves only the section's header strip visible. Because the panels
			// dock to the top, the sections below move up.
			panel_news.Height = 20;	
		}

		private void btnShow_news_Click(object sender, System.EventArgs e)
		{
			// 231, like the 88 and 176 used by the other show buttons, is the section's full
			// height as laid out by the designer.
			panel_news.Height = 231;
		}

		private void btnShow_weather_Click(object sender, System.EventArgs e)
		{
			panel_weather.Height = 88;		
		}

		private void btnHide_weather_Click(object sender, System.EventArgs e)
		{
			panel_weather.Height = 20;
		}

		private void btnShow_email_Click(object sender, System.EventArgs e)
		{
			panel_email.Height = 88;		
		}

		private void btnHide_email_Click(object sender, System.EventArgs e)
		{
			panel_email.Height = 20;		
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			panel_Remind.Height = 20;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			panel_Remind.Height = 88;
		}

		private void btnHide_video_Click(object sender, System.EventArgs e)
		{
			panel_media.Height = 20;
		}

		private void btnShow_video_Click(object sender, System.EventArgs e)
		{
			panel_media.Height = 176;
		}

		private void btnShowHide_playlist_Click(object sender, System.EventArgs e)
		{
			// The playlist panel covers the player area between the header strip and the bottom
			// bar while it is visible.
			if(!isShow)
			{
				panel_medialist.Visible = true;
				isShow = true;
			}
			else
			{
				panel_medialist.Visible = false;
				isShow = false;
			}
		}

		/// <summary>
		/// Connects to the server on port 110 and returns its message count. It returns 0 when
		/// connecting or counting throws.
		/// </summary>
		public int getEmailCount(string strServer,string strUser,string strPwd)
		{
			jmail.POP3 pop3 = new jmail.POP3Class();
			pop3.Timeout = 500;
			int c = 0;
			try
			{
				// Port 110 is the standard POP3 port. A failed connect is swallowed here, and
				// the count stays 0.
				pop3.Connect(strUser,strPwd,strServer,110);
				c = pop3.Count;
			}
			catch
			{
			}
			// Disconnect is attempted in its own try, so it runs even after a failed connect, and
			// its failure is ignored too.
			try
			{
				pop3.Disconnect();
			}
			catch
			{
			}
			return c;
		}

		private void timer_email_Tick(object sender, System.EventArgs e)
		{
			// The POP3 exchange runs on the UI thread, so the form waits until it finishes. With 3
			// messages the label reads "(3)封".
			lbEmailCount.Text = "("+getEmailCount(cfg.GetPopServer(),cfg.GetPopUser(),cfg.GetPopPwd()).ToString()+")封";
		}

		private void btnRec_email_Click(object sender, System.EventArgs e)
		{
			// This checks the mail count by hand, outside the poll timer.
			timer_email_Tick(sender,e);
		}

		private void btnMore_news_Click(object sender, System.EventArgs e)
		{
			// The menu opens at its button, just below it.
			Point CreatePoint = new Point(0, btnMore_news.Height); 
			contextMenu_news.Show(btnMore_news, CreatePoint); 		
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			object flag = 0;  
			object Nothing = "";
			// Each news menu item loads a different local page from the application folder into
			// the news browser: this one uses hdesk_news.htm, and items 2 to 7 use hdesk_news2.htm
			// to hdesk_news7.htm.
			axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);		
		
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			object flag = 0;  
			object Nothing = "";
			axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news2.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);		
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			object flag = 0;  
			object Nothing = "";
			axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news3.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);		
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			object flag = 0;  
			object Nothing = "";
			axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news4.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);		
		}

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			object flag = 0;  
			object Nothing = "";
			axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news5.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);		
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			object flag = 0;  
			object Nothing = "";
			axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news6.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);		
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			object flag = 0;  
			object Nothing = "";
			axWebBrowser_news.Navigate(Application.StartupPath+"/hdesk_news7.htm",ref flag, ref Nothing, ref Nothing, ref Nothing);				
		}

		private void btnMedia_play_Click(object sender, System.EventArgs e)
		{
			// The play-time timer is started before play so the position label updates from the
			// first second.
			timer_playtime.Enabled = true;
			axWindowsMediaPlayer1.Ctlcontrols.play();
			// When nothing is selected, SelectedIndex is -1.
			currentPlayindex = listBox_playlist.SelectedIndex;
			// The title is read only once a URL is set, because an empty URL has no current media
			// to query.
			if(axWindowsMediaPlayer1.URL!="")
				lbMediaName.Text = " "+axWindowsMediaPlayer1.currentMedia.getItemInfo("Title");
		}

		private void btnMedia_pause_Click(object sender, System.EventArgs e)
		{
			axWindowsMediaPlayer1.Ctlcontrols.pause();
			// Pausing stops the play-time timer, which leaves lbTime showing the paused position.
			timer_playtime.Enabled = false;
		}

		private void btnMedia_stop_Click(object sender, System.EventArgs e)
		{
			axWindowsMediaPlayer1.Ctlcontrols.stop();
			lbMediaName.Text = "停止";
			timer_playtime.Enabled = false;
		}

		private void btnMedia_prev_Click(object sender, System.EventArgs e)
		{
			// Despite the prev/next names, these two buttons fast-reverse and fast-forward within
			// the current media rather than changing entries.
			axWindowsMediaPlayer1.Ctlcontrols.fastReverse();
		}

		private void btnMedia_next_Click(object sender, System.EventArgs e)
		{
			axWindowsMediaPlayer1.Ctlcontrols.fastForward();
		}

		private void menuItem_radio1_Click(object sender, System.EventArgs e)
		{
			// Each radio item assigns a stream URL directly. The playlist selection and
			// currentPlayindex are left as they were.
			axWindowsMediaPlayer1.URL = "mms://vl.sina.com.cn/popmusic";	
		}

		private void menuItem_radio2_Click(object sender, System.EventArgs e)
		{
			axWindowsMediaPlayer1.URL = "mms://211.89.225.101/live1";
		}

		private void menuItem_radio3_Click(object sender, System.EventArgs e)
		{
			axWindowsMediaPlayer1.URL = "mms://218.61.33.73/yinyue";
		}

		private void menuItem_radio4_Click(object sender, System.EventArgs e)
		{
			axWindowsMediaPlayer1.URL = "http://music.fm.qq.com/fm955";
		}

		private void menuItem_radio5_Click(object sender, System.EventArgs e)
		{
			axWindowsMediaPlayer1.URL = "mms://203.187.31.160/tcallnation";
		}

		private void btnMedia_select_Click(object sender, System.EventArgs e)
		{
			// The menu opens at its button, just below it.
			Point CreatePoint = new Point(0, btnMedia_select.Height); 
			contextMenu_selectMedia.Show(btnMedia_select, CreatePoint); 		
		}

		private void menuItem_addmp3_Click(object sender, System.EventArgs e)
		{
			StringHelper myStr = new StringHelper();
			if(openFileDialog_media.ShowDialog()==DialogResult.OK)
			{
				// Multiselect is on, so FileNames can hold several paths. Only mp3, wmv and avi
				// files are added here, while adding a folder also accepts rm and rmvb.
				string[] sFile = openFileDialog_media.FileNames;
				for(int i=0;i<sFile.Length;i++)
				{
					string s = myStr.GetFileName(sFile[i]);
					// The extension is the text after the last dot, compared in lower case, so
					// "a.MP3" is added too.
					int p = s.LastIndexOf(".");
					s = s.Substring(p+1,s.Length-p-1).ToLower();
					if(s == "mp3" || s == "wmv" || s == "avi") 
					listBox_playlist.Items.Add(myStr.GetFileName(sFile[i])+"--------------------"+sFile[i]);
				}
			}
			openFileDialog_media.Dispose();
		}

		private void menuItem_addmp3folder_Click(object sender, System.EventArgs e)
		{
			StringHelper myStr = new StringHelper();
			if(folderBrowserDialog_media.ShowDialog()==DialogResult.OK)
			{
				// Directory.GetFiles lists only the top level of the chosen folder, not its
				// subfolders.
				string[] sFile = System.IO.Directory.GetFiles(folderBrowserDialog_media.SelectedPath);
				for(int i=0;i<sFile.Length;i++)
				{	
					string s = myStr.GetFileName(sFile[i]);
					int p = s.LastIndexOf(".");
					s = s.Substring(p+1,s.Length-p-1).ToLower();
					if(s == "mp3" || s == "wmv" || s == "avi" || s == "rm" || s == "rmvb") 
					listBox_playlist.Items.Add(myStr.GetFileName(sFile[i])+"--------------------"+sFile[i]);
				}
			}	

		}

		private void listBox_playlist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clearing the list changes the selection to no entry, which has nothing to play.
			if(listBox_playlist.SelectedIndex == -1)
				return;
			// Picking an entry loads its path and plays it at once. play_Click also records the
			// entry as currentPlayindex.
			axWindowsMediaPlayer1.URL = mediaUrl(listBox_playlist.Text);
			btnMedia_play_Click(sender,e);
		}

		private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
		{
			// The play-time timer is turned on for any state change. It is turned off only when
			// the media has ended, and the next entry is then chosen 500 ms later by
			// timer_changeMedia_Tick instead of inside this event.
			timer_playtime.Enabled = true;
			if(axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsMediaEnded)
			{
				timer_playtime.Enabled = false;
				timer_changeMedia.Enabled = true;
				timer_changeMedia.Start();
			}
		}

		private void timer_changeMedia_Tick(object sender, System.EventArgs e)
		{
			// Stopped first, so the move to the next entry happens only once per ended item.
			timer_changeMedia.Stop();
			timer_changeMedia.Enabled = false;
			int id = 0;
			// Steps to the next entry. With 3 entries and index 0 it plays entry 1. From index 2
			// the step goes past the end and id becomes 0, and an id of 0 selects and plays
			// nothing.
			currentPlayindex++;
			if(currentPlayindex > listBox_playlist.Items.Count -1)
				id = 0;
			else
				id = currentPlayindex;
			if(id!=0)
			{
				// Setting SelectedIndex raises SelectedIndexChanged, which also loads and plays
				// the entry before play(id) sets the URL again.
				listBox_playlist.SelectedIndex = id;
				play(id);
			}
		}

		public void play(int selectNum)
		{
			// Sets only the URL and the current index; selectNum must be a valid playlist index.
			axWindowsMediaPlayer1.URL = mediaUrl(listBox_playlist.Items[selectNum].ToString());
			currentPlayindex = selectNum;
		}

		public string mediaUrl(string strPlayList)
		{
			// Everything after the last run of twenty dashes is returned. For "a.mp3" + 20 dashes
			// + "D:\m\a.mp3", i is 5 and the result is "D:\m\a.mp3".
			int i = strPlayList.LastIndexOf("--------------------");
			return strPlayList.Substring(i+20,strPlayList.Length-i-20);
		}

		private void timer_playtime_Tick(object sender, System.EventArgs e)
		{
			// Shows position, then duration, in minutes and seconds. Position is zero-padded and
			// duration is not: a position of 125.7 s with a 245 s item reads "02:05 4:5".
			if(axWindowsMediaPlayer1.URL!="")
			lbTime.Text = ((int)axWindowsMediaPlayer1.Ctlcontrols.currentPosition/60).ToString("00")+":"+
				((int)axWindowsMediaPlayer1.Ctlcontrols.currentPosition%60).ToString("00")+" "+
				((int)axWindowsMediaPlayer1.currentMedia.duration/60).ToString("0")+":"+
				((int)axWindowsMediaPlayer1.currentMedia.duration%60).ToString("0");
		}

		private void menuItem_clearList_Click(object sender, System.EventArgs e)
		{
			// Clearing sets SelectedIndex to -1, which listBox_playlist_SelectedIndexChanged
			// returns on.
			listBox_playlist.Items.Clear();
		}

		private void btnMore_remind_Click(object sender, System.EventArgs e)
		{
			remind myRemind = new remind();
			// Opens the separate reminder form without a modal wait.
			myRemind.Show();
		}

		private void timer_remind_Tick(object sender, System.EventArgs e)
		{
			DatabaseHelper myDb = new DatabaseHelper();
			// Matches today's one-time reminders and all daily reminders whose r_time equals the
			// current "HH:mm". At 09:30, only rows with r_time '09:30' are returned.
			string sql = "select r_sort,r_type,r_time,r_title,r_imgtype,r_content from remind where (r_date = #"+DateTime.Now.ToString("yyyy-MM-dd")+"# and r_type = '一次' and r_time = '"+DateTime.Now.ToString("HH:mm")+"') or (r_type = '每日' and r_time = '"+DateTime.Now.ToString("HH:mm")+"')";
			DataSet ds = myDb.GetTableDataSet(odcConnection,sql);
			DataTable dt = ds.Tables[0];
			// When several reminders are due in the same minute, only the first row is copied and
			// alerted. When none are due, no alert is shown.
			if(dt.Rows.Count>0)
			{
				strSort = dt.Rows[0]["r_sort"].ToString();
				strTime = dt.Rows[0]["r_time"].ToString();
				strTitle = dt.Rows[0]["r_title"].ToString();
				strContent = dt.Rows[0]["r_content"].ToString();
			}
			else
				return;

			AlertCustom myAlert = new AlertCustom();
			myAlert.Owner = this;
			Rectangle screen = Screen.GetWorkingArea(this);
			// Puts the alert in the bottom-right corner of the working area. A 1280×1040 area and
			// a 300×100 alert give a location of (980, 940).
			myAlert.Location = new Point(screen.Right - myAlert.Width, screen.Bottom - myAlert.Height);
			myAlert.AutoClose = true;
			myAlert.AutoCloseTimeOut = 15;
			myAlert.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
			myAlert.AlertAnimationDuration = 300;
			myAlert.Show(false);

		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Runs the same check as a timer tick on demand, using the connection that main_Load
			// opened.
			timer_remind_Tick(sender,e);		
		}
	}
}
