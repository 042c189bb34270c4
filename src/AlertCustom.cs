/*
 * Shows one reminder as a Balloon. On Load it casts its Owner to main and copies that form's
 * strSort, strTime, strTitle and strContent into four labels, so the Owner must be a main with
 * those fields set before the balloon is shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace HumanDesk
{
	/// <summary>
	/// 提醒到时弹出的提示窗, 显示其 Owner 的 strSort, strTime, strTitle 和 strContent
	/// </summary>
	public class AlertCustom : DevComponents.DotNetBar.Balloon
	{
		private System.Windows.Forms.Label lbSort;
		private System.Windows.Forms.Label lbTime;
		private System.Windows.Forms.Label lbTitle;
		private System.Windows.Forms.Label lbContent;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AlertCustom()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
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
			this.lbSort = new System.Windows.Forms.Label();
			this.lbTime = new System.Windows.Forms.Label();
			this.lbTitle = new System.Windows.Forms.Label();
			this.lbContent = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbSort
			// 
			this.lbSort.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(210)), ((System.Byte)(255)));
			this.lbSort.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lbSort.Location = new System.Drawing.Point(0, 0);
			this.lbSort.Name = "lbSort";
			this.lbSort.Size = new System.Drawing.Size(136, 20);
			this.lbSort.TabIndex = 0;
			this.lbSort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbTime
			// 
			this.lbTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(210)), ((System.Byte)(255)));
			this.lbTime.Location = new System.Drawing.Point(136, 0);
			this.lbTime.Name = "lbTime";
			this.lbTime.Size = new System.Drawing.Size(64, 20);
			this.lbTime.TabIndex = 1;
			this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbTitle
			// 
			this.lbTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lbTitle.Location = new System.Drawing.Point(8, 28);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(184, 16);
			this.lbTitle.TabIndex = 2;
			// 
			// lbContent
			// 
			this.lbContent.Location = new System.Drawing.Point(8, 48);
			this.lbContent.Name = "lbContent";
			this.lbContent.Size = new System.Drawing.Size(184, 64);
			this.lbContent.TabIndex = 3;
			// 
			// AlertCustom
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(200, 120);
			this.Controls.Add(this.lbContent);
			this.Controls.Add(this.lbTitle);
			this.Controls.Add(this.lbTime);
			this.Controls.Add(this.lbSort);
			this.Name = "AlertCustom";
			this.Text = "提醒";
			this.Load += new System.EventHandler(this.AlertCustom_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void AlertCustom_Load(object sender, System.EventArgs e)
		{
			// A null Owner leaves myMain null, so the next line throws; an Owner of any other type
			// makes this cast throw.
			main myMain = (main)this.Owner;
			// The added spaces keep the text off the ends of the shared coloured header row, where
			// lbSort is left-aligned and lbTime right-aligned beside it.
			lbSort.Text = " "+myMain.strSort;
			lbTime.Text = myMain.strTime+" ";
			lbTitle.Text = myMain.strTitle;
			lbContent.Text = myMain.strContent;
		}
	}
}
