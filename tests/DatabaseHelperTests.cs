/*
 * Tests DatabaseHelper against a private copy of support/data.mdb and tests its in-memory
 * DataTable and Hashtable helpers. SetUp copies the file to a random temp name and builds a Jet
 * OLE DB connection string for it. TearDown deletes the copy, so rows added through AddReminders
 * never carry over into another test. The OleDb types come through the extern alias app. OpenCount
 * walks /proc/self/fd to see whether a reader still holds the database file open.
 */
extern alias app;
using System.Collections;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;

namespace HumanDesk.Tests
{
	public class DatabaseHelperTests
	{
		private DatabaseHelper myDb = new DatabaseHelper();
		private string strDataFile;
		private string strConnectionString;

		[SetUp]
		public void CopyDataFile()
		{
			// Each test gets a fresh name, so no two tests share or lock the same file.
			strDataFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mdb");
			File.Copy(Application.StartupPath + "/support/data.mdb", strDataFile);
			strConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source = " + strDataFile;
		}

		[TearDown]
		public void DeleteDataFile()
		{
			File.Delete(strDataFile);
		}

		private void AddReminders(params int[] arrIds)
		{
			ArrayList arrSql = new ArrayList();
			foreach(int intId in arrIds)
				arrSql.Add("insert into remind(r_id,r_title) values(" + intId + ",'r" + intId + "')");
			Assert.That(myDb.RunSqlList(strConnectionString, arrSql), Is.True);
		}

		[Test]
		public void RunSqlList_CommitsAllStatements()
		{
			AddReminders(1, 2, 3);

			OleDbConnection conn = new OleDbConnection(strConnectionString);
			// Ids 1, 2 and 3 give three rows, two of them with r_id above 1.
			Assert.That(myDb.GetTableRecordCount(conn, "select * from remind"), Is.EqualTo(3));
			Assert.That(myDb.GetTableRecordCount(conn, "select * from remind where r_id > 1"), Is.EqualTo(2));
		}

		/// <summary>
		/// readlink returns the number of bytes it wrote, or -1, and adds no terminating zero. That
		/// is why only intLength bytes are decoded below.
		/// </summary>
		[DllImport("libc")]
		private static extern int readlink(string path, byte[] buf, int bufsiz);

		/// <summary>
		/// How many of this process's open files are the given file.
		/// </summary>
		private static int OpenCount(string strFile)
		{
			int intCount = 0;
			byte[] arrPath = new byte[4096];
			// Each entry is a symbolic link to whatever that descriptor has open. This needs a
			// /proc file system, as on Linux.
			foreach(string strFd in Directory.GetFileSystemEntries("/proc/self/fd"))
			{
				int intLength = readlink(strFd, arrPath, arrPath.Length);
				// The comparison is an exact string match with the absolute path that SetUp built
				// from the temp folder.
				if(intLength > 0 && Encoding.UTF8.GetString(arrPath, 0, intLength) == strFile)
					intCount++;
			}
			return intCount;
		}

		[Test]
		public void GetTableOleDbDataReader_ReadsRowsAndClosingFreesTheFile()
		{
			AddReminders(5);
			app::System.Data.OleDb.OleDbDataReader reader = myDb.GetTableOleDbDataReader("select r_title from remind", strConnectionString);
			Assert.That(reader.Read(), Is.True);
			Assert.That(reader["r_title"], Is.EqualTo("r5"));
			// The test requires the reader to keep the file open while it lives, and to release it
			// on Close. So the reader must own its connection.
			Assert.That(OpenCount(strDataFile), Is.GreaterThan(0));

			reader.Close();
			Assert.That(OpenCount(strDataFile), Is.EqualTo(0));
		}

		[Test]
		public void GetMaxNum_OneOnEmptyTableThenMaxPlusOne()
		{
			OleDbConnection conn = new OleDbConnection(strConnectionString);
			// An empty table gives 1. With ids 4 and 7 the result is 7 + 1 = 8, not the row count
			// plus one.
			Assert.That(myDb.GetMaxNum(conn, "remind", "r_id"), Is.EqualTo(1));

			AddReminders(4, 7);
			Assert.That(myDb.GetMaxNum(conn, "remind", "r_id"), Is.EqualTo(8));
		}

		[Test]
		public void IsConnected_FalseForMissingFile()
		{
			Assert.That(myDb.IsConnected(strConnectionString), Is.True);
			// Appending ".missing" makes Data Source name a file that does not exist.
			Assert.That(myDb.IsConnected(strConnectionString + ".missing"), Is.False);
		}

