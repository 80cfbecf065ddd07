using System;

namespace Utility
{
    /// <summary>
    /// 打印队列控制（打开、暂停、继续、中止、清空）
    /// </summary>
    public static class PrintControls
    {
        public static int CSOpenPrinter(string printerName)
        {
            throw new NotImplementedException();
        }

        public static void CSPausePrinter(int hPrinter)
        {
            throw new NotImplementedException();
        }

        public static void CSResumePrinter(int hPrinter)
        {
            throw new NotImplementedException();
        }

        public static void CSAbortPrinter(int hPrinter)
        {
            throw new NotImplementedException();
        }

        public static void CSPurgePrinter(int hPrinter)
        {
            throw new NotImplementedException();
        }
    }
}
