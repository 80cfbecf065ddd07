/*
 * Turns delimited text files and Excel worksheets into DataTables, and writes DataSets to XML and
 * reads them back with the schema. Both import paths first collect rows as object arrays, then
 * pass them to BuildDataTable. That method adds columns as wider rows appear and can take names
 * from the first row. Excel files are read with ExcelDataReader, which walks worksheets in order
 * through NextResult. Sheet names come out with a trailing "$" and are accepted with or without it
 * and with quotes, so a name from ReadExcelSheetName can be passed straight to
 * ReadExcelToDataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace Utility.DataFile_Transform
{
    /// <summary>
    /// 从 Excel、文本文件导入数据
    /// </summary>
    public static class ImportDataFromExcelText
    {
        /// <summary>
        /// 读分隔符文本文件；UTF-8（带或不带 BOM）之外按 GBK（代码页 936）读
        /// </summary>
        public static DataTable ReadTextFileToDataTable(string filePath, string separator, bool isFirstRowColumnName)
        {
            byte[] buffer = File.ReadAllBytes(filePath);
            string content;
            try
            {
                // The decoder is built with throwOnInvalidBytes true, so any invalid UTF-8
                // sequence raises DecoderFallbackException and the GBK path is used instead.
                content = new UTF8Encoding(false, true).GetString(buffer);
            }
            catch (DecoderFallbackException)
            {
                content = Encoding.GetEncoding(936).GetString(buffer);
            }

            List<object[]> rows = new List<object[]>();
            // The BOM character survives GetString and is trimmed so it does not end up in the
            // first cell. Blank lines are dropped, but empty fields within a line are kept, so
            // "a,,b" gives three values.
            foreach (string line in content.TrimStart('\uFEFF').Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                rows.Add(line.Split(new string[] { separator }, StringSplitOptions.None));
            return BuildDataTable(rows, isFirstRowColumnName);
        }

        /// <summary>
        /// 读一个工作表（.xls/.xlsx）；sheetName 可以是 OLE DB 式的 “Sheet1$” 或 “'My Sheet$'”；没有该表时得到空表
        /// </summary>
        public static DataTable ReadExcelToDataTable(string filePath, string sheetName, bool isFirstRowColumnName)
        {
            // Example: "'My Sheet$'" becomes "My Sheet$" and then "My Sheet"; a plain "Sheet1"
            // stays as it is.
            string name = sheetName.Trim('\'');
            if (name.EndsWith("$")) name = name.Substring(0, name.Length - 1);

            List<object[]> rows = new List<object[]>();
            using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // The reader starts on the first sheet, hence do-while; continue jumps to the
                // NextResult test, moving on to the next sheet.
                do
                {
                    if (reader.Name != name) continue;
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = reader.GetValue(i);
                        // 整行为空的行（只有格式的行）不导入
                        if (Array.Exists(values, v => v != null)) rows.Add(values);
                    }
                    // Stops after the matching sheet; if no sheet matches, the loop ends with no
                    // rows and the result is an empty table.
                    break;
                } while (reader.NextResult());
            }
            return BuildDataTable(rows, isFirstRowColumnName);
        }

        /// <summary>
        /// 工作表列表：列 TABLE_NAME，名称按 OLE DB 的写法带 “$”；打不开时返回 null
        /// </summary>
        public static DataTable ReadExcelSheetName(string filePath)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("TABLE_NAME", typeof(string));
                using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        // The "$" follows the OLE DB naming and is stripped again by
                        // ReadExcelToDataTable.
                        dt.Rows.Add(reader.Name + "$");
                    } while (reader.NextResult());
                }
                return dt;
            }
            catch (Exception)
            {
                // Any exception while opening or reading, such as a missing, locked or non-Excel
                // file, becomes null.
                return null;
            }
        }

        public static bool ExcelConnectTest(string filePath)
        {
            // Reads every sheet name just to learn whether the file opens.
            return ReadExcelSheetName(filePath) != null;
        }

        /// <summary>
        /// 行数据建表：首行作列名时空名或重名用 F1、F2…，否则全部列名为 F1、F2…
        /// </summary>
        private static DataTable BuildDataTable(List<object[]> rows, bool isFirstRowColumnName)
        {
            // Example with first-row names: rows ["Name","","Name"] and ["a","b","c","d"] give
            // columns Name, F2 (empty name) and F3 (duplicate), then F4 when the wider row
            // arrives. The single data row holds a, b, c, d.
            DataTable dt = new DataTable();
            for (int r = 0; r < rows.Count; r++)
            {
                object[] values = rows[r];
                // Starting at the current column count adds only the extra columns; cells beyond a
                // shorter row stay DBNull.
                for (int i = dt.Columns.Count; i < values.Length; i++)
                {
                    string columnName = isFirstRowColumnName && r == 0 ? Convert.ToString(values[i]) : "";
                    if (columnName.Length == 0 || dt.Columns.Contains(columnName)) columnName = "F" + (i + 1);
                    // Columns are added without a type, so they are string columns.
                    dt.Columns.Add(columnName);
                }
                if (isFirstRowColumnName && r == 0) continue;

                DataRow dr = dt.NewRow();
                for (int i = 0; i < values.Length; i++)
                    dr[i] = values[i] ?? DBNull.Value;
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }

    /// <summary>
    /// XML 文件读入 DataSet
    /// </summary>
    public static class XmlToData
    {
        /// <summary>
        /// 读入带架构的 XML（DataToXml 写出的文件），空表也保留
        /// </summary>
        public static DataSet CXmlFileToDataSet(string xmlFilePath)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(xmlFilePath);
            return ds;
        }
    }

    /// <summary>
    /// DataSet 写入 XML 文件
    /// </summary>
    public static class DataToXml
    {
        /// <summary>
        /// 数据连同架构一起写出，使没有行的表和列在读回时仍在
        /// </summary>
        public static void CDataToXmlFile(DataSet ds, string xmlFilePath)
        {
            // WriteSchema embeds the schema, which CXmlFileToDataSet's ReadXml uses to rebuild
            // empty tables and column types.
            ds.WriteXml(xmlFilePath, XmlWriteMode.WriteSchema);
        }
    }
}
