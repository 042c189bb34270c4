// Stands in for System.Data.OleDb with the Jet engine: Mono does not implement OleDb, and Jet and
// its .mdb files are Windows only. Compiled into HumanDesk, these classes win over the framework's
// (warning CS0436). They hold only the members that HumanDesk calls and hand them on to SQLite
// through Mono.Data.Sqlite, so support/data.mdb is a SQLite file here.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal readonly SqliteConnection sqlConnection = new SqliteConnection();
		private string strConnectionString = "";

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		/// <summary>
		/// An OLE DB connection string; its Data Source is the database file, which must exist, as with Jet.
		/// </summary>
		public string ConnectionString
		{
			get { return strConnectionString; }
			set
			{
				strConnectionString = value;
				sqlConnection.ConnectionString = "Data Source=" + GetDataSource(value) + ";FailIfMissing=True";
			}
		}

		private static string GetDataSource(string strConnectionString)
		{
			foreach(string strPart in strConnectionString.Split(';'))
			{
				int p = strPart.IndexOf('=');
				if(p > 0 && strPart.Substring(0, p).Trim().ToLower() == "data source")
					return strPart.Substring(p + 1).Trim();
			}
			return "";
		}

		/// <summary>
		/// Jet's date literals #yyyy-MM-dd# become the text 'yyyy-MM-dd', the form the dates are stored in.
		/// </summary>
		internal static string GetSqliteSql(string strSql)
		{
			return Regex.Replace(strSql, @"#(\d{4}-\d{1,2}-\d{1,2})#", "'$1'");
		}

		public void Open()
		{
			sqlConnection.Open();
		}

		public void Close()
		{
			sqlConnection.Close();
		}

		public OleDbTransaction BeginTransaction()
		{
			return new OleDbTransaction(sqlConnection.BeginTransaction());
		}

		public OleDbCommand CreateCommand()
		{
			return new OleDbCommand("", this);
		}
	}

	public class OleDbTransaction
	{
		internal readonly SqliteTransaction sqlTransaction;

		internal OleDbTransaction(SqliteTransaction sqlTransaction)
		{
			this.sqlTransaction = sqlTransaction;
		}

		public void Commit()
		{
			sqlTransaction.Commit();
		}

		public void Rollback()
		{
			sqlTransaction.Rollback();
		}
	}

	public class OleDbCommand
	{
		private readonly SqliteCommand sqlCommand = new SqliteCommand();
		private OleDbTransaction oleTransaction;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			sqlCommand.Connection = connection.sqlConnection;
		}

		/// <summary>
		/// The values of the command's ? marks, in their order.
		/// </summary>
		public SqliteParameterCollection Parameters
		{
			get { return sqlCommand.Parameters; }
		}

		public OleDbTransaction Transaction
		{
			get { return oleTransaction; }
			set
			{
				oleTransaction = value;
				sqlCommand.Transaction = value == null ? null : value.sqlTransaction;
			}
		}

		public string CommandText
		{
			get { return sqlCommand.CommandText; }
			set { sqlCommand.CommandText = OleDbConnection.GetSqliteSql(value); }
		}

		public CommandType CommandType
		{
			get { return sqlCommand.CommandType; }
			set { sqlCommand.CommandType = value; }
		}

		public int ExecuteNonQuery()
		{
			return sqlCommand.ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(sqlCommand.ExecuteReader());
		}

		/// <summary>
		/// With CommandBehavior.CloseConnection, closing the reader closes the connection too.
		/// </summary>
		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(sqlCommand.ExecuteReader(behavior));
		}

		public void Dispose()
		{
			sqlCommand.Dispose();
		}
	}

	public class OleDbDataReader
	{
		private readonly SqliteDataReader sqlReader;

		internal OleDbDataReader(SqliteDataReader sqlReader)
		{
			this.sqlReader = sqlReader;
		}

		public object this[int i]
		{
			get { return sqlReader[i]; }
		}

		public object this[string name]
		{
			get { return sqlReader[name]; }
		}

		public bool Read()
		{
			return sqlReader.Read();
		}

		public void Close()
		{
			sqlReader.Close();
		}
	}

	public class OleDbDataAdapter
	{
		private readonly SqliteDataAdapter sqlAdapter;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			sqlAdapter = new SqliteDataAdapter(OleDbConnection.GetSqliteSql(selectCommandText), selectConnection.sqlConnection);
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			return sqlAdapter.Fill(dataSet, srcTable);
		}

		public void Dispose()
		{
			sqlAdapter.Dispose();
		}
	}
}
