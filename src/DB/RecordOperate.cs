/*
 * Stores and reads short text records in the t_record table of a local Access database through
 * OleDb, opening one connection and transaction per call. AddRecord first looks for a row with the
 * same ModuleName and RecordText and inserts only when none exists, building the INSERT column
 * list from the keys of the caller's Hashtable. LoadRecord returns every RecordText of one module.
 * Both hand their connection, reader and transaction to CloseObj when done, and report failure
 * through their return value rather than by throwing.
 */
using System;
using System.Collections;
using JSeoHelper.DB;
using System.Data.OleDb;

namespace JSeoHelper.DB
{
	/// <summary>
	/// Record操作模块
	/// </summary>
	internal class RecordOperate
	{
		/// <summary>
		/// 释放DB对象
		/// </summary>
		/// <param name="localConn">连接对象</param>
		/// <param name="odr">数据读取对象</param>
		/// <param name="tran">事务对象</param>
		public void CloseObj(OleDbConnection localConn,OleDbDataReader odr,OleDbTransaction tran)
		{
			// Each argument is checked for null, so callers can pass whatever they managed to
			// create before a failure.
			if(null != localConn)
			{
				localConn.Close();
				localConn = null;
			}
			if(null != odr)
			{
				odr.Close();
				odr = null;
			}
			if(null != tran)
			{
				tran.Dispose();
			}
		}

		/// <summary>
		/// 添加record记录
		/// </summary>
		/// <param name="hashtable">参数</param>
		/// <returns>返回索引key</returns>
		public Hashtable AddRecord(Hashtable hashtable)
		{
			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			OleDbCommand cmd = null;
			OleDbDataReader odr = null;
			// FlagCode reports the outcome: "0" means inserted, "1" means an identical
			// ModuleName/RecordText row already exists, and "2" means an exception was caught and
			// the transaction rolled back.
			Hashtable retHashTable = new Hashtable();
			retHashTable.Add("FlagCode","0");
			string strSql = "";
			try
			{
				conn = new AccessDB().CreateLocalConnection("","");
				conn.Open();
				tran = conn.BeginTransaction();

				cmd = new OleDbCommand();
				cmd.Connection = conn;
				cmd.Transaction = tran;

				//check数据
				if(hashtable.ContainsKey("ID"))
					hashtable.Remove("ID");

				// ID has been removed from the caller's own Hashtable above, so the insert never
				// supplies it. ModuleName and RecordText must be present: a missing key gives
				// null, ToString throws, and the catch turns that into FlagCode "2".
				string moduleName = hashtable["ModuleName"].ToString();
				string recordText = hashtable["RecordText"].ToString();
				// OleDb binds parameters by position, not by name, so they are added in the same
				// order as their placeholders appear.
				strSql = "SELECT ID FROM t_record WHERE ModuleName=@ModuleName"
					+ " AND RecordText=@RecordText";

				cmd.CommandText = strSql;
				cmd.Parameters.Add("@ModuleName",OleDbType.VarChar).Value = moduleName;
				cmd.Parameters.Add("@RecordText",OleDbType.VarChar).Value = recordText;
				odr = cmd.ExecuteReader();
				bool isFind = false;
				// Only the existence of a first row matters, so the loop stops after it.
				while(odr.Read())
				{
					isFind = true;
					break;
				}
				if(isFind)
				{
					// For a duplicate, no insert takes place and nothing is committed.
					retHashTable["FlagCode"] = "1";
					CloseObj(conn,odr,tran);
					return retHashTable;
				}
				// The reader must be closed before the same connection can run the INSERT.
				odr.Close();
				cmd.Parameters.Clear();

				// The column list and the placeholder list come from two passes over the same
				// unchanged Hashtable, so they share one order. For example, keys ModuleName and
				// RecordText give "INSERT INTO t_record (ModuleName,RecordText) VALUES
				// (@ModuleName,@RecordText)", in whatever order the table yields them.
				int countFlag = 0;
				strSql = "INSERT INTO t_record (";
				foreach(DictionaryEntry de in hashtable)
				{
					if( countFlag == 0 ) strSql += de.Key;
					else if( countFlag > 0 ) strSql += "," + de.Key;
					countFlag++;
				}
				strSql += ") VALUES (";
				countFlag = 0;
				foreach(DictionaryEntry de in hashtable)
				{
					if( countFlag == 0 ) strSql += "@" + de.Key;
					else if( countFlag > 0 ) strSql += ",@" + de.Key;
					countFlag ++;
				}
				strSql += ")";

				cmd.CommandText = strSql;
				// A third pass adds the parameters in that same order to match the positional
				// placeholders, and every value is sent as VarChar.
				foreach(DictionaryEntry de in hashtable)
				{
					cmd.Parameters.Add("@" + de.Key,OleDbType.VarChar);
					cmd.Parameters["@" + de.Key].Value = de.Value;
				}
				cmd.ExecuteNonQuery();

				tran.Commit();
			}
			catch(Exception ex)
			{
				// tran is still null when the failure came before BeginTransaction, for example
				// when the connection could not open.
				if(null != tran)
					tran.Rollback();
				Console.WriteLine(ex.Message);
				retHashTable["FlagCode"] = "2";
				return retHashTable;
			}
			finally
			{
				CloseObj(conn,odr,tran);
			}
			return retHashTable;
		}

		/// <summary>
		/// 读取record记录
		/// </summary>
		/// <param name="moduleName">模块名</param>
		/// <returns>返回结果</returns>
		public ArrayList LoadRecord(string moduleName)
		{
			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			OleDbCommand cmd = null;
			OleDbDataReader odr = null;
			ArrayList retArrayList = new ArrayList();
			string strSql = "";
			try
			{
				conn = new AccessDB().CreateLocalConnection("","");
				conn.Open();
				tran = conn.BeginTransaction();

				cmd = new OleDbCommand();
				cmd.Connection = conn;
				cmd.Transaction = tran;

				strSql = "SELECT RecordText FROM t_record";
				strSql += " WHERE ModuleName=@ModuleName";

				cmd.CommandText = strSql;
				cmd.Parameters.Add("@ModuleName",OleDbType.VarChar).Value = moduleName;
				odr = cmd.ExecuteReader();

				while(odr.Read())
				{
					// Convert.ToString turns a DBNull RecordText into an empty string.
					retArrayList.Add(Convert.ToString(odr["RecordText"]));
				}
			}
			catch(Exception ex)
			{
				if(null != tran)
					tran.Rollback();
				Console.WriteLine(ex.Message);
				// On any failure an empty list is returned, so a caller cannot tell an error apart
				// from a module with no records.
				return (new ArrayList());
			}
			finally
			{
				CloseObj(conn,odr,tran);
			}
			return retArrayList;
		}
	}
}
