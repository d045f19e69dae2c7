/*
 * Builds OleDbConnection objects for Access files through the Jet 4.0 OLE DB provider, in three
 * overloads: a path alone, a path with a database password, and the application's own data file
 * under Config. Each overload checks that the file exists first. If it doesn't, the user sees an
 * error box and the caller gets null. Otherwise the caller gets a connection that is not yet open,
 * and must open and close it itself.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.OleDb;
using JSeoHelper.Utils;

namespace JSeoHelper.DB
{
    class AccessDB
    {
        /// <summary>
        /// 连接ACCESS数据库
        /// </summary>
        /// <param name="filePath">ACCESS数据库所在文件路径</param>
        /// <returns>返回连接对象</returns>
        public OleDbConnection CreateLocalConnection(String filePath)
        {
            OleDbConnection Conn = null;
            //检查文件是否存在
            if (GeneralUtil.FileIsExist(filePath))
            {
                //设置连接字符串
                String ConnectString = "Provider=Microsoft.Jet.OleDb.4.0;";
                // Only the Data Source is set, so a file protected by a database password fails
                // when the connection is opened, not here.
                ConnectString += "Data Source=" + filePath;

                //创建连接对象
                Conn = new OleDbConnection(ConnectString);
            }
            else
            {
                MessageBox.Show("数据库出错！");
                // AccessOperate and MonitoringOperate call Open directly on the result, so after
                // this box a missing file ends in their catch blocks.
                return null;
            }
            //返回连接对象
            return Conn;
        }

        /// <summary>
        /// 连接ACCESS数据库
        /// </summary>
        /// <param name="filePath">ACCESS数据库所在文件路径</param>
        /// <param name="userName">连接数据库的用户名</param>
        /// <param name="password">连接数据库的密码</param>
        /// <returns>返回连接对象</returns>
        public OleDbConnection CreateLocalConnection(String filePath, String userName, String password)
        {
            OleDbConnection Conn = null;
            //检查文件是否存在
            if (GeneralUtil.FileIsExist(filePath))
            {
                //设置连接字符串
                String ConnectString = "Provider=Microsoft.Jet.OleDb.4.0;";
                // The password is quoted where it holds ';', '=' or quotes, so it stays one value.
                ConnectString += "Data Source=" + filePath + ";persist security info=false;";
                StringBuilder builder = new StringBuilder(ConnectString);
                // AppendKeyValuePair adds a ';' separator only when the builder doesn't already
                // end in one, so the string above needs no extra separator.
                DbConnectionStringBuilder.AppendKeyValuePair(builder, "Jet OLEDB:Database Password", password);
                ConnectString = builder.ToString();

                //创建连接对象
                Conn = new OleDbConnection(ConnectString);
            }
            else
            {
                MessageBox.Show("数据库出错！" );
                return null;
            }
            //返回连接对象
            return Conn;
        }

        public OleDbConnection CreateLocalConnection(String userName, String password)
        {
            // The path is relative, so which file is found depends on the process's current
            // directory.
            String filePath = "Config\\JData.mdb";
            OleDbConnection Conn = null;
            //检查文件是否存在
            if (GeneralUtil.FileIsExist(filePath))
            {
                //设置连接字符串
                String ConnectString = "Provider=Microsoft.Jet.OleDb.4.0;";
                ConnectString += "Data Source=" + filePath + ";persist security info=false;Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";

                //创建连接对象
                Conn = new OleDbConnection(ConnectString);
            }
            else
            {
                MessageBox.Show("数据库出错！");
                return null;
            }
            //返回连接对象
            return Conn;
        }
    }
}
