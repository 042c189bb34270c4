/*
 * Holds fixed program settings and reads further values from a sys.ini file in the application's
 * startup folder. The identity strings, port, message length and connection string are read-only
 * fields set when each instance is created. Each getter reads one line of sys.ini through
 * FileHelper.ReadFileLine and returns the text after '='. The getters rely on a fixed layout in
 * which the values sit on the second, fourth, sixth and later even-numbered lines, counting from
 * one.
 */
using System;


namespace HumanDesk
{
  /// <summary>
	/// Operator of config object
	/// </summary>
	public class config
	{
		/// <summary>
		/// Read-only display strings for the program and its publisher; they cannot change after
		/// construction.
		/// </summary>
		public readonly string g_strProgramName		= "HM消息服务器";
		public readonly string g_strVersion			= "v1.0";
		public readonly string g_strEdition			= "服务端";
		public readonly string g_strBuild			= "build 20050520";
		public readonly string g_strCompanyName		= "lorvera";
		public readonly string g_strWebsite			= "www.vendor.example";
		public readonly string g_strEmail			= "webmaster@vendor.example";
		public readonly string g_strCompanyPhone	= "10000000000";

		/// <summary>
		/// This path and the connection string below are built from Application.StartupPath, so
		/// they follow the executable's folder rather than the working directory.
		/// </summary>
		private string strFileName=System.Windows.Forms.Application.StartupPath+"/sys.ini";
		private FileHelper fileHelper=new FileHelper();
		public readonly int g_intPort				= 5555;
		public readonly int g_intMessageLength		= 1024;
   
		/// <summary>
		/// Jet OLE DB connection string for the Access data.mdb file in the support folder.
		/// </summary>
		public readonly string g_strConnectionString=@"Provider = Microsoft.Jet.OLEDB.4.0;Data Source = "
			+System.Windows.Forms.Application.StartupPath+@"/support/data.mdb";
		public config(){}
		/// <summary>
		/// 获取设置信息中邮件服务器
		/// </summary>
		public string GetPopServer()
		{
			string strResult="";
			// Index 1 is zero-based, so this reads the second line; the value runs from the first
			// '=' up to any second '='. A line without '=' makes arrResult[1] throw
			// IndexOutOfRangeException, and a file too short returns a null line that throws on
			// Split.
			string strSource=fileHelper.ReadFileLine(strFileName,1);
			char[] charSplit={'='};
			string[] arrResult=strSource.Split(charSplit);
			strResult=arrResult[1];
			return strResult;
		}
		/// <summary>
		/// 获取设置信息中邮件帐号
		/// </summary>
		public string GetPopUser()
		{
			string strResult="";
			// Index 3 reads the fourth line, with the same split and failure rules as
			// GetPopServer.
			string strSource=fileHelper.ReadFileLine(strFileName,3);
			char[] charSplit={'='};
			string[] arrResult=strSource.Split(charSplit);
			strResult=arrResult[1];
			return strResult;
		}
		/// <summary>
		/// 获取设置信息中邮件密码
		/// </summary>
		public string GetPopPwd()
		{
			string strResult="";
			string strSource=fileHelper.ReadFileLine(strFileName,5);
			char[] charSplit={'='};
			// A split count of 2 keeps everything after the first '=', so a value that contains
			// '=' survives here, while the other getters would cut it at the next '='.
			string[] arrResult=strSource.Split(charSplit,2);
			strResult=arrResult[1];
			return strResult;
		}
		/// <summary>
		/// 获取设置信息中发件人
		/// </summary>
		public string GetPopEmail()
		{
			string strResult="";
			// Indexes 7, 9, 11 and 13 in this and the following getters read the eighth, tenth,
			// twelfth and fourteenth lines, so a line inserted earlier in sys.ini shifts every
			// later value.
			string strSource=fileHelper.ReadFileLine(strFileName,7);
			char[] charSplit={'='};
			string[] arrResult=strSource.Split(charSplit);
			strResult=arrResult[1];
			return strResult;
		}
		/// <summary>
		/// 获取设置信息中邮件发送引擎
		/// </summary>
		public string GetPopSoft()
		{
			string strResult="";
			string strSource=fileHelper.ReadFileLine(strFileName,9);
			char[] charSplit={'='};
			string[] arrResult=strSource.Split(charSplit);
			strResult=arrResult[1];
			return strResult;
		}
		/// <summary>
		/// 获取设置信息中邮件发送时间间隔
		/// </summary>
		public string GetPopTime()
		{
			string strResult="";
			string strSource=fileHelper.ReadFileLine(strFileName,11);
			char[] charSplit={'='};
			string[] arrResult=strSource.Split(charSplit);
			strResult=arrResult[1];
			return strResult;
		}
		/// <summary>
		/// 获取设置信息中邮件服务器端口号
		/// </summary>
		public string GetPopPort()
		{
			string strResult="";
			string strSource=fileHelper.ReadFileLine(strFileName,13);
			char[] charSplit={'='};
			string[] arrResult=strSource.Split(charSplit);
			strResult=arrResult[1];
			return strResult;
		}
	}
}
