using System;
using System.Data;
using System.Drawing;
using System.IO;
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
            string filePath = Path.Combine(Application.StartupPath, "ErrorLog.txt");
            File.AppendAllText(filePath, string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1} ({2}){3}{4}{3}{3}",
                System.DateTime.Now, message, source, Environment.NewLine, detail));
        }

        /// <summary>
        /// 是否全部为数字
        /// </summary>
        public static bool IsNumber(string value)
        {
            if (string.IsNullOrEmpty(value)) return false;
            foreach (char c in value)
                if (c < '0' || c > '9') return false;
            return true;
        }

        public static byte[] strToToHexByte(string hexString)
        {
            throw new NotImplementedException();
        }

        public static void ShowGridViewRowNumber(DataGridViewRowPostPaintEventArgs e, DataGridView grid)
        {
            throw new NotImplementedException();
        }

        public static void InsertDataToServerDB(string connectionString, DataTable dt, string tableName)
        {
            throw new NotImplementedException();
        }

        public static string ContentFilterChar(string content, string filterChars)
        {
            throw new NotImplementedException();
        }

        public static string[] GetListsFromContent(string content, char separator)
        {
            throw new NotImplementedException();
        }

        public static System.DateTime GetDatetime(string value)
        {
            throw new NotImplementedException();
        }
    }
}
