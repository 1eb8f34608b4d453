/*
 * Hosts a MainControl in a fixed-size frame that starts minimized and watches Windows
 * device-change messages for volumes. When a volume arrives, its unit mask is turned into a drive
 * root and handed to MainControl; the window is restored only if a known device type comes back.
 * Removal notifies MainControl in the same way. Initialize must run before any device message is
 * handled, because WndProc uses _mainControl without a null check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using GalbeLio.ClientEventLog;
using GalbeLio.UIControls;

namespace GalbeLio.USBTransferUtility {
   public partial class Form1 : UIFormFrame, IGetString {

      private MainControl _mainControl;

      /// <summary>
      /// Sequential layout keeps the four ints in declared order, so PtrToStructure maps them onto
      /// the header bytes Windows passes in LParam.
      /// </summary>
      [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
      public struct DEV_BROADCAST_VOLUME {
         public int dbcv_size;
         public int dbcv_devicetype;
         public int dbcv_reserved;
         /// <summary>
         /// Bit 0 stands for drive A, bit 1 for B, and so on.
         /// </summary>
         public int dbcv_unitmask;
      };

      public Form1() {
         InitializeComponent();

         this.Load += Form1_Load;
         this.FormClosing += Form1_FormClosing;

         this.HasMenuBar = true;
         this.FixedSize = true;
         this.ShowMaximizeBox = false;
         this.SetShowMinimizeBox(true);
         this.EscapeKeyEnabled = false;
         this.CoverTaskBarWhenMaximized = false;
         this.MinimizeCallback = MinimizeButtonPressed;
      }


      public void Initialize() {

         // Set up the base-level configuration
         UIControlConfiguration configuration = new UIControlConfiguration();
         configuration.GetString = this;

         UIConfig cfg = new UIConfig();
         UIConfig.BasicSet = LocalUIConfiguration.UISetPribeza;
         UIConfig.Theme = LocalUIConfiguration.UITPribeza;
         configuration.UIConfiguration = cfg;
         configuration.ConfigureControls(this);

         _mainControl = new MainControl();
         // The content is added and the title set only when MainControl reports that it
         // initialized.
         if (_mainControl.Initialize()) {
            AddCenterContent(_mainControl, true);

            this.Text = this.Title = _mainControl.ProgramNameAndVersion;
         }
      }

      private void Form1_Load(Object sender, EventArgs e) {

         Rectangle rect = Screen.FromControl(this).Bounds;
         // Places the window at one tenth of the screen's size, e.g. on a 1920x1080 screen at
         // (192, 108).
         Location = new Point(rect.Width / 10, rect.Height / 10);

         // Starts minimized; ShowApp restores it when a recognised drive arrives or the user asks.
         WindowState = FormWindowState.Minimized;
      }

      private void Form1_FormClosing(Object sender, FormClosingEventArgs e) {
      }

      public void LogUnhandledException(Exception ex) {
         if (_mainControl != null && _mainControl.EventLogger != null) {
            ILogger logger = _mainControl.EventLogger;
            logger.DisplayTaggedErrorMessage(LogCategory.Error, null, null, "ErrorUnhandled", null, null, ex);
         }
      }

      #region IGetString
      /// <summary>
      /// Returns the tag unchanged, so controls show the tag text itself.
      /// </summary>
      string IGetString.GetString(String tag) {
         return tag;
      }
      #endregion

      #region device connection
      /// <summary>
      /// Scans from bit 25 down, returning the highest set letter: mask 0x14 (bits 2 and 4) gives
      /// i=4, 65+4=69, "E". Returns null if no bit from 0 to 25 is set.
      /// </summary>
      static string GetDriveFromMask(int mask) {
         for (int i = 25; i >= 0; i--) {
            if ((((1 << i) & mask) != 0)) {
               int j = 65 + i;
               char c = (char)j;
               return (c.ToString());
            }
         }
         return null;
      }

      protected override void WndProc(ref Message msg) {
         const int WM_DEVICECHANGE = 0x0219;
         const int DBT_DEVICEARRIVAL = 0x8000;
         const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
         const int DBT_DEVTYP_VOLUME = 2;

         // Default processing runs first, whatever the message.
         base.WndProc(ref msg);
         if (msg.Msg == WM_DEVICECHANGE) {
            int intParam;
            DEV_BROADCAST_VOLUME vol;
            string drive;
            switch (msg.WParam.ToInt32()) {
               case DBT_DEVICEARRIVAL:
                  // Offset 4 is the device-type field of the broadcast header; only volume
                  // broadcasts carry a unit mask, so it is checked before reading the full struct.
                  intParam = System.Runtime.InteropServices.Marshal.ReadInt32(msg.LParam, 4);
                  if (intParam == DBT_DEVTYP_VOLUME) {
                     vol = (DEV_BROADCAST_VOLUME)System.Runtime.InteropServices.Marshal.PtrToStructure(msg.LParam, typeof(DEV_BROADCAST_VOLUME));
                     drive = GetDriveFromMask(vol.dbcv_unitmask);
                     if (drive != null) {
                        // Passes a root such as "E:\" and shows the window only for a recognised
                        // device type.
                        PribezaDeviceType detectedProtocol = _mainControl.DriveConnected(drive + @":\");

                        if (detectedProtocol != PribezaDeviceType.Unknown) {
                           ShowApp();
                        }
                     }
                  }
                  break;

               case DBT_DEVICEREMOVECOMPLETE:
                  intParam = System.Runtime.InteropServices.Marshal.ReadInt32(msg.LParam, 4);
                  if (intParam == DBT_DEVTYP_VOLUME) {
                     vol = (DEV_BROADCAST_VOLUME)System.Runtime.InteropServices.Marshal.PtrToStructure(msg.LParam, typeof(DEV_BROADCAST_VOLUME));
                     drive = GetDriveFromMask(vol.dbcv_unitmask);
                     if (drive != null) {
                        _mainControl.DriveDisconnected(drive + @":\");
                     }
                  }
                  break;
            }
         }
      }
      #endregion

      private void notifyIcon1_MouseDoubleClick(Object sender, MouseEventArgs e) {
         ShowApp();
      }

      private void ShowApp() {

         // A window already in Normal state is left untouched.
         if (WindowState != FormWindowState.Normal) {
            WindowState = FormWindowState.Normal;
            Visible = true;
            ShowInTaskbar = true;
            Show();
         }
      }

      #region Minimize Button
      private bool MinimizeButtonPressed() {
         this.WindowState = FormWindowState.Minimized;
         return false;
      }
      #endregion

      #region Icon Context Menu
      private void item1ToolStripMenuItem_Click(Object sender, EventArgs e) {
         ShowApp();
      }

      private void item2ToolStripMenuItem_Click(Object sender, EventArgs e) {
         // Ends the application from the context menu's "Exit" item.
         Application.Exit();
      }
      #endregion

      private void notifyIcon1_MouseClick(Object sender, MouseEventArgs e) {
         ShowApp();
      }
   }

}
