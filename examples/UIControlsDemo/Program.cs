/*
 * Builds a form of GalbeLio controls, adds all of them to it, and then runs a single
 * UIControlConfiguration pass over the form with a UIConfig and an in-memory string table. The
 * picker's duration, the range box's text, the message's size and the position of the result label
 * below it are set only after that pass, once the controls have their texts and look. The list is
 * sorted last, just before the form runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalbeLio.UIControls;

namespace UIControlsDemo
{
    /// <summary>
    /// Shows the GalbeLio UI controls that the USB transfer utility does not use, each given its
    /// texts and look by UIControlConfiguration from a UIConfig and a small string table.
    /// </summary>
    static class Program
    {
        /// <summary>The texts the controls ask for by tag; an unknown tag shows as [*tag*].</summary>
        class Strings : IGetString
        {
            /// <summary>
            /// Lookups ignore case, so "daytime" finds the DayTime entry.
            /// </summary>
            readonly Dictionary<string, string> _texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "DemoTitle", "GalbeLio UI controls" },
                { "ButtonYes", "Yes" }, { "ButtonNo", "No" }, { "ButtonCancel", "Cancel" },
                { "Duration", "Duration (h:mm:ss)" }, { "Time", "Time of day" }, { "DayTime", "Day and time" },
                { "Picker", "Duration picker" }, { "Number", "Number" }, { "Range", "Number 1 to 10" },
                { "Options", "Options" }, { "Sound", "Sound on" }, { "Fast", "Fast" }, { "Slow", "Slow" },
                { "EditHMSDayAbrev", "d" }, { "EditHMSSeperator", ":" },
                { "ColName", "Name" }, { "ColSize", "Size" }, { "Result", "Click a button or a column heading." },
            };

            public string GetString(string tag)
            {
                string text;
                // A tag with no entry, such as Foo, shows as [*Foo*], so a missing text is visible
                // on screen.
                return _texts.TryGetValue(tag, out text) ? text : "[*" + tag + "*]";
            }
        }

        static UILabel Caption(string tag, int x, int y)
        {
            // The label's text comes from its tag during the configuration pass, not here.
            return new UILabel { StringTag = tag, Location = new Point(x, y), AutoSize = true };
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            UIConfig cfg = new UIConfig();
            UIForm form = new UIForm { StringTag = "DemoTitle", ClientSize = new Size(760, 480), StartPosition = FormStartPosition.CenterScreen };

            UIPatientInfo patient = new UIPatientInfo { Location = new Point(10, 10), Size = new Size(740, 40), Text = "Doe, Jane  born 1970-01-01" };
            patient.SetRightText("ID 123456", Color.DarkRed);

            // Yes, No and Cancel are combined as flags, 1 | 2 | 16 = 19, and Yes is passed again
            // as the second argument.
            MessageContent message = new MessageContent(MessageDialogButtons.Yes | MessageDialogButtons.No | MessageDialogButtons.Cancel, MessageDialogButtons.Yes)
            {
                Location = new Point(10, 60),
                Message = "Send the selected files to the host now?",
                BorderStyle = BorderStyle.FixedSingle,
            };
            message.SetIcon(SystemIcons.Question);
            UILabel result = new UILabel { StringTag = "Result", AutoSize = true };
            // The chosen button r is written into the result label.
            message.ButtonCallback = r => result.Text = "Message result: " + r;

            UIEditDuration duration = new UIEditDuration(cfg) { Location = new Point(180, 200) };
            // Times are in milliseconds, so 3723000 is 1 h 2 min 3 s.
            duration.SetTime(3723000, false);
            UIEditTime time = new UIEditTime(cfg) { Location = new Point(180, 235) };
            time.SetTime(9 * 3600000 + 30 * 60000, false);
            UIEditHMSDay dayTime = new UIEditHMSDay(cfg) { Location = new Point(180, 270) };
            // 90061000 ms is 1 day, 1 h, 1 min and 1 s for the day-and-time box.
            dayTime.SetTime(90061000, false);
            UITimeDurationHMS picker = new UITimeDurationHMS { Location = new Point(180, 305), Width = 100 };
            UINumberTextBox number = new UINumberTextBox { Location = new Point(180, 345), Width = 80, AllowNegative = true };
            number.Populate(-42);
            // Only 1 to 10 is in range, and the text 12 set after configuration lies outside it.
            UIValidatingNumberTextBox range = new UIValidatingNumberTextBox { Location = new Point(180, 380), Width = 80, Minimum = 1, Maximum = 10 };

            UISortableListView list = new UISortableListView { Location = new Point(400, 200), Size = new Size(350, 140), View = View.Details, FullRowSelect = true };
            // The headers get the tags ColName and ColSize instead of text.
            list.UseTagsForColumnText = true;
            list.Columns.Add(new ColumnHeader { Tag = "ColName", Width = 200 });
            list.Columns.Add(new ColumnHeader { Tag = "ColSize", Width = 120 });
            foreach (string[] row in new[] { new[] { "report.xml", "12" }, new[] { "orders.xml", "7" }, new[] { "log.xml", "120" } })
                list.Items.Add(new ListViewItem(row));
            // The callback replaces the text comparison for every column. Column 1 compares sizes
            // as integers, giving 7, 12, 120 where text order would give 12, 120, 7, and any other
            // column compares the items' first-column text while ignoring case. A size that is not
            // a whole number makes int.Parse throw.
            list.Callback = (x, y, c) => c == 1 ? int.Parse(x.SubItems[1].Text).CompareTo(int.Parse(y.SubItems[1].Text)) : string.Compare(x.Text, y.Text, true);

            UIGroupBox options = new UIGroupBox { StringTag = "Options", Location = new Point(400, 350), Size = new Size(350, 90) };
            options.Controls.Add(new UICheckBox { StringTag = "Sound", Location = new Point(10, 25), AutoSize = true, Checked = true });
            options.Controls.Add(new UIRadioButton { StringTag = "Fast", Location = new Point(10, 55), AutoSize = true, Checked = true });
            options.Controls.Add(new UIRadioButton { StringTag = "Slow", Location = new Point(120, 55), AutoSize = true });
            UIComboBox combo = new UIComboBox { Location = new Point(230, 22), Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
            combo.Items.AddRange(new object[] { "Host A", "Host B" });
            combo.SelectedIndex = 0;
            options.Controls.Add(combo);

            form.Controls.AddRange(new Control[] { patient, message, result,
                Caption("Duration", 10, 203), duration, Caption("Time", 10, 238), time, Caption("DayTime", 10, 273), dayTime,
                Caption("Picker", 10, 308), picker, Caption("Number", 10, 348), number, Caption("Range", 10, 383), range,
                list, options });

            // This runs once, after every control is in the form, so the controls nested in the
            // group box are reached through the form.
            new UIControlConfiguration(cfg, new Strings()).ConfigureControls(form);

            // 5400 seconds is 1 h 30 min.
            picker.DurationInSeconds = 5400;
            range.Text = "12";
            int width, height;
            // The message's size is measured after configuration and applied here, and the result
            // label is then placed 10 pixels below it.
            message.SetSize(out width, out height);
            message.Size = new Size(width, height);
            message.TextColor = cfg.TextColor;
            result.Location = new Point(10, message.Bottom + 10);
            // The list is sorted once its rows and callback are in place.
            list.InitSorting();
            Application.Run(form);
        }
    }
}
