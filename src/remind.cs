/*
 * Lists the rows of the remind table in a read-only grid and adds new rows from the panel below
 * it. Load fills the date and time boxes with the current moment, selects the first type and binds
 * the grid. btnAdd_Click inserts the six entered fields and then binds again, so the grid picks up
 * the new row. Both paths build their own OleDbConnection from the connection string of the config
 * object made in the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace HumanDesk
{
	/// <summary>
	/// 提醒管理: 列出所有提醒, 并添加新的提醒
	/// </summary>
	public class remind : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dataGrid_remind;
		private System.Windows.Forms.Panel panel_add;
		private System.Windows.Forms.Label lbSort;
		private System.Windows.Forms.Label lbType;
		private System.Windows.Forms.Label lbDate;
		private System.Windows.Forms.Label lbTime;
		private System.Windows.Forms.Label lbTitle;
		private System.Windows.Forms.Label lbContent;
		private System.Windows.Forms.TextBox txtSort;
		private System.Windows.Forms.ComboBox cbType;
		private System.Windows.Forms.TextBox txtDate;
		private System.Windows.Forms.TextBox txtTime;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.TextBox txtContent;
		private System.Windows.Forms.Button btnAdd;

		config cfg;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public remind()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			cfg = new config();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		private void InitializeComponent()
		{
			this.dataGrid_remind = new System.Windows.Forms.DataGrid();
			this.panel_add = new System.Windows.Forms.Panel();
			this.lbSort = new System.Windows.Forms.Label();
			this.lbType = new System.Windows.Forms.Label();
			this.lbDate = new System.Windows.Forms.Label();
			this.lbTime = new System.Windows.Forms.Label();
			this.lbTitle = new System.Windows.Forms.Label();
			this.lbContent = new System.Windows.Forms.Label();
			this.txtSort = new System.Windows.Forms.TextBox();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.txtDate = new System.Windows.Forms.TextBox();
			this.txtTime = new System.Windows.Forms.TextBox();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.txtContent = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_remind)).BeginInit();
			this.panel_add.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGrid_remind
			// 
			this.dataGrid_remind.DataMember = "";
			this.dataGrid_remind.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid_remind.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid_remind.Location = new System.Drawing.Point(0, 0);
			this.dataGrid_remind.Name = "dataGrid_remind";
			this.dataGrid_remind.ReadOnly = true;
			this.dataGrid_remind.Size = new System.Drawing.Size(472, 206);
			this.dataGrid_remind.TabIndex = 1;
			// 
			// panel_add
			// 
			this.panel_add.Controls.Add(this.btnAdd);
			this.panel_add.Controls.Add(this.txtContent);
			this.panel_add.Controls.Add(this.txtTitle);
			this.panel_add.Controls.Add(this.txtTime);
			this.panel_add.Controls.Add(this.txtDate);
			this.panel_add.Controls.Add(this.cbType);
			this.panel_add.Controls.Add(this.txtSort);
			this.panel_add.Controls.Add(this.lbContent);
			this.panel_add.Controls.Add(this.lbTitle);
			this.panel_add.Controls.Add(this.lbTime);
			this.panel_add.Controls.Add(this.lbDate);
			this.panel_add.Controls.Add(this.lbType);
			this.panel_add.Controls.Add(this.lbSort);
			this.panel_add.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_add.Location = new System.Drawing.Point(0, 206);
			this.panel_add.Name = "panel_add";
			this.panel_add.Size = new System.Drawing.Size(472, 136);
			this.panel_add.TabIndex = 0;
			// 
			// lbSort
			// 
			this.lbSort.Location = new System.Drawing.Point(8, 12);
			this.lbSort.Name = "lbSort";
			this.lbSort.Size = new System.Drawing.Size(40, 16);
			this.lbSort.TabIndex = 0;
			this.lbSort.Text = "类别";
			// 
			// txtSort
			// 
			this.txtSort.Location = new System.Drawing.Point(48, 8);
			this.txtSort.Name = "txtSort";
			this.txtSort.Size = new System.Drawing.Size(96, 21);
			this.txtSort.TabIndex = 1;
			this.txtSort.Text = "";
			// 
			// lbType
			// 
			this.lbType.Location = new System.Drawing.Point(160, 12);
			this.lbType.Name = "lbType";
			this.lbType.Size = new System.Drawing.Size(40, 16);
			this.lbType.TabIndex = 2;
			this.lbType.Text = "类型";
			// 
			// cbType
			// 
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Items.AddRange(new object[] {
														"一次",
														"每日"});
			this.cbType.Location = new System.Drawing.Point(200, 8);
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(72, 20);
			this.cbType.TabIndex = 3;
			// 
			// lbDate
			// 
			this.lbDate.Location = new System.Drawing.Point(8, 44);
			this.lbDate.Name = "lbDate";
			this.lbDate.Size = new System.Drawing.Size(40, 16);
			this.lbDate.TabIndex = 4;
			this.lbDate.Text = "日期";
			// 
			// txtDate
			// 
			this.txtDate.Location = new System.Drawing.Point(48, 40);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(96, 21);
			this.txtDate.TabIndex = 5;
			this.txtDate.Text = "";
			// 
			// lbTime
			// 
			this.lbTime.Location = new System.Drawing.Point(160, 44);
			this.lbTime.Name = "lbTime";
			this.lbTime.Size = new System.Drawing.Size(40, 16);
			this.lbTime.TabIndex = 6;
			this.lbTime.Text = "时间";
			// 
			// txtTime
			// 
			this.txtTime.Location = new System.Drawing.Point(200, 40);
			this.txtTime.Name = "txtTime";
			this.txtTime.Size = new System.Drawing.Size(72, 21);
			this.txtTime.TabIndex = 7;
			this.txtTime.Text = "";
			// 
			// lbTitle
			// 
			this.lbTitle.Location = new System.Drawing.Point(8, 76);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(40, 16);
			this.lbTitle.TabIndex = 8;
			this.lbTitle.Text = "标题";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(48, 72);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(224, 21);
			this.txtTitle.TabIndex = 9;
			this.txtTitle.Text = "";
			// 
			// lbContent
			// 
			this.lbContent.Location = new System.Drawing.Point(288, 12);
			this.lbContent.Name = "lbContent";
			this.lbContent.Size = new System.Drawing.Size(40, 16);
			this.lbContent.TabIndex = 10;
			this.lbContent.Text = "内容";
			// 
			// txtContent
			// 
			this.txtContent.Location = new System.Drawing.Point(328, 8);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.Size = new System.Drawing.Size(136, 85);
			this.txtContent.TabIndex = 11;
			this.txtContent.Text = "";
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(392, 104);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(72, 24);
			this.btnAdd.TabIndex = 12;
			this.btnAdd.Text = "添加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// remind
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(472, 342);
			this.Controls.Add(this.dataGrid_remind);
			this.Controls.Add(this.panel_add);
			this.Name = "remind";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "提醒管理";
			this.Load += new System.EventHandler(this.remind_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_remind)).EndInit();
			this.panel_add.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void remind_Load(object sender, System.EventArgs e)
		{
			// Index 0 is 一次 from the designer's item list. Without a selection a DropDownList's
			// Text stays empty, and btnAdd_Click would store that empty text as r_type.
			cbType.SelectedIndex = 0;
			// These only preset the format. btnAdd_Click stores whatever text the two boxes hold
			// when it runs.
			txtDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
			txtTime.Text = DateTime.Now.ToString("HH:mm");
			BindRemindList();
		}

		private void BindRemindList()
		{
			DatabaseHelper myDb = new DatabaseHelper();
			OleDbConnection odcConnection = new OleDbConnection(cfg.g_strConnectionString);
			// The connection is passed unopened. r_id is selected along with the fields the panel
			// edits.
			myDb.BindDataGrid(odcConnection,dataGrid_remind,"select r_id,r_sort,r_type,r_date,r_time,r_title,r_content from remind");
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			OleDbConnection odcConnection = new OleDbConnection(cfg.g_strConnectionString);
			// The values go in as parameters, in the order of the ? marks.
			OleDbCommand cmd = new OleDbCommand("insert into remind(r_sort,r_type,r_date,r_time,r_title,r_content) values(?,?,?,?,?,?)",odcConnection);
			// OleDb binds parameters by position and not by name, so these calls must stay in the
			// column order of the insert. Every value goes in as the control's text, including
			// r_date and r_time.
			cmd.Parameters.AddWithValue("r_sort",txtSort.Text);
			cmd.Parameters.AddWithValue("r_type",cbType.Text);
			cmd.Parameters.AddWithValue("r_date",txtDate.Text);
			cmd.Parameters.AddWithValue("r_time",txtTime.Text);
			cmd.Parameters.AddWithValue("r_title",txtTitle.Text);
			cmd.Parameters.AddWithValue("r_content",txtContent.Text);
			odcConnection.Open();
			cmd.ExecuteNonQuery();
			cmd.Dispose();
			odcConnection.Close();
			// Running the select again lets the grid show the row just inserted, with whatever
			// r_id the table gave it.
			BindRemindList();
		}
	}
}
