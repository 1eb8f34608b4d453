/*
 * Starts the Windows Forms application under a machine-wide named mutex, bringing an existing
 * instance's window forward instead of starting a second copy. Main then installs handlers for
 * UI-thread and other unhandled exceptions and checks again by process name. It then creates and
 * initializes the main form and runs the message loop. Both exception handlers forward to the main
 * form and do nothing before it exists.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;

using GalbeLio.ClientEventLog;

namespace GalbeLio.USBTransferUtility
{
    public static class SingletonApp
    {
        /// <summary>
        /// Held in a static field so the named mutex stays open for the life of the process. Later
        /// instances then find it already existing, even though it was released.
        /// </summary>
        private static Mutex _mutex;

        /// <summary>
        /// Returns true when this is the first instance. It returns false after activating the
        /// other instance's window, and Main then exits.
        /// </summary>
        public static bool CheckAlreadyRunning(string mutexName)
        {
            if (IsAlreadyRunning(mutexName))
            {
                SwitchToCurrentInstance();
                return false;
            }
            return true;
        }

        [DllImport("user32.dll")]
        private static extern int IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern int SetForegroundWindow(IntPtr hWnd);

        private static IntPtr ExistingAppWindow()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            // Example: two other processes share the name, one run from another folder and one
            // from the same path. Only the second is returned, and only if it has a main window
            // handle.
            foreach (Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    // Matching on executable path as well as process name ignores unrelated
                    // programs that share the name. Another user's process, whose module cannot
                    // be read, is passed over.
                    string fileName;
                    try { fileName = process.MainModule.FileName; }
                    catch (System.ComponentModel.Win32Exception) { continue; }
                    if (fileName == current.MainModule.FileName)
                    {
                        if (process.MainWindowHandle != IntPtr.Zero)
                        {
                            return process.MainWindowHandle;
                        }
                    }
                }
            }
            return IntPtr.Zero;

        }
        private static void SwitchToCurrentInstance()
        {
            IntPtr hWnd = ExistingAppWindow();
            if (hWnd != IntPtr.Zero)
            {
                // ShowWindow is called only when IsIconic reports the window as iconic.
                // SetForegroundWindow is called in either case.
                if (IsIconic(hWnd) != 0)
                {
                    ShowWindow(hWnd, 9);
                }
                SetForegroundWindow(hWnd);

            }
        }
        private static bool IsAlreadyRunning(string mutexName)
        {
            bool createdNew;
            // The Global prefix puts the name in the machine-wide namespace. Taking initial
            // ownership and releasing it at once leaves an unowned mutex whose existence is the
            // only signal.
            _mutex = new Mutex(true, string.Format(@"Global\{0}", mutexName), out createdNew);
            if (createdNew)
                _mutex.ReleaseMutex();
            return !createdNew;
        }
    }

    static class Program
    {
        private static Form1 _mainForm;
        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!SingletonApp.CheckAlreadyRunning("69B4729D-C588-4587-A15D-DBE3EB9313F3"))
                return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(UIThreadException);
            // SetUnhandledExceptionMode and SetCompatibleTextRenderingDefault must run before the
            // first window is created, which is why they come before Form1 is constructed.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Catch Thread Exceptions
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Catch exceptions not on main UI Thread
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(
                HandleUncaughtException);

            Process currentProcess = Process.GetCurrentProcess();
            String currentProcessName = currentProcess.ProcessName;
            Process[] processesByName = Process.GetProcessesByName(currentProcessName);
            // A second guard: any other process with this process name, whatever its path, ends
            // startup here even if the mutex check passed.
            if (processesByName.Length > 1)
            {
                Application.ExitThread();
                return;
            }


            _mainForm = new Form1();
            _mainForm.Initialize();

            Application.Run(_mainForm);
        }

        static void HandleUncaughtException(object sender, UnhandledExceptionEventArgs args)
        {
            // Exceptions raised before _mainForm is assigned are not logged by either handler.
            if (_mainForm != null)
            {
                _mainForm.LogUnhandledException((Exception)args.ExceptionObject);
            }
        }


        static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            if (_mainForm != null)
            {
                _mainForm.LogUnhandledException(t.Exception);
            }
        }
    }
}
