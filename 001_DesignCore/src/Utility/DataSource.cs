using System;
using System.Data;

namespace Utility.DataSource
{
    /// <summary>
    /// SQL Server 访问
    /// </summary>
    public class MSSQL_OP
    {
        private string _connectionString;

        public MSSQL_OP(string serverName, string serverPort, string dataBaseName, string userName, string passWord)
        {
            throw new NotImplementedException();
        }

        public bool CheckConnection()
        {
            throw new NotImplementedException();
        }

        public DataTable GetDataTable()
        {
            throw new NotImplementedException();
        }

        public DataTable Query_dt(string sql)
        {
            throw new NotImplementedException();
        }

        public object GetSingle(string sql)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 查找本机 SQL Server 实例
    /// </summary>
    public static class SqlLocator
    {
        public static string[] GetLocalSqlServerNamesWithSqlClientFactory()
        {
            throw new NotImplementedException();
        }
    }
}