		[Test]
		public void HashTableSql_QuotesDoubledEmptyValuesLeftOut()
		{
			Hashtable ht = new Hashtable();
			ht["r_title"] = "It's";
			ht["r_content"] = "";

			// The apostrophe is doubled, so It's becomes It''s. The empty r_content is left out of
			// both statements, and the where clause follows a single space.
			Assert.That(myDb.GetHashTableAddSql("remind", ht), Is.EqualTo("insert into remind(r_title) values('It''s')"));
			Assert.That(myDb.GetHashTableUpdateSql("remind", ht, "where r_id=1"), Is.EqualTo("update remind set r_title='It''s' where r_id=1"));
		}

		private DataTable MakeTable()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("kind");
			dt.Columns.Add("num");
			dt.Columns.Add("rate");
			dt.Columns.Add("day");
			dt.Columns.Add("amount");
			// Every column is untyped text, so the helpers have to parse numbers and dates from
			// strings.
			dt.Rows.Add(new object[] { "a", "1", "1.5", "2005-01-01", "10" });
			dt.Rows.Add(new object[] { "A", "2", "2.5", "2005-01-02", "20" });
			// The amount "x" is not a number, so the sum helpers have to skip it.
			dt.Rows.Add(new object[] { "b", "1", "1.5", "2005-01-01", "x" });
			return dt;
		}

		[Test]
		public void GetDataTableFieldSum_SkipsValuesThatAreNoNumbers()
		{
			// 10 + 20 = 30, with "x" skipped. A column that does not exist gives 0.
			Assert.That(myDb.GetDataTableFieldSum(MakeTable(), "amount"), Is.EqualTo(30));
			Assert.That(myDb.GetDataTableFieldSum(MakeTable(), "none"), Is.EqualTo(0));
		}

		[Test]
		public void GetDataTableFieldSumByCondition_EachConditionType()
		{
			DataTable dt = MakeTable();
			// Type 1 matches text with column name and value case ignored, so a and A give 10 + 20
			// = 30. Type 2 matches num 1 and gives 10. Type 3 matches rate 2.5 and gives 20. Type
			// 4 matches the day of rows a and b and gives 10. Unknown type 9 applies no condition
			// and gives 30.
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "KIND", "a", 1), Is.EqualTo(30));
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "num", "1", 2), Is.EqualTo(10));
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "rate", "2.5", 3), Is.EqualTo(20));
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "day", "2005-01-01", 4), Is.EqualTo(10));
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "kind", "A", 9), Is.EqualTo(30));
		}

		[Test]
		public void GetDataTableFieldSumByCondition_ZeroForValueOfWrongType()
		{
			DataTable dt = MakeTable();
			// A value that cannot be parsed as the condition's type gives 0 rather than throwing.
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "num", "one", 2), Is.EqualTo(0));
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "rate", "half", 3), Is.EqualTo(0));
			Assert.That(myDb.GetDataTableFieldSumByCondition(dt, "amount", "day", "someday", 4), Is.EqualTo(0));
		}

		[Test]
		public void GetDataTableValueList_JoinsWithSign()
		{
			// Values are joined in row order with no trailing sign.
			Assert.That(myDb.GetDataTableValueList(MakeTable(), "kind", "|"), Is.EqualTo("a|A|b"));
		}

		[Test]
		public void FormatDataTableColumns_RenamesMatchingColumns()
		{
			Hashtable ht = new Hashtable();
			// The key's case need not match the column's. The new name is trimmed and set as both
			// ColumnName and Caption, while columns without a key keep their names.
			ht["KIND"] = " 类别 ";
			DataTable dt = myDb.FormatDataTableColumns(MakeTable(), ht);

			Assert.That(dt.Columns[0].ColumnName, Is.EqualTo("类别"));
			Assert.That(dt.Columns[0].Caption, Is.EqualTo("类别"));
			Assert.That(dt.Columns[1].ColumnName, Is.EqualTo("num"));
		}

		[Test]
		public void GetHashtableKeyValue_KeyIgnoresCaseAndSpaces()
		{
			Hashtable ht = new Hashtable();
			ht["PopServer"] = "localhost";

			// The key is trimmed and matched without regard to case. A missing key gives an empty
			// string, not null.
			Assert.That(myDb.GetHashtableKeyValue(ht, " popserver "), Is.EqualTo("localhost"));
			Assert.That(myDb.GetHashtableKeyValue(ht, "PopUser"), Is.EqualTo(""));
		}
	}
}
