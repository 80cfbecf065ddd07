/*
 * Starts the Windows Forms application, first wiring handlers for exceptions on the UI thread and
 * on other threads. A named mutex lets only the first running instance open the main form, which
 * gets the first command-line argument or an empty string. Both handlers pass exceptions to
 * HandleException, which writes them to the error log. If logging itself throws, a dialog shows
 * the message and lets the user abort the application.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace DalveRex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, which is why it comes first in Main.
            Application.SetCompatibleTextRenderingDefault(false);
                 //处理UI线程异常
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
          
            //**处理未捕获的异常**
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            //处理非UI线程异常
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);


              bool createNew;
              // Passing true asks for initial ownership, and createNew reports whether this
              // process created the named mutex. A second launch finds the name taken, gets false,
              // shows a notice and opens no form.
              Mutex m = new Mutex(true, "DalveRex.exe", out createNew);
              if (createNew)
              {
                  string cm = string.Empty;
                  if (args.Length > 0)
                  {
                      cm = args[0];
                  }
                  Application.Run(new GARDENORDesignSystem(cm));
                  // Keeps the mutex reachable until Run returns, so it cannot be collected and its
                  // name freed while the form is open.
                  GC.KeepAlive(m);
              }
              else
              {
                  MessageBox.Show("软件已经启动。", "提示", MessageBoxButtons.OK);
                  Application.Exit();
              }
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                //出现未捕获异常 这里处理
                HandleException(e.Exception);
            }
            catch (Exception exc)
            {
                // Only Abort exits; Retry and Ignore both leave the application running.
                if (MessageBox.Show(exc.Message,
                    "错误", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop)
                    == DialogResult.Abort)
                    Application.Exit();
            }
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e == null) return;
            else
            {
                // ExceptionObject need not be an Exception; other objects are silently skipped.
                if (e.ExceptionObject is Exception)
                {
                    Exception ex = e.ExceptionObject as Exception;
                    try
                    {
                        HandleException(ex);
                    }
                    catch (Exception exc)
                    {
                        if (MessageBox.Show(exc.Message,
                            "错误", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop)
                            == DialogResult.Abort)
                            Application.Exit();
                    }
                }
            }
        }
        /// <summary>   
        /// 处理主线程的异常   
        /// </summary>   
        /// <param name="ex">需要处理的异常</param>   
        public static void HandleException(Exception ex)
        {
            // A null exception is ignored and nothing is logged.
            if (ex == null) return;
            Utility.SysUtility.SaveErrorLog(ex.Message, ex.Source, ex.ToString());
        }
    }
}
