/*
 * Lists the tables and columns of an Access file and rewrites one text column of a chosen table,
 * using the file path and password given to the constructor. ExecuteFilter reads every key and
 * text pair and passes each text through FilterStr's removals, replacements and character
 * conversions. It then writes the results back by key, all in one transaction. Each public method
 * opens its own connection through AccessDB and hands connection, reader and transaction to
 * CloseObj in finally. Failures are caught and logged to the console, then end as an empty list or
 * a message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using JSeoHelper.Utils;
using Excel = Microsoft.Office.Interop.Excel;
using JSeoHelper.WinForm;

namespace JSeoHelper.DB
{
    class AccessOperate
    {
        private String databasePath;
        private String password;

        /// <summary>
        /// Only stores the path and password; nothing is opened or checked until a method runs.
        /// </summary>
        public AccessOperate(String databasePath, String password)
        {
            this.databasePath = databasePath;
            this.password = password;
        }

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
        /// 获取ACCESS数据库中的所有表名
        /// </summary>
        /// <returns></returns>
        public ArrayList GetTables()
        {
            OleDbConnection localConn = null;
            OleDbTransaction tran = null;
            OleDbCommand cmd = null;
            OleDbDataReader odr = null;
            ArrayList retArrayList = new ArrayList();
            try
            {
                //创建连接对象，建立连接
                AccessDB access = new AccessDB();
                // Uses the password overload, so the stored password is applied as the Jet
                // database password.
                localConn = access.CreateLocalConnection(databasePath, "", password);
                // If the file is missing, localConn is null here, so Open throws and the catch
                // below shows its general message.
                localConn.Open();
                // Nothing in this method writes, so the transaction is never committed; the
                // rollback in the catch or the Dispose in CloseObj ends it.
                tran = localConn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = localConn;
                cmd.Transaction = tran;

                // The restriction array is catalog, schema, table name and table type; the "TABLE"
                // type keeps user tables and leaves out system tables and views.
                DataTable tablesDt = localConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                foreach (DataRow dr in tablesDt.Rows)
                {
                    // Column 2 of the tables schema rowset is TABLE_NAME.
                    String tableName = dr[2].ToString();
                    retArrayList.Add(tableName);
                }
            }
            catch (Exception ex)
            {
                if (null != tran) tran.Rollback();
                Console.WriteLine(ex.Message);
                // A wrong password is recognized only by this exact message text; every other
                // error text gets the general box.
                if (ex.Message.Equals("密码无效。")) {
                    MessageBox.Show("您输入的密码错误，请重新再试！");
                } else {
                    MessageBox.Show("ACCESS数据库打开失败！");
                }
                // Failure returns an empty list, so a caller sees the same result as for a file
                // with no tables.
                return new ArrayList();
            }
            finally
            {
                CloseObj(localConn, odr, tran);
            }

            return retArrayList;
        }

        /// <summary>
        /// 获取指定表中的所有字段名
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        public ArrayList GetFieldsByTable(String tableName)
        {
            OleDbConnection localConn = null;
            OleDbTransaction tran = null;
            OleDbCommand cmd = null;
            OleDbDataReader odr = null;
            ArrayList retArrayList = new ArrayList();
            String sqlText = "";
            try
            {
                //创建连接对象，建立连接
                AccessDB access = new AccessDB();
                localConn = access.CreateLocalConnection(databasePath, "", password);
                localConn.Open();
                tran = localConn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = localConn;
                cmd.Transaction = tran;
                //拼接SQL语句
                sqlText = "SELECT * FROM [" + tableName + "] WHERE 1<>1";
                // The condition 1<>1 matches no row, so the reader carries only the column list
                // and reads no data.
                cmd.CommandText = sqlText;

                odr = cmd.ExecuteReader();
                // FieldCount and GetName work on the empty result and give the columns in table
                // order.
                for (int i = 0; i < odr.FieldCount; i++)
                {
                    retArrayList.Add(odr.GetName(i));
                }
            }
            catch (Exception ex)
            {
                if (null != tran) tran.Rollback();
                Console.WriteLine(ex.Message);
                // Errors, including an unknown table name, give an empty list and show no message.
                return new ArrayList();
            }
            finally
            {
                CloseObj(localConn, odr, tran);
            }
            return retArrayList;
        }

        /// <summary>
        /// 处理页面内容
        /// </summary>
        /// <param name="filterListView">过滤列表</param>
        /// <param name="replaceListView">替换列表</param>
        public void ExecuteFilter(ListView filterListView, ListView replaceListView, String keyField, String tableName, String fieldName, Hashtable convertSel)
        {
            OleDbConnection localConn = null;
            OleDbTransaction tran = null;
            OleDbCommand cmd = null;
            OleDbDataReader odr = null;
            ArrayList retArrayList = new ArrayList();
            String sqlText = "";
            try
            {
                //创建连接对象，建立连接
                AccessDB access = new AccessDB();
                localConn = access.CreateLocalConnection(databasePath, "", password);
                localConn.Open();
                tran = localConn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = localConn;
                cmd.Transaction = tran;
                //拼接SQL语句
                sqlText = "SELECT [" + keyField + "],[" + fieldName + "] FROM [" + tableName + "]";
                cmd.CommandText = sqlText;
                odr = cmd.ExecuteReader();
                // All pairs are read into memory first, because the same command and connection
                // run the UPDATEs afterwards.
                while (odr.Read())
                {
                    Hashtable tmpHashtable = new Hashtable();
                    tmpHashtable.Add("Key", odr[keyField]);
                    // A NULL text value is kept as DBNull here; Convert.ToString below turns it
                    // into an empty string, which is what gets written back.
                    tmpHashtable.Add("Field", odr[fieldName]);
                    retArrayList.Add(tmpHashtable);
                }
                // Closed before any UPDATE runs on this connection; CloseObj closes it again
                // later, which has no further effect.
                odr.Close();

                foreach (Hashtable tmp in retArrayList)
                {
                    String key = Convert.ToString(tmp["Key"]);
                    String field = Convert.ToString(tmp["Field"]);
                    //处理关键字
                    field = FilterStr(field, filterListView, replaceListView, convertSel);

                    // Cleared because the same command object is reused for every row.
                    cmd.Parameters.Clear();
                    // Numeric keys are passed as the value read, so they keep the key column's type
                    // (a number, or a text code made of digits); other keys are passed as text.
                    if (GeneralUtil.IsNumber(key))
                    {
                        // OleDb binds parameters by position, not by name, so @Field has to be
                        // added before @Key to match their order in the statement.
                        sqlText = "UPDATE [" + tableName + "] SET [" + fieldName + "]=@Field WHERE [" + keyField + "]=@Key";
                        cmd.Parameters.AddWithValue("@Field", field);
                        cmd.Parameters.AddWithValue("@Key", tmp["Key"]);
                    }
                    else
                    {
                        sqlText = "UPDATE [" + tableName + "] SET [" + fieldName + "]=@Field WHERE [" + keyField + "]=@Key";
                        cmd.Parameters.AddWithValue("@Field", field);
                        cmd.Parameters.AddWithValue("@Key", key);
                    }
                    cmd.CommandText = sqlText;
                    // Each UPDATE hits every row with this key. With duplicate keys holding
                    // different texts, all of those rows end with the filtered text of the last
                    // one read.
                    cmd.ExecuteNonQuery();
                }

                // Every row is updated in one transaction, so an error in any row rolls back the
                // whole table and is reported.
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (null != tran) tran.Rollback();
                Console.WriteLine(ex.Message);
                // The rollback above has already run, so the message matches the file's state.
                MessageBox.Show("排除及替换操作失败，数据库未作修改！");
            }
            finally
            {
                CloseObj(localConn, odr, tran);
            }
        }

        /// <summary>
        /// 过滤与替换
        /// </summary>
        /// <param name="str"></param>
        /// <param name="filterListView"></param>
        /// <param name="replaceListView"></param>
        /// <param name="convertSel"></param>
        /// <returns></returns>
        private String FilterStr(String str, ListView filterListView, ListView replaceListView, Hashtable convertSel)
        {
            // Removals run first, then replacements in list order, then conversions. Example:
            // filter "ab" with replacement "a"→"ab" turns "aab" into "a" and then into "ab", so a
            // replacement can produce a filtered word.
            for (int i = 0; i < filterListView.Items.Count; i++)
            {
                String key = filterListView.Items[i].SubItems[0].Text;
                // An item whose text is empty makes Replace throw, and ExecuteFilter's catch turns
                // that into a rollback of the whole table.
                str = str.Replace(key, "");
            }
            for (int i = 0; i < replaceListView.Items.Count; i++)
            {
                String key = replaceListView.Items[i].SubItems[0].Text;
                String value = replaceListView.Items[i].SubItems[1].Text;
                // Each replacement sees the output of the earlier ones: "a"→"b" followed by
                // "b"→"c" turns "a" into "c".
                str = str.Replace(key, value);
            }
            // Hashtable enumeration order isn't defined, so when several conversions are on, such
            // as StoT and TtoS together, the order they apply in isn't fixed.
            foreach (DictionaryEntry de in convertSel)
            {
                String conversion = (String)de.Key;
                String val = (String)de.Value;
                // Keys and values are compared after Trim; a conversion is on only when its value
                // is exactly "1", and a value that isn't a string makes the cast throw.
                if (conversion.Trim().Equals("StoT") && (val.Trim().Equals("1")))
                {
                    str = FontConvert.ToTChinese(str);
                }
                if (conversion.Trim().Equals("TtoS") && (val.Trim().Equals("1")))
                {
                    str = FontConvert.ToSChinese(str);
                }
                if (conversion.Trim().Equals("ToFXZ") && (val.Trim().Equals("1")))
                {
                    str = FontConvert.ToFXZ(str);
                }
                if (conversion.Trim().Equals("ToPY") && (val.Trim().Equals("1")))
                {
                    str = FontConvert.Convert(str,true);
                }
                if (conversion.Trim().Equals("ToSBC") && (val.Trim().Equals("1")))
                {
                    str = FontConvert.ToSBC(str);
                }
                if (conversion.Trim().Equals("ToDBC") && (val.Trim().Equals("1")))
                {
                    str = FontConvert.ToDBC(str);
                }
            }
            return str;
        }
    }
}
