using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Utility
{
    /// <summary>
    /// 打印队列控制（打开、暂停、继续、中止、清空），用 CUPS 命令行工具实现
    /// </summary>
    public static class PrintControls
    {
        /// <summary>
        /// 句柄 → CUPS 队列名
        /// </summary>
        private static Dictionary<int, string> _printers = new Dictionary<int, string>();

        /// <summary>
        /// 已安装的打印机返回大于 0 的句柄，否则返回 0
        /// </summary>
        public static int CSOpenPrinter(string printerName)
        {
            // lpstat asks CUPS itself: Mono's list of installed printers is shared with a print job
            // that may be running on another thread, and refilling it there makes that job fail.
            int hPrinter = _printers.Count + 1;
            _printers[hPrinter] = printerName;
            if (Run("lpstat", hPrinter, "-p ")) return hPrinter;
            _printers.Remove(hPrinter);
            return 0;
        }

        public static void CSPausePrinter(int hPrinter)
        {
            Run("cupsdisable", hPrinter, "");
        }

        public static void CSResumePrinter(int hPrinter)
        {
            Run("cupsenable", hPrinter, "");
        }

        /// <summary>
        /// 取消当前作业
        /// </summary>
        public static void CSAbortPrinter(int hPrinter)
        {
            Run("cancel", hPrinter, "");
        }

        /// <summary>
        /// 取消队列中的全部作业
        /// </summary>
        public static void CSPurgePrinter(int hPrinter)
        {
            Run("cancel", hPrinter, "-a ");
        }

        /// <summary>
        /// 对句柄的队列运行 CUPS 工具；与 winspool 一样，失败只返回 false
        /// </summary>
        private static bool Run(string tool, int hPrinter, string options)
        {
            string printerName;
            if (!_printers.TryGetValue(hPrinter, out printerName)) return false;
            // Debian 把 cupsenable/cupsdisable 装在 /usr/sbin，普通用户的 PATH 里没有
            string fileName = File.Exists("/usr/sbin/" + tool) ? "/usr/sbin/" + tool : tool;
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(fileName, options + "\"" + printerName + "\"");
                info.UseShellExecute = false;
                using (Process process = Process.Start(info))
                {
                    process.WaitForExit();
                    return process.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
