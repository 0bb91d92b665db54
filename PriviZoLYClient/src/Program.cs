/*
 * Starts the client as a single instance, using a named mutex to decide whether this process is
 * the first. The first instance shows the start dialog, begins the update check and runs the main
 * form; on any exception it logs and exits. A later instance brings the running instance's window
 * forward and then kills itself.
 */
using System;
using System.Windows.Forms;
using PriviZo.LY.UtilLib;
using PriviZo.LY.Resources;
using PriviZo.LY.Utility;
using PriviZo.LY.BaseForm;
using PriviZo.LY.Win32;
using System.Diagnostics;
using System.Threading;

namespace PriviZo.LY.Client
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool createdNew;

            // Requests initial ownership; createdNew is false when another process has already
            // created a mutex of this name.
            Mutex mutex = new Mutex(true, "BraleVik", out createdNew);

            //启动主窗体
            if (createdNew)
            {
                try
                {
                    frmStart frm = new frmStart();
                    // Any result other than OK from the start dialog ends the program before the
                    // update check or the main form.
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }

                    BaseHelper.StartUpdateCheck();

                    Application.Run(new frmMain());

                    // Reached only after the main form closes, so the mutex stays owned for the
                    // whole session.
                    mutex.ReleaseMutex();
                }
                catch (Exception ex)
                {
                    //启动失败则退出
                    new LogMgr<string>().WriteErrorFormat("启动程序失败：{0}", ex.ToString());
                    Application.Exit();
                }
            }
            else
            {
                //进程已运行, 激活进程主窗体
                try
                {
                    Process current = Process.GetCurrentProcess();
                    Process[] processes = Process.GetProcessesByName("BraleVik");
                    foreach (Process process in processes)
                    {
                        // Skips this process and matches on executable path, so only copies of the
                        // same program are activated.
                        if (current.Id != process.Id && current.MainModule.FileName == process.MainModule.FileName)
                        {
                            NativeMethods.ShowWindowAsync(process.MainWindowHandle, 1);
                            NativeMethods.SetForegroundWindow(process.MainWindowHandle);
                        }
                    }
                    Process.GetCurrentProcess().Kill();
                }
                catch (Exception ex)
                {
                    new LogMgr<string>().WriteErrorFormat("{0}", ex.ToString());
                    Application.Exit();

                }
            }
        }
    }
}
