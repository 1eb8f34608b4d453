// Stand-in for Windows' drive arrival and removal messages. Windows sends WM_DEVICECHANGE with a
// DEV_BROADCAST_VOLUME when a volume comes or goes; Mono never does. This program starts the real
// transfer utility (its Program.Main) and, for each line read from standard input, "arrive E" or
// "remove E", hands the main form the same message through its WndProc on the UI thread. The drive
// is whatever folder the program's own path for that drive ("E:\") names in the working directory.
// Mono opens an XML file given by such a path (E:\/Records/a.dat) under another name in the working
// directory (E:\\Records\a.dat), so on arrival each file of the drive is linked under that name too.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GalbeLio.USBTransferUtility;

namespace DriveEvents
{
    public static class DriveMessages
    {
        const int WM_DEVICECHANGE = 0x0219;
        const int DBT_DEVICEARRIVAL = 0x8000;
        const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        const int DBT_DEVTYP_VOLUME = 2;

        /// <summary>
        /// Hands the form the message Windows sends when the drive with this letter arrives or is removed.
        /// </summary>
        public static void Send(Form1 form, bool arrived, char drive)
        {
            if (arrived)
                LinkForXmlLoads(char.ToUpperInvariant(drive) + @":\");
            Form1.DEV_BROADCAST_VOLUME vol = new Form1.DEV_BROADCAST_VOLUME();
            vol.dbcv_size = Marshal.SizeOf(vol);
            vol.dbcv_devicetype = DBT_DEVTYP_VOLUME;
            vol.dbcv_unitmask = 1 << (char.ToUpperInvariant(drive) - 'A');
            IntPtr lParam = Marshal.AllocHGlobal(vol.dbcv_size);
            try
            {
                Marshal.StructureToPtr(vol, lParam, false);
                MethodInfo wndProc = typeof(Form1).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                form.Invoke((MethodInvoker)delegate
                {
                    Message msg = Message.Create(form.Handle, WM_DEVICECHANGE,
                        (IntPtr)(arrived ? DBT_DEVICEARRIVAL : DBT_DEVICEREMOVECOMPLETE), lParam);
                    wndProc.Invoke(form, new object[] { msg });
                });
            }
            finally
            {
                Marshal.FreeHGlobal(lParam);
            }
        }

        [DllImport("libc")]
        static extern int symlink(string target, string link);

        static void LinkForXmlLoads(string root)
        {
            if (!Directory.Exists(root))
                return;
            foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
            {
                string link = root + "\\" + file.Substring(root.Length + 1).Replace('/', '\\');
                if (!File.Exists(link))
                    symlink(Path.GetFullPath(file), link);
            }
        }
    }

    static class Program
    {
        static void Main()
        {
            Type program = typeof(Form1).Assembly.GetType("GalbeLio.USBTransferUtility.Program");
            Thread ui = new Thread(() => program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            Thread reader = new Thread(() => HandOn(program.GetField("_mainForm", BindingFlags.Static | BindingFlags.NonPublic)));
            reader.IsBackground = true;
            reader.Start();
            ui.Join();
        }

        /// <summary>
        /// Reads the drive events until standard input ends; the program runs on until it exits.
        /// </summary>
        static void HandOn(FieldInfo mainForm)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ');
                if (words.Length != 2 || words[1].Length == 0 || (words[0] != "arrive" && words[0] != "remove"))
                {
                    Console.WriteLine("say: arrive E | remove E");
                    continue;
                }
                Form1 form = (Form1)mainForm.GetValue(null);
                while (form == null || !form.IsHandleCreated)
                {
                    Thread.Sleep(100);
                    form = (Form1)mainForm.GetValue(null);
                }
                DriveMessages.Send(form, words[0] == "arrive", words[1][0]);
                Console.WriteLine("{0} {1}: handed to the program", words[0], words[1][0]);
            }
        }
    }
}
