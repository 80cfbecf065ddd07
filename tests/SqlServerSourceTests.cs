/*
 * Checks that an MSSQL label data source reads rows from a SQL Server database: a row is inserted
 * with SqlClient, the MSSQL_OP helper is checked on its own, and DesignCoreUtility.GetDataSource
 * then reads the table back into a DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DesignCore;
using DesignCore.Other;
using Utility.DataSource;
using Xunit;

namespace DalveRex.Tests
{
    /// <summary>
    /// A label data source of type MSSQL, read from the SQL Server stand-in (stubs/SqlServer, started by .ci/run).
    /// </summary>
    public class SqlServerSourceTests
    {
        /// <summary>
        /// Connection settings shared by the insert and by both read paths, which all address the
        /// same database.
        /// </summary>
        internal const string Server = "127.0.0.1", Port = "1433", Database = "GTS", User = "sa", Password = "GtsStandIn2024";

        [Fact]
        public void AnMssqlSourceReadsItsTableThroughSqlClient()
        {
            // A 12-hex-digit slice of a new GUID makes the row's key unique, so rows left by
            // earlier runs cannot match the Single lookup below.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (SqlConnection cn = new SqlConnection("Data Source=" + Server + "," + Port + ";Initial Catalog=" + Database + ";User ID=" + User + ";Password=" + Password + ";"))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("insert into Code (Data1, Data2) values (@d1, @d2)", cn);
                cmd.Parameters.AddWithValue("@d1", code);
                // AddWithValue with a .NET string sends an nvarchar parameter, which keeps the
                // Chinese text intact.
                cmd.Parameters.AddWithValue("@d2", "测试");
                cmd.ExecuteNonQuery();
            }

            MSSQL_OP op = new MSSQL_OP(Server, Port, Database, User, Password);
            Assert.True(op.CheckConnection());
            // GetDataTable lists the database's tables, with each table's name in the first
            // column.
            Assert.Contains("Code", op.GetDataTable().Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Empty(op.Query_dt("select * from Code where Data1 = 'no such code'").Rows);

            DataSource ds = new DataSource
            {
                DataSourceType = "MSSQL",
                DBServerName = Server,
                DBServerPort = Port,
                DataBaseName = Database,
                UserName = User,
                PassWord = Password,
                DataBaseTableName = "Code"
            };
            DataTable dt = DesignCoreUtility.GetDataSource(ds);
            DataRow row = dt.Rows.Cast<DataRow>().Single(r => r["Data1"].ToString() == code);
            Assert.Equal("测试", row["Data2"]);
        }
    }
}
