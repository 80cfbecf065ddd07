/*
 * Wraps SQL Server access around a connection string built once in the constructor. Each query
 * method opens its own connection, runs one command and disposes it, so no connection is held
 * between calls. CheckConnection turns any failure into false, while Query_dt and GetSingle let
 * exceptions reach the caller. SqlLocator gives fixed local server names without querying the
 * network.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Utility.DataSource
{
    /// <summary>
    /// SQL Server 访问
    /// </summary>
    public class MSSQL_OP
    {
        private string _connectionString;

        /// <summary>
        /// 只拼连接串，不连接；端口为空时用默认端口
        /// </summary>
        public MSSQL_OP(string serverName, string serverPort, string dataBaseName, string userName, string passWord)
        {
            // Example: server "db01" with port "1433" gives data source "db01,1433". The builder
            // quotes values where needed, so a password containing ';' stays intact.
            string dataSource = string.IsNullOrEmpty(serverPort) ? serverName : serverName + "," + serverPort;
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = dataSource;
            builder.InitialCatalog = dataBaseName;
            builder.UserID = userName;
            builder.Password = passWord;
            _connectionString = builder.ConnectionString;
        }

        /// <summary>
        /// 能打开连接时为 true，否则 false
        /// </summary>
        public bool CheckConnection()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    // Returning inside the using still disposes the connection, so the test leaves
                    // nothing open.
                    conn.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 当前数据库的用户表，第 0 列为表名
        /// </summary>
        public DataTable GetDataTable()
        {
            // sysobjects rows with xtype 'U' are user tables; sorting by name gives a stable list.
            return Query_dt("select name from sysobjects where xtype='U' order by name");
        }

        /// <summary>
        /// 执行 SQL 并返回结果表；没有结果集时返回空表
        /// </summary>
        public DataTable Query_dt(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(_connectionString))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, conn))
            {
                // Fill opens the closed connection itself and closes it again afterwards.
                da.Fill(dt);
            }
            return dt;
        }

        public object GetSingle(string sql)
        {
            using (SqlConnection conn = new SqlConnection(_connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                // Yields the first column of the first row, null when there are no rows, or
                // DBNull.Value when that cell is SQL NULL.
                return cmd.ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// 查找本机 SQL Server 实例
    /// </summary>
    public static class SqlLocator
    {
        /// <summary>
        /// 只给本机的名称，不做网络广播（SqlDataSourceEnumerator 会向 1434 端口广播）
        /// </summary>
        public static string[] GetLocalSqlServerNamesWithSqlClientFactory()
        {
            // Three spellings of the same local machine: its name, the "(local)" alias and the
            // loopback address.
            return new string[] { Environment.MachineName, "(local)", "127.0.0.1" };
        }
    }
}
