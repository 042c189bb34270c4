// Stands in for jmail, Dimac's JMail COM component (Windows only). It holds only the POP3 members
// that main.getEmailCount calls, and hands them on to MailKit's Pop3Client.
using System;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace jmail
{
	public interface POP3
	{
		int Timeout { get; set; }
		int Count { get; }
		void Connect(string Username, string Password, string Server, int Port);
		void Disconnect();
	}

	public class POP3Class : POP3
	{
		private Pop3Client pop3Client = new Pop3Client();

		/// <summary>
		/// Milliseconds to wait for the server, when connecting and for each answer.
		/// </summary>
		public int Timeout
		{
			get { return pop3Client.Timeout; }
			set { pop3Client.Timeout = value; }
		}

		/// <summary>
		/// The number of messages on the server; 0 while not logged in.
		/// </summary>
		public int Count
		{
			get { return pop3Client.IsAuthenticated ? pop3Client.Count : 0; }
		}

		/// <summary>
		/// Opens a plain connection to Server:Port and logs in.
		/// </summary>
		public void Connect(string Username, string Password, string Server, int Port)
		{
			pop3Client.Connect(Server, Port, SecureSocketOptions.None);
			pop3Client.Authenticate(Username, Password);
		}

		/// <summary>
		/// Logs out and closes the connection.
		/// </summary>
		public void Disconnect()
		{
			pop3Client.Disconnect(true);
		}
	}
}
