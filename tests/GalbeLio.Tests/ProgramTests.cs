/*
 * Drives the main window through its real handlers: simulated drive arrival and removal, the sync
 * button against a local transfer host, the settings dialog opened as a modal window, the File
 * menu, and logging. Each test builds a fresh Work folder holding drive-named folders, makes Work
 * the current directory and points XDG_DATA_HOME into it, so on Mono the settings and logs land
 * under Work/data; Dispose undoes both. Test parallelization is off for the whole assembly because
 * tests change process-wide state: the current directory, the environment and the open forms.
 * Drive E holds Configuration.xml and three records, two of them untransmitted.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DriveEvents;
using GalbeLio.USBTransferUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalbeLio.Tests
{
    /// <summary>
    /// Runs the program's jobs through Form1 as Program.Main builds it, in a fresh working folder
    /// (the drives) and a fresh LocalApplicationData (settings and logs).
    /// </summary>
    public class ProgramTests : IDisposable
    {
        protected readonly string Work = Path.Combine(Path.GetTempPath(), "gl-" + Guid.NewGuid().ToString("N"));
        protected readonly string Records;
        /// <summary>
        /// Field initializers run before the constructor body, so the form exists before the
        /// folders and XDG_DATA_HOME are set; Start runs Initialize afterwards, once they are in
        /// place.
        /// </summary>
        protected readonly Form1 Form = new Form1();
        readonly string _cwd = Directory.GetCurrentDirectory();

        /// <summary>Form1 reads the strings file that StartTests puts beside the test host, whichever class runs first.</summary>
        static ProgramTests()
        {
            // Forces StartTests' static constructor to run first, whatever the test order.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StartTests).TypeHandle);
        }

        public ProgramTests()
        {
            // Where "E:\" is not a rooted path, as on Unix, Path.Combine makes it a folder of that
            // literal name under Work.
            Records = Path.Combine(Work, @"E:\", "Records");
            Directory.CreateDirectory(Records);
            // Drive F has no Records folder, so its arrival finds nothing to transmit.
            Directory.CreateDirectory(Path.Combine(Work, @"F:\", "Other"));
            File.WriteAllText(Path.Combine(Work, @"E:\", "Configuration.xml"),
                "<root><Configuration><Parameter name=\"c_AUTO_DELETE\">1</Parameter></Configuration></root>");
            // The first record keeps its state in a separate status file with its own order; the
            // second carries flags in its name suffix; the third's name marks it as transmitted,
            // which leaves two to send.
            WriteRecord("R^ECG0001.xml", "Smith", "R^ECG0001.dat", "O^ECG0001.xml");
            WriteRecord("R^ECG0002_x_x.xml", "Jones", null, "R^ORD0002_x_x.xml");
            WriteRecord("R^ECG0003_T_x.xml", "Sent", null, null);
            Directory.SetCurrentDirectory(Work);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Work, "data"));
        }

        /// <summary>
        /// The status file and the order file are optional, and null skips either. A status file
        /// starts with Inactive and Transmitted both 0, values a successful sync turns to 1.
        /// </summary>
        protected void WriteRecord(string name, string patient, string status, string order)
        {
            File.WriteAllText(Path.Combine(Records, name), "<ECG><Patient>" + patient + "</Patient></ECG>");
            if (status != null)
                File.WriteAllText(Path.Combine(Records, status), "<x50c><Status><Inactive>0</Inactive><Transmitted>0</Transmitted></Status></x50c>");
            if (order != null)
                File.WriteAllText(Path.Combine(Records, order), "<Order>" + patient + "</Order>");
        }

        protected void Start()
        {
            Form.Initialize();
            Form.Show();
        }

        protected T Find<T>(string name) where T : Control
        {
            return StartTests.Find<T>(Form, name);
        }

        /// <summary>
        /// The File menu is the first top-level item; its item 0 opens the settings dialog and item
        /// 1 is Exit.
        /// </summary>
        protected ToolStripItemCollection FileMenu
        {
            get { return ((ToolStripMenuItem)Find<MenuStrip>("mainMenuStrip").Items[0]).DropDownItems; }
        }

        /// <summary>
        /// Runs the action on the next turn of the message loop, inside whatever modal window the
        /// next call opens.
        /// </summary>
        protected void WhenModal(Action<Form> action)
        {
            // BeginInvoke defers the action until the next call, such as a button click, is inside
            // its modal loop; the last open form is then that modal window. The finally block
            // closes the window, unless OK already did, so the blocking call returns even when an
            // assertion in the action throws.
            Form.BeginInvoke((MethodInvoker)delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().Last();
                try { action(modal); }
                finally { if (modal.Visible) modal.Close(); }
            });
        }

        protected static ConfigurationControl Settings(Form dialog)
        {
            return (ConfigurationControl)FindType(dialog, typeof(ConfigurationControl));
        }

        static Control FindType(Control root, Type type)
        {
            // A depth-first search returns the first match in control order, or null when none is
            // found.
            foreach (Control c in root.Controls)
            {
                if (type.IsInstanceOfType(c))
                    return c;
                Control inner = FindType(c, type);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        protected string LogText()
        {
            // Concatenates every log file in the folder; GetFiles throws if logging never created
            // it.
            return string.Concat(Directory.GetFiles(Path.Combine(Work, "data", "GalbeLio USB Transfer Utility Log Files")).Select(File.ReadAllText));
        }

        public void Dispose()
        {
            Form.Dispose();
            // The directory is restored before Work is deleted, so later tests don't start inside
            // a removed folder.
            Directory.SetCurrentDirectory(_cwd);
            Directory.Delete(Work, true);
        }

        [Fact]
        public void DriveArrivalCountsUntransmittedFilesOfAPribezaVolumeOnly()
        {
            Start();
            Form.WindowState = FormWindowState.Minimized;
            // Arrival of a drive without records leaves the label empty and sync disabled, and
            // does not restore the minimized window.
            DriveMessages.Send(Form, true, 'F');
            Assert.Equal("", Find<Label>("syncProgressLabel").Text);
            Assert.False(Find<Button>("syncBtn").Enabled);
            Assert.Equal(FormWindowState.Minimized, Form.WindowState);

            DriveMessages.Send(Form, true, 'E');
            Assert.Equal("Files to transmit: 2", Find<Label>("syncProgressLabel").Text);
            Assert.True(Find<Button>("syncBtn").Enabled);
            Assert.Equal(FormWindowState.Normal, Form.WindowState);
        }

        [Fact]
        public void RemovingTheTrackedDriveResetsSync()
        {
            Start();
            DriveMessages.Send(Form, true, 'E');
            // Removing a drive other than the tracked one leaves the sync state alone; only
            // removing E resets it.
            DriveMessages.Send(Form, false, 'F');
            Assert.True(Find<Button>("syncBtn").Enabled);
            DriveMessages.Send(Form, false, 'E');
            Assert.False(Find<Button>("syncBtn").Enabled);
            Assert.Equal("", Find<Label>("syncProgressLabel").Text);
        }

        string Sync()
        {
            DriveMessages.Send(Form, true, 'E');
            Find<Button>("syncBtn").PerformClick();
            return Find<Label>("syncProgressLabel").Text;
        }

        string Received(string suffix)
        {
            // Sorting the file texts makes the result independent of the order in which the host
            // numbered the files.
            return string.Join("|", Directory.GetFiles(Path.Combine(Work, "host"), "*" + suffix).Select(File.ReadAllText).OrderBy(t => t));
        }

        [Fact]
        public void SyncAsksForSettingsThenSendsEveryUntransmittedFileAndMarksIt()
        {
            using (TransferHost host = new TransferHost(Path.Combine(Work, "host"), "pw"))
            {
                Start();
                // No settings are stored yet, so the sync click first opens the settings dialog,
                // which this fills in and confirms.
                WhenModal(dialog =>
                {
                    ConfigurationControl settings = Settings(dialog);
                    settings.HostAddr = "127.0.0.1";
                    settings.PortNumber = host.Port;
                    settings.EncryptionPassword = "pw";
                    StartTests.Find<Button>(settings, "OKBtn").PerformClick();
                });
                Assert.Equal("Sync complete. Sent 2 of 2.", Sync());
            }
            Assert.Equal("<ECG><Patient>Jones</Patient></ECG>|<ECG><Patient>Smith</Patient></ECG>", Received("_record.xml"));
            Assert.Equal("<Order>Jones</Order>|<Order>Smith</Order>", Received("_order.xml"));
            string status = File.ReadAllText(Path.Combine(Records, "R^ECG0001.dat"));
            Assert.True(status.Contains("<Inactive>1</Inactive>"), status);
            Assert.Contains("<Transmitted>1</Transmitted>", status);
            // The record whose state lives in its name is renamed with new flags instead of
            // getting a status file.
            Assert.True(File.Exists(Path.Combine(Records, "R^ECG0002_T_D.xml")));
            // Once nothing is left to transmit, the sync button is disabled again.
            Assert.False(Find<Button>("syncBtn").Enabled);
            Assert.Contains("File transmitted", LogText());
        }

        [Fact]
        public void SyncShowsTheStoredSettingsWhenTheHostIsMissing()
        {
            // An empty stored host makes sync open the dialog; it is closed without OK, so only
            // the values it showed are checked.
            new Configuration { HostAddr = "", PortNumber = 6001, EncryptionPassword = "old" }.SaveToXml();
            Start();
            object[] shown = null;
            WhenModal(dialog =>
            {
                ConfigurationControl settings = Settings(dialog);
                shown = new object[] { settings.HostAddr, settings.PortNumber, settings.EncryptionPassword };
            });
            Sync();
            Assert.Equal(new object[] { "", 6001, "old" }, shown);
        }

        [Fact]
        public void SyncStopsOnAKeyMismatch()
        {
            using (TransferHost host = new TransferHost(Path.Combine(Work, "host"), "pw"))
            {
                // The stored password differs from the host's, so the first transfer fails and
                // nothing is sent; the button stays enabled for another try.
                new Configuration { HostAddr = "127.0.0.1", PortNumber = host.Port, EncryptionPassword = "wrong" }.SaveToXml();
                Start();
                Assert.Equal("Sync incomplete. Sent 0 of 2.", Sync());
            }
            Assert.StartsWith("E403 The encryption password does not match", Find<Label>("statusLbl").Text);
            Assert.Empty(Directory.GetFiles(Path.Combine(Work, "host")));
            Assert.True(Find<Button>("syncBtn").Enabled);
        }

        [Fact]
        public void SyncSkipsARejectedFileAndGoesOn()
        {
            // The first record is not XML, so the host rejects it; sync moves on to the next
            // record and leaves the rejected record's status untransmitted.
            File.WriteAllText(Path.Combine(Records, "R^ECG0001.xml"), "not xml");
            using (TransferHost host = new TransferHost(Path.Combine(Work, "host"), "pw"))
            {
                new Configuration { HostAddr = "127.0.0.1", PortNumber = host.Port, EncryptionPassword = "pw" }.SaveToXml();
                Start();
                Assert.Equal("Sync incomplete. Sent 1 of 2.", Sync());
            }
            Assert.Equal("<ECG><Patient>Jones</Patient></ECG>", Received("_record.xml"));
            Assert.Contains("<Transmitted>0</Transmitted>", File.ReadAllText(Path.Combine(Records, "R^ECG0001.dat")));
            Assert.Contains("The host rejected the file.", LogText());
        }

        [Fact]
        public void SettingsDialogSavesWhatItShowsAndReadsItBack()
        {
            new Configuration { HostAddr = "127.0.0.1", PortNumber = 6001, EncryptionPassword = "old" }.SaveToXml();
            Start();
            WhenModal(dialog =>
            {
                ConfigurationControl settings = Settings(dialog);
                Button ok = StartTests.Find<Button>(settings, "OKBtn");
                Assert.Equal(new object[] { "127.0.0.1", 6001, "old" }, new object[] { settings.HostAddr, settings.PortNumber, settings.EncryptionPassword });
                settings.HostAddr = "";
                // OK stays disabled while the host is empty or the port is 0.
                Assert.False(ok.Enabled);
                settings.HostAddr = "127.0.0.2";
                settings.PortNumber = 0;
                Assert.False(ok.Enabled);
                settings.PortNumber = 6002;
                settings.EncryptionPassword = "secret";
                Assert.True(ok.Enabled);
                ok.PerformClick();
            });
            FileMenu[0].PerformClick();

            string saved = File.ReadAllText(Path.Combine(Work, "data", "GalbeLio USB Transfer Utility", "CartUtility.xml"));
            // The password must not appear as plain text in the saved file, yet reading the file
            // back must recover it.
            Assert.DoesNotContain("secret", saved);
            Configuration read = new Configuration();
            Assert.True(read.GetConfiguration());
            Assert.Equal(new object[] { "127.0.0.2", 6002, "secret", false }, new object[] { read.HostAddr, read.PortNumber, read.EncryptionPassword, read.IsEliLink });
        }

        [Fact]
        public void EliLinkConfigurationReplacesTheSettings()
        {
            // The program looks for it under the root of the drive it runs from.
            string eliLink = Path.Combine(Path.GetPathRoot(typeof(Form1).Assembly.Location), "ProgramData\\GalbeLio Inc\\ELI Link\\ELI_Link_Config.cfg");
            // The file alternates '#' comment lines with values: key, port and the network flag,
            // here 0.
            File.WriteAllLines(eliLink, new[] { "# Encryption Key String", "eli-key", "# Network Communication Port", "5202", "# Enable Network Communication", "0" });
            try
            {
                Configuration read = new Configuration();
                Assert.True(read.GetConfiguration());
                Assert.Equal(new object[] { true, "eli-key", 5202, false }, new object[] { read.IsEliLink, read.EncryptionPassword, read.PortNumber, read.EliLinkNetworkEnabled });

                Start();
                // With this configuration, the File menu offers only Exit, with no settings item.
                Assert.Equal(new[] { "Exit" }, FileMenu.Cast<ToolStripItem>().Select(i => i.Text));
                DriveMessages.Send(Form, true, 'E');
                string shown = null;
                // Mono's message box draws its text itself and keeps it in a field.
                WhenModal(box => shown = string.Concat(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(box) as string)));
                Find<Button>("syncBtn").PerformClick();
                Assert.Contains("Network communication is not enabled", shown);
            }
            finally
            {
                File.Delete(eliLink);
            }
        }

        [Fact]
        public void LoggingPurgesOldFilesAndRecordsUnhandledErrors()
        {
            string logs = Path.Combine(Work, "data", "GalbeLio USB Transfer Utility Log Files");
            Directory.CreateDirectory(logs);
            // A log two months old must already be gone once Start has run, since startup purges
            // old files.
            DateTime old = DateTime.Now.AddMonths(-2);
            string oldLog = Path.Combine(logs, string.Format("Log_{0}_{1}_{2}_1.xml", old.Year, old.Month, old.Day));
            File.WriteAllText(oldLog, "<Logs/>");
            Start();
            Assert.False(File.Exists(oldLog));

            // The error shows as E101 in red in the status label and is written to the log as an
            // Error entry carrying the exception message.
            Form.LogUnhandledException(new InvalidOperationException("boom"));
            Label status = Find<Label>("statusLbl");
            Assert.Equal("E101 An unexpected error occurred.", status.Text);
            Assert.Equal(System.Drawing.Color.Red, status.ForeColor);
            Assert.Contains("boom", LogText());
            Assert.Contains("<type>Error</type>", LogText());
        }

        [Fact]
        public void ExitFromTheFileMenuClosesTheWindow()
        {
            // In a domain of its own, since Application.Exit ends the message loops of the whole domain.
            AppDomain domain = AppDomain.CreateDomain("exit", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The result comes back through SetData, because the form cannot cross the domain
                // boundary.
                domain.DoCallBack(ClickExit);
                Assert.Equal("closed", domain.GetData("result"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void ClickExit()
        {
            Form1 form = new Form1();
            form.Initialize();
            form.Show();
            ((ToolStripMenuItem)StartTests.Find<MenuStrip>(form, "mainMenuStrip").Items[0]).DropDownItems[1].PerformClick();
            // Closed means the form is hidden and no forms remain open in that domain.
            AppDomain.CurrentDomain.SetData("result", !form.Visible && Application.OpenForms.Count == 0 ? "closed" : "open");
        }

        [Fact]
        public void MinimizeButtonMinimizes()
        {
            Start();
            Form.WindowState = FormWindowState.Normal;
            // The button must minimize the window from the Normal state set just before.
            Find<Button>("minimizeBtn").PerformClick();
            Assert.Equal(FormWindowState.Minimized, Form.WindowState);
        }
    }
}
