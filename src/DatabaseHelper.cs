/*
 * Wraps OleDb access for a desktop program. It checks that a connection string opens, fills
 * DataSets from SQL text, runs one statement or a batch inside a transaction, and builds insert
 * and update SQL from Hashtables. The query methods take an existing OleDbConnection and let the
 * data adapter open and close it. RunSql, RunSqlList and GetTableOleDbDataReader build their own
 * connection from a connection string. A second group works only in memory on DataTables and
 * Hashtables: it sums columns, joins values and renames columns, matching columns by caption
 * rather than by name. No state is kept between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections; 
using System.Windows.Forms; 

namespace HumanDesk
{
	/// <summary>
	/// Database operation class
	/// </summary>
	public class DatabaseHelper
	{
		/// <summary>
		/// Check the database connectable(Just for Access).
		/// </summary>
		/// <param name="strConnectionString">Connection string</param>
		/// <returns>Connectable(True), Non-Connectable(False)</returns>
		public bool IsConnected(string strConnectionString) 
		{
			bool Result = false;

			// The connection is created outside the try, so a malformed connection string throws
			// from the constructor instead of returning false.
			OleDbConnection conConnection=new OleDbConnection(strConnectionString); 
			try
			{
				// Any exception from Open, such as a missing file or an unknown provider, is
				// caught below and reported as false. The finally closes the connection either
				// way, and closing one that never opened does no harm.
				conConnection.Open();
				Result = true;
			}
			catch
			{
				Result = false;
			}
			finally
			{
				conConnection.Close();											
			}
			return Result;
		}

		/// <summary>
		/// Get the table's records count
		/// </summary>
		/// <param name="conConnection">An OleDb database connectiion object</param>
		/// <param name="strSql">Sql string</param>
		/// <returns>Total records count</returns>
		public  int GetTableRecordCount(OleDbConnection conConnection,string strSql)
		{						 
			// Fill opens the connection if it is closed and closes it again afterwards, so the
			// caller may pass it closed; a connection that was already open is left open.
			OleDbDataAdapter odaDataAdapter=new OleDbDataAdapter(strSql,conConnection) ;					
			DataSet dstTable = new DataSet();
			odaDataAdapter.Fill(dstTable,"dtTable");
			// The count comes from loading every row the query returns, so strSql decides what is
			// counted. A SELECT COUNT(*) query returns one row and therefore gives 1.
			int intCount=dstTable.Tables["dtTable"].Rows.Count;
			odaDataAdapter.Dispose();
			return intCount;		
		}

		/// <summary>
		/// Get DataSet object
		/// </summary>
		/// <param name="conConnection">An OleDb database connectiion object</param>
		/// <param name="strSql">Sql string</param>
		/// <returns>A DataSet object</returns>
		public DataSet GetTableDataSet(OleDbConnection conConnection,string strSql) 
		{						 
			// The table is always named dtTable inside the returned DataSet, so callers read it as
			// Tables["dtTable"] or Tables[0].
			OleDbDataAdapter odaDataAdapter=new OleDbDataAdapter(strSql,conConnection) ;					
			DataSet dstTable = new DataSet();
			odaDataAdapter.Fill(dstTable,"dtTable");
			return dstTable;		
		}

		/// <summary>
		/// Bind designated datagrid object
		/// </summary>
		/// <param name="conConnection">An OleDb database connectiion object</param>
		/// <param name="dgd">Target datagrid object</param>
		/// <param name="strSql">Sql string</param>
		public void BindDataGrid(OleDbConnection conConnection,DataGrid dgd,string strSql) 
		{						 	
			OleDbDataAdapter odaDataAdapter=new OleDbDataAdapter(strSql,conConnection) ;					
			DataSet dstTable = new DataSet();
			odaDataAdapter.Fill(dstTable,"dtTable");
			// The grid binds to the table's DefaultView, so sorting or filtering done through that
			// view shows in the grid without another query.
			dgd.DataSource=dstTable.Tables["dtTable"].DefaultView;
			odaDataAdapter.Dispose();		
			
		}

		/// <summary>
		/// Run sql string with use OleDb database connection object
		/// </summary>
		/// <param name="strConnectionString">The connection string of OleDb database connection object</param>
		/// <param name="strSql">Sql string</param>
		/// <returns>True: Success; False: Failure</returns>
		public bool RunSql(string strConnectionString,string strSql)
		{
			bool	Result=false;

			// A null or empty statement returns false without touching the database.
			if(strSql!=null && strSql!="")
			{
				OleDbConnection conn = new OleDbConnection(strConnectionString);
				// Open sits outside the try, so a connection failure propagates as an exception
				// rather than as a message box and a false result.
				conn.Open();
				// Even a single statement runs in an explicit transaction, so a failing statement
				// is rolled back rather than partly applied.
				OleDbTransaction tran = conn.BeginTransaction();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.Parameters.Clear();
				cmd.Transaction=tran;
				cmd.CommandText=strSql;
				cmd.CommandType=System.Data.CommandType.Text;
                
				try
				{
					cmd.ExecuteNonQuery();
					tran.Commit(); 
					Result=true;
				}
				catch(Exception e)
				{
					// The message box blocks until the user dismisses it, and the rollback runs
					// only after that.
					MessageBox.Show("Message="+e.Message);
					tran.Rollback();
					Result=false;
				}
				finally
				{
					tran=null;
					cmd.Transaction =null;
					cmd.Dispose();
					// Closing in finally releases the connection whether the statement committed
					// or rolled back.
					conn.Close();
     			}
			}
			return Result;
		}

		/// <summary>
		/// Run sql list with use OleDb database connection object
		/// </summary>
		/// <param name="strConnectionString">The connection string of OleDb database connection object</param>
		/// <param name="arrSqlList">Sql string array</param>
		/// <returns>True: Success; False: Failure</returns>
		public bool RunSqlList(string strConnectionString,ArrayList arrSqlList)
		{
			bool 		Result=false;
	
			// An empty list returns false without opening a connection, the same as an empty
			// statement in RunSql.
			if(arrSqlList.Count>0) 
			{
				OleDbConnection conn = new OleDbConnection(strConnectionString);
				conn.Open();
				OleDbTransaction tran = conn.BeginTransaction();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.Parameters.Clear();
				cmd.Transaction=tran;
				// One command and one transaction are reused for every statement; only CommandText
				// changes inside the loop.
				cmd.CommandType=System.Data.CommandType.Text;
                
				try
				{
					// Statements run in list order, so later ones can rely on rows written by
					// earlier ones. Each item becomes SQL through ToString.
					for (int i=0;i<=arrSqlList.Count-1;i++)
					{
						cmd.CommandText=arrSqlList[i].ToString(); 
						cmd.ExecuteNonQuery();
					}
					// Commit happens once, after the loop, so the batch is all-or-nothing. If the
					// third of five statements throws, the first two are rolled back and the last
					// two never run.
					tran.Commit(); 
					Result=true;
				}
				catch(Exception e)
				{
					MessageBox.Show("Message="+e.Message);
					tran.Rollback();
					Result=false;
				}
				finally
				{
					tran=null;
					cmd.Transaction =null;
					cmd.Dispose();
					conn.Close();
				}
			}
			return Result;
		}




		/// <summary>
		/// Get designated field's MAX record with use OleDb database connection object
		/// </summary>
		/// <param name="conConnection">An OleDb database connectiion object</param>
		/// <param name="strTableName">Designated table name</param>
		/// <param name="strFieldName">Designated field</param>
		/// <returns>The MAX record</returns>
		public int GetMaxNum(OleDbConnection conConnection,string strTableName,string strFieldName)
		{
			// Table and field names are pasted into the SQL text unquoted, so they must be valid
			// identifiers exactly as written.
			string strSql="select Max("+strFieldName+") from "+strTableName;	

			OleDbDataAdapter odaDataAdapter=new OleDbDataAdapter(strSql,conConnection) ;					
			DataSet dstTable = new DataSet();
			odaDataAdapter.Fill(dstTable,"dtTable");

			int		intResult=0;
			string	strResult="";

			// MAX over an empty table still returns one row holding DBNull. Its string form is
			// empty, so the check below leaves intResult at 0.
			if(dstTable.Tables["dtTable"].Rows.Count>0)
			{
				strResult=dstTable.Tables["dtTable"].Rows[0][0].ToString().Trim();
				if(strResult!=null && strResult!="")
					intResult=Convert.ToInt32(strResult);
			}	

			dstTable.Dispose();
			odaDataAdapter.Dispose();		
			// The result is the maximum plus one: a maximum of 41 returns 42, and an empty table
			// returns 1.
			intResult++;
			return intResult;
		}


		/// <summary>
		/// Get DataTable's SUM value from Designated FieldName
		/// </summary>
		/// <param name="dtData">A Data Grid Object(System.Data.DataTable)</param>
		/// <param name="strFieldName">Designated FieldName</param>
		/// <returns>SUM value(numerical value)</returns>
		public double GetDataTableFieldSum(DataTable dtData,string strFieldName)
		{
			// Columns are matched by trimmed Caption, case-sensitively. If several columns match,
			// the last one wins, because the loop does not stop at the first.
			int intSumColumn=-1;
			for(int j=0;j<=dtData.Columns.Count-1;j++)
				if(dtData.Columns[j].Caption.Trim()==strFieldName.Trim())
					intSumColumn=j;

			double dblResult=0;
			bool blnIsDouble=false;
			// An unknown field name leaves the index at -1, and the method returns 0 without
			// scanning any rows.
			if(intSumColumn>=0 && intSumColumn<=dtData.Columns.Count-1)
			{
				string strTemp="";
				for(int i=0;i<=dtData.Rows.Count-1;i++)
				{
					// Each cell is read through its string form. Cells that do not parse as double
					// are skipped instead of failing the sum, and this includes DBNull, whose
					// string is empty. For example, the values 10, "x" and 2.5 total 12.5.
					strTemp=dtData.Rows[i].ItemArray[intSumColumn].ToString();
					try{
						Convert.ToDouble(strTemp);
						blnIsDouble=true;
						}catch{blnIsDouble=false;}
					if(blnIsDouble)		
						dblResult+=Convert.ToDouble(strTemp);
				}
			}
			return  dblResult;
		}


		/// <summary>
		/// Get DataTable's SUM value from Designated FieldName
		/// Condition:the ConditionFieldValue is the one and only value
		/// </summary>
		/// <param name="p_dtData">A Data Grid Object(System.Data.DataTable)</param>
		/// <param name="p_strSumFieldName">Sum value Field Name</param>
		/// <param name="p_strConditionFieldName">Condition Field Name</param>
		/// <param name="p_strConditionFieldValue">Condition Value</param>
		/// <returns>SUM value(numerical value)</returns>
		/// <param name="p_intConditionFieldType">1: String; 2: Int32; 3: Double; 4: DateTime</param>
		public double GetDataTableFieldSumByCondition(DataTable p_dtData,string p_strSumFieldName,string p_strConditionFieldName,string p_strConditionFieldValue,int p_intConditionFieldType)
		{
			//1: String; 2: Int32; 3: Double; 4: DateTime
			int intConditionFieldType=p_intConditionFieldType;
			// Type codes outside 1 to 4 fall back to string comparison.
			if(intConditionFieldType<1 || intConditionFieldType>4) 
				intConditionFieldType=1;

			// For the numeric and date types the condition value is checked first, and if it does
			// not convert the whole sum is 0. This check is also what lets the loop below convert
			// the value again without a try.
			if(intConditionFieldType==2)
			{
				try
				{
					Convert.ToInt32(p_strConditionFieldValue);
				}
				catch
				{
					return 0;
				}
			}

			if(intConditionFieldType==3)
			{
				try
				{
					Convert.ToDouble(p_strConditionFieldValue);
				}
				catch
				{
					return 0;
				}
			}
			if(intConditionFieldType==4)
			{
				try
				{
					Convert.ToDateTime(p_strConditionFieldValue);
				}
				catch
				{
					return 0;
				}
			}

			int intSumFieldNameColumn=-1;
			int intConditionFieldNameColumn=-1;
			// Unlike GetDataTableFieldSum, captions here match ignoring case and surrounding
			// spaces; the last matching column still wins.
			for(int j=0;j<=p_dtData.Columns.Count-1;j++)
			{
				if(p_dtData.Columns[j].Caption.Trim().ToLower()==p_strSumFieldName.Trim().ToLower())
					intSumFieldNameColumn=j;
				if(p_dtData.Columns[j].Caption.Trim().ToLower()==p_strConditionFieldName.Trim().ToLower())
					intConditionFieldNameColumn=j;
			}

			double dblResult=0;
			string strTemp="";
			int intTemp=0;
			double dblTemp=0;
			DateTime dtTemp=DateTime.Now;
			bool blnIsDouble=false;
			// If either column is missing, no rows are read and 0 is returned.
			if(intSumFieldNameColumn>=0 && intSumFieldNameColumn<=p_dtData.Columns.Count-1 &&
				intConditionFieldNameColumn>=0 && intConditionFieldNameColumn<=p_dtData.Columns.Count-1)
			{
				string strSumFieldValue="";
				string strConditionFieldValue="";
				for(int i=0;i<=p_dtData.Rows.Count-1;i++)
				{
					strSumFieldValue=p_dtData.Rows[i].ItemArray[intSumFieldNameColumn].ToString();
					strConditionFieldValue=p_dtData.Rows[i].ItemArray[intConditionFieldNameColumn].ToString();

					// For strings, both sides are trimmed and lower-cased. With condition "A",
					// rows whose condition cell is "a " or "A" both count, so amounts 10 and 5
					// total 15, while a row under "B" is left out.
					if(intConditionFieldType==1)
					{
						strTemp="";
						try
						{
							strTemp=strConditionFieldValue.Trim().ToLower();
						}
						catch{strTemp="";}		
						if(strTemp==p_strConditionFieldValue.Trim().ToLower())
						{
							try{
								Convert.ToDouble(strSumFieldValue);
								blnIsDouble=true;
							}catch{blnIsDouble=false;}		
							if(blnIsDouble)		
								dblResult+=Convert.ToDouble(strSumFieldValue);
						}
					}
					// For integers, a row whose condition cell does not parse is skipped with
					// continue. The comparison is numeric, so a cell of "007" matches a condition
					// of "7".
					if(intConditionFieldType==2)
					{
						intTemp=0;
						try
						{
							intTemp=Convert.ToInt32(strConditionFieldValue);
						}
						catch{continue;}		
						if(intTemp==Convert.ToInt32(p_strConditionFieldValue))
						{
							try{
								Convert.ToDouble(strSumFieldValue);
								blnIsDouble=true;
							}catch{blnIsDouble=false;}		
							if(blnIsDouble)		
								dblResult+=Convert.ToDouble(strSumFieldValue);
						}
					}
					// Doubles are compared with exact equality after parsing, so values that
					// merely round to the same number do not match.
					if(intConditionFieldType==3)
					{
						dblTemp=0;
						try
						{
							dblTemp=Convert.ToDouble(strConditionFieldValue);
						}
						catch{continue;}		
						if(dblTemp==Convert.ToDouble(p_strConditionFieldValue))
						{
							try{
								Convert.ToDouble(strSumFieldValue);
								blnIsDouble=true;
							}catch{blnIsDouble=false;}		
							if(blnIsDouble)		
								dblResult+=Convert.ToDouble(strSumFieldValue);
						}
					}

					// Dates are compared as full DateTime values, so the time part must match as
					// well as the day.
					if(intConditionFieldType==4)
					{
						dtTemp=DateTime.Now;
						try
						{
							dtTemp=Convert.ToDateTime(strConditionFieldValue);
						}
						catch{dtTemp=DateTime.Now;}		
						if(dtTemp==Convert.ToDateTime(p_strConditionFieldValue))
						{
							try{
								Convert.ToDouble(strSumFieldValue);
								blnIsDouble=true;
							}catch{blnIsDouble=false;}		
							if(blnIsDouble)		
								dblResult+=Convert.ToDouble(strSumFieldValue);
						}
					}
				}
			}
			return  dblResult;
		}



		/// <summary>
		/// Get OleDb database DataReader object
		/// </summary>
		/// <param name="Sql">Sql string</param>
		/// <param name="strConnectionString">The connection string of OleDb database connection object</param>
		/// <returns>a OleDb database DataReader object</returns>
		public OleDbDataReader GetTableOleDbDataReader( string Sql,string strConnectionString)  
		{  
			// The connection opened here is handed to the reader: CommandBehavior.CloseConnection
			// closes it when the reader is closed, so the caller must close or dispose the reader
			// to release it.
			OleDbConnection conn = new OleDbConnection(strConnectionString);  
			conn.Open();  
			OleDbCommand cmd = new OleDbCommand(Sql, conn);  	
			OleDbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

			return dataReader;		
		}

		/// <summary>
		/// Return DataTable's designated field value list string.
		/// </summary>
		/// <param name="dtTable">Source DataTable Object</param>
		/// <param name="strFieldName">Designated Field Name(Must belongs to the souce DataTable Object)</param>
		/// <param name="strLinkSign">The link sign between the field record value</param>
		/// <returns>String</returns>
		public string GetDataTableValueList(System.Data.DataTable dtTable,string strFieldName,string strLinkSign) 
		{
			string strResult="";

			// Values are joined in row order with strLinkSign between them and none at the ends,
			// so rows "a" and "b" with "," give "a,b". An empty table gives an empty string, and a
			// DBNull cell adds an empty item. A column name that does not exist throws from the
			// row indexer.
			for(int i=0;i<=dtTable.Rows.Count-1;i++)
				if(i==0) 
					strResult=dtTable.Rows[i][strFieldName].ToString();
				else
					strResult=strResult+strLinkSign+dtTable.Rows[i][strFieldName].ToString();
			return strResult;

		}

		/// <summary>
		/// Return Sql string for insert table from a HashTable
		/// </summary>
		/// <param name="strTableName">The table that you want to add record into</param>
		/// <param name="ht">HashTable{Key,Value}.Key-->The field name of the target table.Value-->The field value that you want to insert into the target table.</param>
		/// <returns>String</returns>
		public string GetHashTableAddSql(string strTableName,Hashtable ht) 
		{
			string strFieldValue="";
			string strFieldName="";
			bool blnFirstRun=true;
			// Entries with a null or empty key or value are skipped, so a field cannot be set to
			// an empty string this way. Names and values are added in the same pass, so they stay
			// aligned whatever order the Hashtable enumerates in.
			foreach(DictionaryEntry de in ht)
				if(de.Key!=null 
					&& de.Value!=null 
					&& de.Key.ToString()!=""
					&& de.Value.ToString()!="")
					if(blnFirstRun) 
					{
						strFieldName=de.Key.ToString();
						// Every value is written as a quoted text literal with embedded single
						// quotes doubled: {Name: O'Neil} gives insert into T(Name)
						// values('O''Neil').
						strFieldValue="'"+de.Value.ToString().Replace("'","''")+"'";
						blnFirstRun=false;
					}else{
						strFieldName=strFieldName+","+de.Key.ToString();
						strFieldValue=strFieldValue+",'"+de.Value.ToString().Replace("'","''")+"'";
					}
			return "insert into "+strTableName+"("+strFieldName+") values("+strFieldValue+")";
		}

		/// <summary>
		/// Return Sql string for update table from a HashTable
		/// </summary>
		/// <param name="strTableName">The table that you want to add record into</param>
		/// <param name="ht">HashTable{Key,Value}.Key-->The field name of the target table.Value-->The field value that you want to update into the target table.</param>
		/// <param name="strCondition">Update record condition</param>
		/// <returns>String</returns>
		public string GetHashTableUpdateSql(string strTableName,Hashtable ht,string strCondition) 
		{
			string strSetList="";
			bool blnFirstRun=true;
			// The skipping and quoting rules match GetHashTableAddSql, and each field becomes
			// name='value'.
			foreach(DictionaryEntry de in ht)
				if(de.Key!=null 
					&& de.Value!=null 
					&& de.Key.ToString()!=""
					&& de.Value.ToString()!="")
					if(blnFirstRun)
					{
						strSetList=de.Key.ToString()+"='"+de.Value.ToString().Replace("'","''")+"'";
						blnFirstRun=false;
					}else
						strSetList=strSetList+","+de.Key.ToString()+"='"+de.Value.ToString().Replace("'","''")+"'";

			// strCondition is appended verbatim after one space, so it must carry its own WHERE
			// keyword. With "where ID=3" the result is update T set Name='Ann' where ID=3, and an
			// empty condition updates every row.
			return "update "+strTableName+" set "+strSetList+" "+strCondition+"";
		}

		/// <summary>
		/// Format a data grid by a Hashtable formated {strFromName,strToName}
		/// </summary>
		/// <param name="dtData">System.Data.DataTable object(datagrid)</param>
		/// <param name="ht">Hashtable{strFromName,strToName}</param>
		/// <returns>A formated System.Data.DataTable object(formated datagrid)</returns>
		public DataTable FormatDataTableColumns(DataTable dtData,Hashtable ht)
		{
			// The table passed in is changed in place, and the same instance is returned.
			foreach(DictionaryEntry de in ht)
			{
				if(de.Key!=null && de.Value!=null && de.Key.ToString()!="" && de.Value.ToString()!="")
				{
					for(int i=0;i<=dtData.Columns.Count-1;i++)
						if(dtData.Columns[i].Caption.Trim().ToLower()==de.Key.ToString().Trim().ToLower())
						{
							// Both Caption and ColumnName are set, so later lookups by either use
							// the new name. Because Hashtable order is not fixed, chained renames
							// such as a to b and b to c may or may not both apply to one column.
							dtData.Columns[i].Caption=de.Value.ToString().Trim();
							dtData.Columns[i].ColumnName=de.Value.ToString().Trim();
						}
				}
			}

			return dtData;
		}

		/// <summary>
		/// Get HashTable value by key
		/// </summary>
		/// <param name="ht">A Hashtable</param>
		/// <param name="strKey">Key</param>
		/// <returns>Value</returns>
		public string GetHashtableKeyValue(Hashtable ht,string strKey) 
		{
			// Both sides are trimmed and lower-cased, so " Name" finds an entry stored under
			// "name". The first match in enumeration order wins, and a miss returns an empty
			// string.
			string strTemp=strKey.Trim().ToLower();
			string strResult="";
			foreach(DictionaryEntry de in ht)
			{				
				if(de.Key!=null && de.Value!=null && de.Key.ToString()!="" && de.Key.ToString().Trim().ToLower()==strTemp)
				{
					strResult=de.Value.ToString();
					break;
				}
			}
			return strResult;
		}
	}
}
