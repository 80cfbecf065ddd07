/*
 * Static helpers with no shared state: appending errors to a log file, checking and converting
 * text (digit checks, hex command strings, character filtering, splitting, fixed-format
 * timestamps), numbering DataGridView rows, and copying a DataTable into a SQL Server table row by
 * row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// 通用工具方法
    /// </summary>
    public static class SysUtility
    {
        /// <summary>
        /// 写错误日志（程序目录下 ErrorLog.txt）
        /// </summary>
        public static void SaveErrorLog(string message, string source, string detail)
        {
            // The file is created on first use and then appended to; each entry is a timestamped
            // header line, the detail, and a blank line.
            string filePath = Path.Combine(Application.StartupPath, "ErrorLog.txt");
            File.AppendAllText(filePath, string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1} ({2}){3}{4}{3}{3}",
                System.DateTime.Now, message, source, Environment.NewLine, detail));
        }

        /// <summary>
        /// 是否全部为数字
        /// </summary>
        public static bool IsNumber(string value)
        {
            // Only ASCII '0' to '9' count, so signs, decimal points and other Unicode digits give
            // false, as does null or empty.
            if (string.IsNullOrEmpty(value)) return false;
            foreach (char c in value)
                if (c < '0' || c > '9') return false;
            return true;
        }

        /// <summary>
        /// 十六进制指令文本（如 "01 05 00 01 FF 00"，空格可有可无）转为字节；空文本得到空数组
        /// </summary>
        public static byte[] strToToHexByte(string hexString)
        {
            // Integer halving drops a trailing odd character, and a non-hex pair makes
            // Convert.ToByte throw FormatException; e.g. "01 05 FF" becomes "0105FF" and then
            // {0x01, 0x05, 0xFF}.
            hexString = hexString.Replace(" ", "");
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// 在 RowPostPaint 中把行号（从 1 起）画在行头
        /// </summary>
        public static void ShowGridViewRowNumber(DataGridViewRowPostPaintEventArgs e, DataGridView grid)
        {
            // The rectangle is 4 pixels narrower than the row header, which keeps the centered
            // number off the header's right edge.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.RowHeadersDefaultCellStyle.Font, rectangle,
                grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// 按列的位置逐行插入 SQL Server 表：INSERT INTO [表] VALUES (@p0,@p1,...)
        /// </summary>
        public static void InsertDataToServerDB(string connectionString, DataTable dt, string tableName)
        {
            string[] parameterNames = new string[dt.Columns.Count];
            for (int i = 0; i < parameterNames.Length; i++)
                parameterNames[i] = "@p" + i;
            // Values go to columns by position, so dt must hold exactly the table's columns in the
            // table's order.
            string sql = string.Format("INSERT INTO [{0}] VALUES ({1})", tableName, string.Join(",", parameterNames));

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                // Each row runs as its own command with no transaction, so a failure partway
                // leaves the earlier rows inserted.
                foreach (DataRow dr in dt.Rows)
                {
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        for (int i = 0; i < parameterNames.Length; i++)
                            cmd.Parameters.AddWithValue(parameterNames[i], dr[i]);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// 去掉 content 中出现在 filterChars 里的每个字符
        /// </summary>
        public static string ContentFilterChar(string content, string filterChars)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in content)
                if (filterChars.IndexOf(c) < 0) sb.Append(c);
            return sb.ToString();
        }

        /// <summary>
        /// 按分隔符拆分扫描数据，空项不要
        /// </summary>
        public static string[] GetListsFromContent(string content, char separator)
        {
            // E.g. "A,,B," split on ',' gives "A" and "B".
            return content.Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 解析 "yyyy-MM-dd HH:mm:ss.fff" 格式的处理时间
        /// </summary>
        public static System.DateTime GetDatetime(string value)
        {
            // Exactly three fractional digits are required; any other form throws FormatException.
            return System.DateTime.ParseExact(value, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }
}
