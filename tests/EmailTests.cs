/*
 * Checks main's POP3 mail count against a fake POP3 server on loopback port 110 that reports
 * intMessages messages. StartPop3Server has to run before StartMain, because the count is expected
 * in lbEmailCount once the form is up. TearDown stops the listener so the next test can bind the
 * port again. The config test reads sys.ini from the startup folder and rewrites it for a while,
 * restoring it at the end.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace HumanDesk.Tests
{
	public class EmailTests : FormAccess
	{
		private TcpListener listener;
		private int intMessages;

		/// <summary>
		/// A POP3 server on 127.0.0.1:110 that holds intMessages messages for sys.ini's user.
		/// </summary>
		private void StartPop3Server()
		{
			listener = new TcpListener(IPAddress.Loopback, 110);
			listener.Start();
			// A background thread cannot keep the test process alive while it is blocked in
			// AcceptTcpClient.
			Thread thread = new Thread(ServeClients);
			thread.IsBackground = true;
			thread.Start();
		}

		private void ServeClients()
		{
			// Stopping the listener makes the blocked AcceptTcpClient throw SocketException, which
			// ends this loop quietly.
			try
			{
				// Clients are served one at a time, each until it sends QUIT or closes the stream.
				while(true)
					using(TcpClient client = listener.AcceptTcpClient())
						Serve(client.GetStream());
			}
			catch(SocketException)
			{
			}
		}

		private void Serve(NetworkStream stream)
		{
			StreamReader reader = new StreamReader(stream);
			StreamWriter writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
			writer.WriteLine("+OK ready");
			bool blnUser = false, blnLoggedIn = false;
			string strLine;
			while((strLine = reader.ReadLine()) != null)
			{
				string strCommand = strLine.Split(' ')[0].ToUpper();
				if(strCommand == "CAPA")
					writer.WriteLine("+OK\r\nUSER\r\n.");
				else if(strCommand == "USER")
				{
					// The reply is +OK whatever the name, so a wrong user is refused only at PASS.
					blnUser = strLine == "USER humandesk";
					writer.WriteLine("+OK");
				}
				else if(strCommand == "PASS" && blnUser && strLine == "PASS hdpass")
				{
					blnLoggedIn = true;
					writer.WriteLine("+OK logged in");
				}
				else if(strCommand == "STAT" && blnLoggedIn)
					writer.WriteLine("+OK " + intMessages + " " + intMessages * 100);
				else if(strCommand == "QUIT")
				{
					writer.WriteLine("+OK bye");
					return;
				}
				else
					writer.WriteLine("-ERR");
			}
		}

		[TearDown]
		public void StopPop3Server()
		{
			if(listener != null)
				listener.Stop();
			listener = null;
		}

		[Test]
		public void MailCount_OnStartAndOnReceive()
		{
			intMessages = 3;
			StartPop3Server();
			StartMain();
			Label lbEmailCount = Get<Label>(myMain, "lbEmailCount");
			Assert.That(lbEmailCount.Text, Is.EqualTo("(3)封"));
			Assert.That(Get<Label>(myMain, "lbEmail").Text, Is.EqualTo("humandesk@localhost"));
			// 300000 is the PopTime value that the config test expects from sys.ini.
			Assert.That(Get<System.Windows.Forms.Timer>(myMain, "timer_email").Interval, Is.EqualTo(300000));

			intMessages = 5;
			Get<Button>(myMain, "btnRec_email").PerformClick();
			Assert.That(lbEmailCount.Text, Is.EqualTo("(5)封"));
		}

		[Test]
		public void MailCount_NoServerGivesZero()
		{
			intMessages = 4;
			StartPop3Server();
			StartMain();
			Assert.That(Get<Label>(myMain, "lbEmailCount").Text, Is.EqualTo("(4)封"));
			// The server is stopped before the click, and the test requires a count of 0 when
			// nothing is listening.
			StopPop3Server();

			Get<Button>(myMain, "btnRec_email").PerformClick();
			Assert.That(Get<Label>(myMain, "lbEmailCount").Text, Is.EqualTo("(0)封"));
		}

		[Test]
		public void Config_EachValueFromItsOwnLine()
		{
			config cfg = new config();

			Assert.That(cfg.GetPopServer(), Is.EqualTo("localhost"));
			Assert.That(cfg.GetPopUser(), Is.EqualTo("humandesk"));
			Assert.That(cfg.GetPopPwd(), Is.EqualTo("hdpass"));
			Assert.That(cfg.GetPopEmail(), Is.EqualTo("humandesk@localhost"));
			Assert.That(cfg.GetPopSoft(), Is.EqualTo("jmail"));
			Assert.That(cfg.GetPopTime(), Is.EqualTo("300000"));
			Assert.That(cfg.GetPopPort(), Is.EqualTo("110"));

			// A password may hold "=" itself.
			string strIni = Application.StartupPath + "/sys.ini";
			string strKept = File.ReadAllText(strIni);
			try
			{
				// With "hd=pass=" the whole value must come back, so only the first "=" may split
				// the key from the value. The same cfg object reads the changed file, so its
				// getters must not cache.
				File.WriteAllText(strIni, strKept.Replace("PopPwd=hdpass", "PopPwd=hd=pass="));
				Assert.That(cfg.GetPopPwd(), Is.EqualTo("hd=pass="));
			}
			finally
			{
				// The original text is written back even if the assert fails, so later tests see
				// the real password.
				File.WriteAllText(strIni, strKept);
			}
		}
	}
}
