/*
 * Tests reminders against the application's .mdb data file. SetUp keeps a copy of the file and
 * TearDown closes the form and then puts the copy back, so every test starts from the same rows.
 * Tests insert remind rows with plain SQL and then start the sidebar. They check which reminders
 * are listed for today, which one raises an alert when button1 is clicked, how the remind panel
 * collapses and restores, and how the separate remind form stores a new entry. OleDbConnection is
 * resolved through the app alias.
 */
extern alias app;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;

namespace HumanDesk.Tests
{
	public class RemindTests : FormAccess
	{
		private string strDataFile = Application.StartupPath + "/support/data.mdb";
		private config cfg = new config();

		[SetUp]
		public void KeepDataFile()
		{
			File.Copy(strDataFile, strDataFile + ".bak", true);
			// A reminder due "now" must stay due until the check runs.
			while(DateTime.Now.Second > 50)
				Thread.Sleep(1000);
		}

		[TearDown]
		public void RestoreDataFile()
		{
			CloseMain();
			File.Copy(strDataFile + ".bak", strDataFile, true);
			File.Delete(strDataFile + ".bak");
		}

		private void AddReminder(string strType, DateTime dtWhen, string strTitle)
		{
			// The row stores its date as yyyy-MM-dd and its time as HH:mm. Its content is the
			// title followed by "的内容", which the alert test checks.
			ArrayList arrSql = new ArrayList();
			arrSql.Add("insert into remind(r_sort,r_type,r_date,r_time,r_title,r_content,r_imgtype) values('生活','" + strType + "','"
				+ dtWhen.ToString("yyyy-MM-dd") + "','" + dtWhen.ToString("HH:mm") + "','" + strTitle + "','" + strTitle + "的内容','1')");
			Assert.That(new DatabaseHelper().RunSqlList(cfg.g_strConnectionString, arrSql), Is.True);
		}

		private AlertCustom FindAlert()
		{
			// The alert is looked for among the forms owned by the main form; null means no alert
			// was raised.
			foreach(Form form in myMain.OwnedForms)
				if(form is AlertCustom)
					return (AlertCustom)form;
			return null;
		}

		[Test]
		public void Reminders_TodaysListedAndDueOneAlerts()
		{
			DateTime dtNow = DateTime.Now;
			AddReminder("每日", dtNow.AddDays(-3), "喝水");
			// The offset keeps the date on today but the time away from now: at 11:00 it gives
			// 12:30, and at 13:00 it gives 11:30.
			AddReminder("一次", dtNow.AddMinutes(dtNow.Hour < 12 ? 90 : -90), "开会");
			// A "一次" reminder dated tomorrow must not show in today's list.
			AddReminder("一次", dtNow.AddDays(1), "明天");
			StartMain();

			ArrayList arrTitles = new ArrayList();
			foreach(ListViewItem lvi in Get<ListView>(myMain, "listView_remind").Items)
				arrTitles.Add(lvi.SubItems[3].Text);
			// The title is read from sub-item 3. A "每日" reminder dated three days back still shows
			// today.
			Assert.That(arrTitles, Is.EquivalentTo(new string[] { "喝水", "开会" }));

			Get<Button>(myMain, "button1").PerformClick();
			AlertCustom alert = FindAlert();
			Assert.That(alert, Is.Not.Null);
			Assert.That(Get<Label>(alert, "lbTitle").Text, Is.EqualTo("喝水"));
			Assert.That(Get<Label>(alert, "lbContent").Text, Is.EqualTo("喝水的内容"));
			// Only the reminder due this minute alerts, and it closes itself after the set timeout
			// of 15.
			Assert.That(alert.AutoCloseTimeOut, Is.EqualTo(15));
		}

		[Test]
		public void Reminders_NothingDueNoAlert()
		{
			// A "每日" reminder five minutes in the past is listed but is not due.
			AddReminder("每日", DateTime.Now.AddMinutes(-5), "早些时候");
			StartMain();

			Get<Button>(myMain, "button1").PerformClick();
			Assert.That(FindAlert(), Is.Null);
		}

		[Test]
		public void RemindPanel_CollapsesAndRestores()
		{
			StartMain();
			Panel panel = Get<Panel>(myMain, "panel_Remind");

			// button3 collapses the panel to 20 pixels high, and button2 brings it back to 88.
			Get<Button>(myMain, "button3").PerformClick();
			Assert.That(panel.Height, Is.EqualTo(20));
			Get<Button>(myMain, "button2").PerformClick();
			Assert.That(panel.Height, Is.EqualTo(88));
		}

		[Test]
		public void Manager_AddsReminderWithItsFields()
		{
			remind myRemind = new remind();
			myRemind.Show();
			Application.DoEvents();
			Get<TextBox>(myRemind, "txtSort").Text = "工作";
			// Index 1 stores the type "每日", as the check below expects.
			Get<ComboBox>(myRemind, "cbType").SelectedIndex = 1;
			Get<TextBox>(myRemind, "txtDate").Text = "2026-12-20";
			Get<TextBox>(myRemind, "txtTime").Text = "09:30";
			Get<TextBox>(myRemind, "txtTitle").Text = "周会";
			// Single quotes in the content must be stored without change.
			Get<TextBox>(myRemind, "txtContent").Text = "带上 'O'Brien' 的报告";
			Get<Button>(myRemind, "btnAdd").PerformClick();

			DataTable dt = new DatabaseHelper().GetTableDataSet(new OleDbConnection(cfg.g_strConnectionString), "select * from remind").Tables[0];
			// Expecting exactly one row needs the kept data file's remind table to start empty.
			Assert.That(dt.Rows.Count, Is.EqualTo(1));
			DataRow dr = dt.Rows[0];
			Assert.That(new object[] { dr["r_sort"], dr["r_type"], ((DateTime)dr["r_date"]).ToString("yyyy-MM-dd"), dr["r_time"], dr["r_title"], dr["r_content"] },
				Is.EqualTo(new object[] { "工作", "每日", "2026-12-20", "09:30", "周会", "带上 'O'Brien' 的报告" }));
			// The grid is bound to a DataView, which must show the new row.
			Assert.That(((DataView)Get<DataGrid>(myRemind, "dataGrid_remind").DataSource).Count, Is.EqualTo(1));
			myRemind.Close();
		}
	}
}
