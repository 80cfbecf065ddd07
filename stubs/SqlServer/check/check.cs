// Check of the SQL Server stand-in with Mono's own SqlClient (System.Data.SqlClient in System.Data.dll).
// Build and run:  mcs check.cs -r:System.Data.dll && mono check.exe [connection string]
// It writes to the Code and PrintContent tables: rows it adds carry a fresh tag and are removed at the end.
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Runs a fixed sequence of checks against a SQL Server database through SqlClient and returns 0
/// only when none failed. Expect compares got and want by their string forms and adds the result to
/// the shared passed and failed counters. An exception that escapes the checks counts as one more
/// failure and ends the run. Rows it adds carry a random tag so later queries find only them, and
/// the final delete removes them from Code and PrintContent. The checks must run in order, because
/// each usp_CheckData result depends on the calls before it.
/// </summary>
class Check
{
    static int passed, failed;

    static void Expect(string what, object got, object want)
    {
        bool ok = Equals(Convert.ToString(got), Convert.ToString(want));
        if (ok) passed++; else failed++;
        Console.WriteLine((ok ? "ok   " : "FAIL ") + what + ": " + got + (ok ? "" : " (want " + want + ")"));
    }

    static int Main(string[] args)
    {
        string cs = args.Length > 0 ? args[0] : "Data Source=127.0.0.1,1433;Initial Catalog=GTS;User ID=sa;Password=GtsStandIn2024;";
        string tag = "chk" + Guid.NewGuid().ToString("N").Substring(0, 10);
        try
        {
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                Expect("connection check select 1", new SqlCommand("select 1", c).ExecuteScalar(), 1);

                // parameterised insert: SqlParameter -> RPC sp_executesql
                var ins = new SqlCommand("insert into Code (Data1, Data2) values (@d1, @d2)", c);
                ins.Parameters.Add(new SqlParameter("@d1", SqlDbType.NVarChar, 255) { Value = tag + "-A" });
                ins.Parameters.Add(new SqlParameter("@d2", DBNull.Value));
                Expect("parameterised insert rows", ins.ExecuteNonQuery(), 1);
                ins.Parameters["@d1"].Value = tag + "-B"; ins.Parameters["@d2"].Value = "中文" + tag;
                Expect("parameterised insert rows (2)", ins.ExecuteNonQuery(), 1);
                ins.Parameters["@d1"].Value = tag + "-C"; ins.Parameters["@d2"].Value = DBNull.Value;
                Expect("parameterised insert rows (3)", ins.ExecuteNonQuery(), 1);

                var dt = new DataTable();
                new SqlDataAdapter("select * from Code", c).Fill(dt);
                Expect("select * from Code has column SubAutoID", dt.Columns.Contains("SubAutoID") && dt.Columns["SubAutoID"].ColumnName == "SubAutoID", true);
                Expect("select * from Code rows with tag", dt.Select("Data1 like '" + tag + "%'").Length, 3);
                var sel = new SqlCommand("select SubAutoID,Data1,Data2,Data3,Data4,Data5 from [Code] where Data1 = @d", c);
                sel.Parameters.AddWithValue("@d", tag + "-B");
                using (var r = sel.ExecuteReader())
                {
                    Expect("parameterised select finds row", r.Read(), true);
                    Expect("Data2 (unicode) round trip", r["Data2"], "中文" + tag);
                    Expect("Data3 is DBNull", r["Data3"] is DBNull, true);
                    Expect("SubAutoID is int", r["SubAutoID"].GetType().Name, "Int32");
                }

                Func<string, object> check = code => new SqlCommand(string.Format(" exec [usp_CheckData] '{0}',{1},{2} ", code.Replace("'", "''"), 1, 0), c).ExecuteScalar();
                Expect("usp_CheckData first read", check(tag + "-A"), 1);
                Expect("usp_CheckData repeat", check(tag + "-A"), -2);
                Expect("usp_CheckData unknown code", check(tag + "-nope'x"), -1);
                Expect("usp_CheckData code in Data2", check("中文" + tag), 1);
                Expect("usp_CheckData NOREAD", check("NOREAD"), -1);
                Expect("usp_CheckData 2nd read of that row (Data1) is a repeat", check(tag + "-B"), -2);
                Expect("usp_CheckData 1st of 2 allowed", new SqlCommand("exec [usp_CheckData] '" + tag + "-C',2,0", c).ExecuteScalar(), 1);
                Expect("usp_CheckData 2nd of 2 allowed", new SqlCommand("exec usp_checkdata '" + tag + "-C', 2, 0", c).ExecuteScalar(), 1);
                Expect("usp_CheckData 3rd of 2 is repeat", new SqlCommand("exec dbo.usp_CheckData @code='" + tag + "-C', @repeatCount=2, @intervalMs=0", c).ExecuteScalar(), -2);
                Expect("usp_CheckData ignored inside interval", new SqlCommand("exec [usp_CheckData] '" + tag + "-C',9,60000", c).ExecuteScalar(), 0);
                var rp = new SqlCommand("exec [usp_CheckData] @c, 1, 0", c);
                rp.Parameters.AddWithValue("@c", tag + "-A");
                Expect("usp_CheckData through sp_executesql", rp.ExecuteScalar(), -2);

                // import: TempPrintContent (23 columns, by position) -> PrintContent
                var tmp = new SqlCommand("insert into TempPrintContent values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22)", c);
                for (int i = 0; i < 23; i++) tmp.Parameters.AddWithValue("@p" + i, i == 1 ? "Widget X" + tag : i == 8 ? (object)12 : "v" + i);
                Expect("insert into TempPrintContent", tmp.ExecuteNonQuery(), 1);
                tmp.Parameters["@p1"].Value = "Gadget " + tag; tmp.ExecuteNonQuery();
                var imp = new DataTable();
                new SqlDataAdapter("exec [usp_CreatePrintContentByImport] ", c).Fill(imp);
                Expect("usp_CreatePrintContentByImport gives no result set", imp.Columns.Count, 0);
                Expect("TempPrintContent emptied", new SqlCommand("select count(*) from TempPrintContent", c).ExecuteScalar(), 0);

                string w = " where 1=1  and GoodsName like '%" + ("x" + tag).Replace("'", "''") + "%' ";
                string sql = "select 系统编号=AutoID,货品编号=GoodsNo,货品名称=GoodsName,SKU,商品条码=GbCode,单位=Unit,类型=Types,  型号=Model,规格=Standard,包装数量=PackagesNumber,货品图片路径=GoodsImg,工厂=FactoryName,  打印模板路径=PrintTemplet,备注=Remark,自定义1=Custom1,自定义2=Custom2,自定义3=Custom3,自定义4=Custom4,  自定义5=Custom5,自定义6=Custom6,自定义7=Custom7,自定义8=Custom8,自定义9=Custom9,自定义10=Custom10  from dbo.PrintContent " + w;
                var pc = new DataTable();
                new SqlDataAdapter(sql, c).Fill(pc);
                Expect("mass print query rows (like, any case)", pc.Rows.Count, 1);
                Expect("mass print query columns", pc.Columns.Count, 24);
                Expect("alias column 货品名称", pc.Rows.Count > 0 ? pc.Rows[0]["货品名称"] : null, "Widget X" + tag);
                Expect("column SKU keeps its case", pc.Columns[3].ColumnName, "SKU");
                Expect("包装数量 (by position)", pc.Rows.Count > 0 ? pc.Rows[0]["包装数量"] : null, 12);
                Expect("系统编号 is int", pc.Columns["系统编号"].DataType.Name, "Int32");
                var all = new DataTable();
                new SqlDataAdapter("select * from dbo.PrintContent where GoodsName like '%gadget " + tag + "%'", c).Fill(all);
                Expect("select * from dbo.PrintContent ... like", all.Rows.Count == 1 ? all.Rows[0]["GoodsName"] : all.Rows.Count, "Gadget " + tag);
                Expect("PrintContent columns in order", all.Columns.Count == 24 && all.Columns[0].ColumnName == "AutoID" && all.Columns[23].ColumnName == "Custom10", true);

                var tables = new DataTable();
                new SqlDataAdapter("select name from sysobjects where xtype='U' order by name", c).Fill(tables);
                var names = Array.ConvertAll(tables.Select(), r => r[0].ToString());
                Expect("table list", Array.IndexOf(names, "Code") >= 0 && Array.IndexOf(names, "PrintContent") >= 0 && Array.IndexOf(names, "TempPrintContent") >= 0 && Array.IndexOf(names, "sysobjects") < 0, true);

                try { new SqlCommand("select * from NoSuchTable", c).ExecuteScalar(); Expect("error", "no error", "SqlException"); }
                catch (SqlException ex) { Expect("error number for a missing table", ex.Number, 208); }

                var clean = new SqlCommand("delete from PrintContent where GoodsName like @t; delete from Code where Data1 like @t", c);
                clean.Parameters.AddWithValue("@t", "%" + tag + "%");
                Expect("clean-up rows", clean.ExecuteNonQuery(), 5);
            }
            // pooled connection reuse (RESETCONNECTION) and several connections at once
            for (int i = 0; i < 3; i++)
                using (var c = new SqlConnection(cs)) { c.Open(); Expect("pooled reuse " + i, new SqlCommand("select count(*) from Code where Data1 like 'chk%'", c).ExecuteScalar().GetType().Name, "Int64"); }
            using (var a = new SqlConnection(cs)) using (var b = new SqlConnection(cs))
            {
                a.Open(); b.Open();
                Expect("two connections at once", (int)new SqlCommand("select 1", a).ExecuteScalar() + (int)new SqlCommand("select 2", b).ExecuteScalar(), 3);
            }
            try { using (var c = new SqlConnection(cs.Replace("Password=", "Password=wrong"))) c.Open(); Expect("bad password", "opened", "SqlException"); }
            catch (SqlException ex) { Expect("bad password is refused", ex.Number, 18456); }
        }
        catch (Exception ex) { failed++; Console.WriteLine("FAIL exception: " + ex); }
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed == 0 ? 0 : 1;
    }
}
