/*
 * Inserts, updates, deletes and reads rows of the monitoring tables in the application's own
 * Access file. Each call opens a fresh connection through AccessDB's fixed-file overload and
 * closes it through CloseObj in finally. Rows travel as Hashtables keyed by column name, and the
 * column lists and parameter names of the SQL are built from those keys. Values are bound as text,
 * except the ID in updates. AddMonitoring commits its insert and then calls LoadMonitoringByField,
 * on a second connection, to read the new row back by site name and URL. Failures are caught and
 * reported through a FlagCode entry, a bool or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace JSeoHelper.DB
{
    class MonitoringOperate
    {
        /// <summary>
        /// 关闭对象
        /// </summary>
        /// <param name="localConn">连接</param>
        /// <param name="odr">DataReader类</param>
        /// <param name="tran">事务</param>
        public void CloseObj(OleDbConnection localConn, OleDbDataReader odr, OleDbTransaction tran)
        {
            //如果连接对象不为空
            if (null != localConn)
            {
                //关闭连接
                localConn.Close();
                //释放资源
                localConn = null;
            }

            //如果OleDbDataReader对象不为空
            if (null != odr)
            {
                //关闭OleDbDataReader对象
                odr.Close();
                //释放资源
                odr = null;
            }

            //如果事务对象不为空
            if (null != tran)
            {
                //释放事务对象
                tran.Dispose();
            }
        }

        /// <summary>
        /// 添加监测记录
        /// </summary>
        /// <param name="hashMap"></param>
        /// <returns></returns>
        public Hashtable AddMonitoring(Hashtable hashMap)
        {
            OleDbConnection localConn = null;
            OleDbTransaction tran = null;
            OleDbCommand cmd = null;
            OleDbDataReader odr = null;
            Hashtable retHashtable = new Hashtable();
            // FlagCode "0" marks success; the catch changes it to "2", and callers read it instead
            // of catching an exception.
            retHashtable.Add("FlagCode", "0");
            String sqlText = "";
            try
            {

                AccessDB access = new AccessDB();
                // This overload opens the application's own data file under Config.
                localConn = access.CreateLocalConnection("", "");
                localConn.Open();
                tran = localConn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = localConn;
                cmd.Transaction = tran;

                if (hashMap.ContainsKey("ID"))
                {
                    // ID is dropped so the database supplies it; the removal changes the caller's
                    // Hashtable as well, since it is the same object.
                    hashMap.Remove("ID");
                }

                int countflag = 0;
                // Example: {SiteName: "a", SiteUrl: "b"} becomes INSERT INTO t_monitoring_site
                // (SiteName,SiteUrl) VALUES (@SiteName,@SiteUrl). Columns, values and parameters
                // come from three enumerations of the same unchanged Hashtable, which follow the
                // same order, so their positions line up although that order needn't be insertion
                // order.
                sqlText = "INSERT INTO t_monitoring_site (";
                foreach (DictionaryEntry entry in hashMap)
                {
                    if (countflag == 0)
                        sqlText += entry.Key;
                    else if (countflag > 0)
                        sqlText += "," + entry.Key;
                    countflag++;
                }
                sqlText += ") VALUES (";
                countflag = 0;
                foreach (DictionaryEntry entry in hashMap)
                {
                    if (countflag == 0)
                        sqlText += "@" + entry.Key;
                    else if (countflag > 0)
                        sqlText += ",@" + entry.Key;
                    countflag++;
                }
                sqlText += ")";
                cmd.CommandText = sqlText;
                foreach (DictionaryEntry entry in hashMap)
                {
                    // Every value is bound as VarChar text. OleDb ignores the names and binds by
                    // position, so these additions must follow the VALUES list, which the shared
                    // enumeration order gives.
                    cmd.Parameters.Add("@" + entry.Key, OleDbType.VarChar);
                    cmd.Parameters["@" + entry.Key].Value = entry.Value;
                }
                cmd.ExecuteNonQuery();
                // Committed before the read-back, because that runs on a second connection outside
                // this transaction.
                tran.Commit();

                String[] field = { "SiteName", "SiteUrl" };
                String[] key = {
                                 Convert.ToString(hashMap["SiteName"]),
                                 Convert.ToString(hashMap["SiteUrl"])
                               };
                // Finds the inserted row by name and URL so it comes back with the ID the database
                // gave it; earlier rows with the same pair are returned too. A missing SiteName or
                // SiteUrl becomes an empty string in the lookup.
                ArrayList newArrayList = LoadMonitoringByField(field, key, "t_monitoring_site");
                // LoadMonitoringByField catches its own errors and returns an empty list, so a
                // failed read-back leaves FlagCode at "0" with an empty NewMonitoring list.
                retHashtable.Add("NewMonitoring", newArrayList);
            }
            catch (Exception ex)
            {
                if (null != tran) tran.Rollback();
                Console.WriteLine(ex.Message);
                retHashtable["FlagCode"] = "2";
                return retHashtable;
            }
            finally
            {
                CloseObj(localConn, odr, tran);
            }

            return retHashtable;
        }

        /// <summary>
        /// 根据字段信息删除监测记录
        /// </summary>
        /// <param name="field"></param>
        /// <param name="key"></param>
        /// <returns>删除失败时返回false</returns>
        public bool DeleteMonitoringByField(String[] field, String[] key)
        {
            OleDbConnection localConn = null;
            OleDbTransaction tran = null;
            OleDbCommand cmd = null;
            OleDbDataReader odr = null;
            String sqlText = "";
            try
            {
                AccessDB access = new AccessDB();
                localConn = access.CreateLocalConnection("", "");
                localConn.Open();
                tran = localConn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = localConn;
                cmd.Transaction = tran;
                // WHERE 1=1 lets each condition be appended with AND; with empty arrays nothing is
                // appended and every row of the table is deleted.
                sqlText = "DELETE FROM t_monitoring_site WHERE 1=1";
                for (int i = 0; i < field.Length; i++)
                {
                    // Field names go into the statement as written and must be column names. key
                    // needs at least as many entries, or the index throws and false is returned.
                    sqlText += " AND " + field[i] + "=@" + field[i];
                }
                cmd.CommandText = sqlText;

                for (int i = 0; i < field.Length; i++)
                {
                    cmd.Parameters.Add("@" + field[i], OleDbType.VarChar);
                    cmd.Parameters["@" + field[i]].Value = key[i];
                }
                // Matching no row still commits and returns true; only an exception gives false.
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (null != tran) tran.Rollback();
                Console.WriteLine(ex.Message);
                return false;
            }
            finally
            {
                CloseObj(localConn, odr, tran);
            }
            return true;
        }

        /// <summary>
        /// 根据ID修改监测记录
        /// </summary>
        /// <param name="hashMap"></param>
        /// <param name="tableName"></param>
        public Hashtable UpdateMonitoring(Hashtable hashMap, String tableName)
        {
            OleDbConnection localConn = null;
            OleDbTransaction tran = null;
            OleDbCommand cmd = null;
            OleDbDataReader odr = null;
            Hashtable retHashtable = new Hashtable();
            retHashtable.Add("FlagCode", "0");
            String sqlText = "";
            try
            {
                AccessDB access = new AccessDB();
                localConn = access.CreateLocalConnection("", "");
                localConn.Open();
                tran = localConn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = localConn;
                cmd.Transaction = tran;

                // ID must be held as a string: another type makes the cast throw, which gives
                // FlagCode "2". The removal also changes the caller's Hashtable.
                String key = (String)hashMap["ID"];
                hashMap.Remove("ID");
                int countflag = 0;
                // Example: {ID: "5", SiteName: "x"} with t_monitoring_site gives UPDATE
                // t_monitoring_site SET SiteName=@SiteName WHERE ID=@ID, with the table and column
                // names placed without brackets.
                sqlText = "UPDATE " + tableName + " SET ";
                foreach (DictionaryEntry entry in hashMap)
                {
                    if (countflag == 0)
                        sqlText += entry.Key + "=@" + entry.Key;
                    else if (countflag > 0)
                        sqlText += "," + entry.Key + "=@" + entry.Key;
                    countflag++;
                }
                sqlText += " WHERE ID=@ID";
                cmd.CommandText = sqlText;
                foreach (DictionaryEntry entry in hashMap)
                {
                    cmd.Parameters.Add("@" + entry.Key, OleDbType.VarChar);
                    cmd.Parameters["@" + entry.Key].Value = entry.Value;
                }
                // Added after the SET parameters because OleDb binds by position and WHERE ID=@ID
                // comes last in the statement.
                cmd.Parameters.Add("@ID", OleDbType.Integer);
                cmd.Parameters["@ID"].Value = key;
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (null != tran) tran.Rollback();
                Console.WriteLine(ex.Message);
                retHashtable["FlagCode"] = "2";
                return retHashtable;
            }
            finally
            {
                CloseObj(localConn, odr, tran);
            }

            return retHashtable;
        }

        /// <summary>
        /// 根据字段信息读取监测记录
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="field">字段名</param>
        /// <param name="key">对应上面字段名的值</param>
        /// <returns>返回满足条件的监测记录</returns>
        public ArrayList LoadMonitoringByField(String[] field, String[] key, String tableName)
        {
            OleDbConnection localConn = null;
            OleDbTransaction tran = null;
            OleDbCommand cmd = null;
            OleDbDataReader odr = null;
            ArrayList retArrayList = new ArrayList();
            String sqlText = "";
            try
            {
                AccessDB access = new AccessDB();
                localConn = access.CreateLocalConnection("", "");
                localConn.Open();
                tran = localConn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = localConn;
                cmd.Transaction = tran;
                // As in DeleteMonitoringByField, empty arrays add no condition and return every
                // row of the table.
                sqlText = "SELECT * FROM " + tableName + " WHERE 1=1";
                for (int i = 0; i < field.Length; i++)
                {
                    sqlText += " AND " + field[i] + "=@" + field[i];
                }
                cmd.CommandText = sqlText;

                for (int i = 0; i < field.Length; i++)
                {
                    cmd.Parameters.Add("@" + field[i], OleDbType.VarChar);
                    cmd.Parameters["@" + field[i]].Value = key[i];
                }
                odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    Hashtable hashTable = new Hashtable();
                    // Only these two tables are mapped; any other table name yields one empty
                    // Hashtable per row, so only the list's length tells anything.
                    if (tableName.Equals("t_monitoring_site"))
                    {
                        // Every column comes back as a string; a NULL value becomes an empty
                        // string through Convert.ToString.
                        hashTable.Add("ID", Convert.ToString(odr["ID"]));
                        hashTable.Add("SiteName", Convert.ToString(odr["SiteName"]));
                        hashTable.Add("SiteUrl", Convert.ToString(odr["SiteUrl"]));
                    }
                    else if (tableName.Equals("t_monitoring_time"))
                    {
                        hashTable.Add("ID", Convert.ToString(odr["ID"]));
                        hashTable.Add("MonitoringTime", Convert.ToString(odr["MonitoringTime"]));
                    }

                    retArrayList.Add(hashTable);
                }
                
            }
            catch (Exception ex)
            {
                if (null != tran) tran.Rollback();
                Console.WriteLine(ex.Message);
                // An error gives an empty list, the same result as no matching row.
                return new ArrayList();
            }
            finally
            {
                CloseObj(localConn, odr, tran);
            }

            return retArrayList;
        }
    }
}
