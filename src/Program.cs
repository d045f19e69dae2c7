/*
 * Keeps a single running copy of the application. Main looks for another process with the same
 * process name whose main module is this same executable file. If none is found, it runs the
 * splash screen as the main form of the message loop. If one is found, it restores that process's
 * main window when minimized, brings it to the foreground, and exits without opening a window.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;


namespace JSeoHelper
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// Show commands passed to ShowWindowAsync. SW_RESTORE is used only for a minimized window.
        /// </summary>
        private const int SW_SHOW = 5;
        private const int SW_RESTORE = 9;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            System.Diagnostics.Process instance = RunningInstance();

            if (instance == null)
            {
                Application.Run(new JSeoHelper.SplashScreen());
            }
            else
            {
                HandleRunningInstance(instance);
            }
        }

        /// 检测当前进程是否运行
        public static System.Diagnostics.Process RunningInstance()
        {
            System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(current.ProcessName);

            foreach (System.Diagnostics.Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    // Forward slashes are converted to backslashes so the assembly path has the
                    // same form as MainModule.FileName. The comparison is case-sensitive.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }

            return null;
        }

        /// 显示已运行的程序
        public static void HandleRunningInstance(System.Diagnostics.Process instance)
        {
            // 最小化的窗口还原（最小化前为最大化则还原为最大化），其他状态的窗口照原样显示
            ShowWindowAsync(instance.MainWindowHandle, IsIconic(instance.MainWindowHandle) ? SW_RESTORE : SW_SHOW);
            // Called after ShowWindowAsync so the window is visible when it takes focus.
            SetForegroundWindow(instance.MainWindowHandle);
        }
    }
}
