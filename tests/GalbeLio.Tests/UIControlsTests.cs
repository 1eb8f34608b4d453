/*
 * Tests the themed WinForms controls: message dialog content, duration, time and day edits, number
 * boxes, the sortable list, the patient-info strip, colour and font theming, and the form frame's
 * minimize and Escape handling. Each test runs under the invariant culture, and Dispose restores
 * the thread's earlier culture, so number and time text does not depend on the machine. Theme and
 * Tags make the outcome of a configuration walk visible. Raise calls a control's protected On...
 * method by reflection, and Accepted uses it to feed key presses and see which ones the control
 * lets through.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalbeLio.UIControls;
using Xunit;

namespace GalbeLio.Tests
{
    public class UIControlsTests : IDisposable
    {
        /// <summary>
        /// The culture is captured in the field initialiser, which runs before the constructor body
        /// changes it.
        /// </summary>
        readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        readonly UIConfig _cfg = new Theme();

        public UIControlsTests()
        {
            // Under the invariant culture "." is the decimal separator, which the number and
            // duration tests rely on.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
        }

        /// <summary>Gives the control colours values of their own, so each control's role is told apart.</summary>
        class Theme : UIConfig
        {
            public Theme()
            {
                _controlBackgroundColor = Color.Beige;
                _controlTextColor = Color.Maroon;
                _uiBackgroundColor = Color.Khaki;
            }
        }

        class Tags : IGetString
        {
            public string GetString(string tag) { return "<" + tag + ">"; }
        }

        /// <summary>
        /// Applies the theme and the tag texts to the control and all its descendants, then returns
        /// the same control so a test can use it in the same expression.
        /// </summary>
        T Configured<T>(T control) where T : Control
        {
            new UIControlConfiguration(_cfg, new Tags()).ConfigureControls(control);
            return control;
        }

        /// <summary>Calls a protected On... event raiser the way the control's window would.</summary>
        static void Raise(Control control, string method, EventArgs args)
        {
            Type type = control.GetType();
            MethodInfo m = null;
            // DeclaredOnly finds a method only on the class that declares it, so the search climbs
            // base types one at a time. A name that no class declares ends in an exception once
            // the base type runs out.
            while (m == null)
            {
                m = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                type = type.BaseType;
            }
            m.Invoke(control, new object[] { args });
        }

        /// <summary>The keys out of "05a-.:\b" that the box lets through.</summary>
        static string Accepted(TextBox box)
        {
            // A key counts as accepted when the handler leaves Handled false; '\b' is backspace.
            return new string("05a-.:\b".Where(c =>
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", e);
                return !e.Handled;
            }).ToArray());
        }

        static TextBox Box(Control owner, string name)
        {
            return StartTests.Find<TextBox>(owner, name);
        }

        [Theory]
        [InlineData(MessageDialogButtons.OK, new[] { "ButtonOK" }, "OK")]
        [InlineData(MessageDialogButtons.Yes | MessageDialogButtons.No, new[] { "ButtonYes", "ButtonNo" }, "Yes No")]
        [InlineData(MessageDialogButtons.Cancel | MessageDialogButtons.Continue | MessageDialogButtons.OK, new[] { "ButtonOK", "ButtonContinue", "ButtonCancel" }, "OK Ignore Cancel")]
        [InlineData(MessageDialogButtons.Yes | MessageDialogButtons.No | MessageDialogButtons.OK | MessageDialogButtons.Continue, new[] { "ButtonYes", "ButtonNo", "ButtonOK", "ButtonContinue" }, "Yes No OK Ignore")]
        public void MessageShowsItsButtonsCentredInOrderAndReportsEachResult(MessageDialogButtons set, string[] texts, string results)
        {
            MessageContent content = Configured(new MessageContent(set, MessageDialogButtons.OK) { Message = "Something happened." });
            List<DialogResult> reported = new List<DialogResult>();
            content.ButtonCallback = r => reported.Add(r);
            int width, height;
            content.SetSize(out width, out height);

            // Button1 is left out, and the remaining buttons are ordered by their left edge.
            UIButton[] buttons = content.Controls.OfType<UIButton>().Where(b => b != content.Button1).OrderBy(b => b.Left).ToArray();
            Assert.Equal(texts.Select(t => "<" + t + ">"), buttons.Select(b => b.Text));
            // Left edge of the first plus right edge of the last equals the width rounded down to
            // even, so the row is centred. For a width of 301, the sum must be 300.
            Assert.Equal(width / 2 * 2, buttons.First().Left + buttons.Last().Right);
            // Every button sits 35 pixels above the bottom of the size that SetSize reports.
            Assert.All(buttons, b => Assert.Equal(height - 35, b.Top));
            foreach (UIButton b in buttons)
                Raise(b, "OnClick", EventArgs.Empty);
            Assert.Equal(results, string.Join(" ", reported));
        }

        [Fact]
        public void PlainMessageHasOneButtonReportingOK()
        {
            MessageContent content = new MessageContent();
            DialogResult reported = DialogResult.None;
            content.ButtonCallback = r => reported = r;
            Raise(content.Button1, "OnClick", EventArgs.Empty);
            // Content built without arguments has only Button1, and a click on it reports OK.
            Assert.Equal(DialogResult.OK, reported);
        }

        [Theory]
        [InlineData(1234, 1, "0:00:01")]
        [InlineData(3723000, 1, "1:02:03")]
        [InlineData(5, 10, "0:00:00")]
        [InlineData(360000000, 1, "100:00:00")]
        [InlineData(null, 1, "")]
        public void DurationShowsHoursMinutesSecondsAndReadsBackTheSameValue(int? value, int scaler, string text)
        {
            UIEditDuration edit = new UIEditDuration(_cfg, scaler);
            edit.SetTime(value, false);
            Assert.Equal(text, Box(edit, "textBox").Text);
            // The unchanged text returns the stored value, 1234 and not 1000, so the fraction is
            // kept.
            Assert.Equal(value, edit.GetTime(false));
            // Only digits, '.', ':' and backspace get through; letters and '-' are refused.
            Assert.Equal("05.:\b", Accepted(Box(edit, "textBox")));
            edit.SetTime(null, false);
            // '.' is accepted as a separator: 1.02.03 is 3723000 ms, divided by the scaler, so
            // 372300 for scaler 10.
            Box(edit, "textBox").Text = "1.02.03";
            Assert.Equal(3723000 / scaler, edit.GetTime(false));
        }

        [Theory]
        [InlineData("1:60:00")]
        [InlineData("1:00:60")]
        [InlineData("1:02")]
        [InlineData("a:00:00")]
        [InlineData("596:00:00")]
        public void DurationRefusesBadTextByClearingOrRestoring(string text)
        {
            UIEditDuration edit = new UIEditDuration(_cfg);
            edit.SetTime(61000, false);
            TextBox box = Box(edit, "textBox");
            box.Text = text;
            // GetTime(false) returns null but leaves the bad text in the box.
            Assert.Null(edit.GetTime(false));
            Assert.Equal(text, box.Text);
            // GetTimeOrRestore returns the last good value, 61000, and writes it back as 0:01:01.
            Assert.Equal(61000, edit.GetTimeOrRestore());
            Assert.Equal("0:01:01", box.Text);
            box.Text = text;
            // GetTime(true) also returns null, and this time clears the box.
            Assert.Null(edit.GetTime(true));
            Assert.Equal("", box.Text);
        }

        [Theory]
        [InlineData(0, "01:01:01 (2)", 90061000)]
        [InlineData(0, "01:01:01 (0)", 3661000)]
        [InlineData(36000000, "09:00:00", 82800000)]
        [InlineData(36000000, "11:00:00", 3600000)]
        [InlineData(0, "25:00:00", null)]
        [InlineData(0, "09:00:00 (12)", null)]
        [InlineData(0, "09:00:00 (x)", null)]
        public void TimeIsReadRelativeToTheClockWithADayMarker(int clock, string text, int? expected)
        {
            UIEditTime edit = new UIEditTime(_cfg) { GetTimeOfDay = () => clock };
            Box(edit, "textBox").Text = text;
            Assert.Equal(expected, edit.GetTime(true));
            Assert.Equal(expected.HasValue ? text : "", Box(edit, "textBox").Text);
        }

        [Fact]
        public void TimeShowsItsValueAndRestoresItAfterBadText()
        {
            UIEditTime edit = new UIEditTime(_cfg) { GetTimeOfDay = () => 36000000 };
            edit.SetTime(90061500, false);
            // 90061500 ms after 10:00 is 25 h 1 min 1.5 s later, shown as 11:01:01 on day (2). The
            // half second is left out of the text.
            Assert.Equal("11:01:01 (2)", Box(edit, "textBox").Text);
            // The half second is still in the value read back from the unchanged text.
            Assert.Equal(90061500, edit.GetTime(false));
            Box(edit, "textBox").Text = "nonsense";
            Assert.Equal(90061500, edit.GetTimeOrRestore());
            Assert.Equal("11:01:01 (2)", Box(edit, "textBox").Text);
        }

        [Fact]
        public void DayEditCountsDaysFromOneAndClampsEachField()
        {
            UIEditHMSDay edit = new UIEditHMSDay(_cfg);
            edit.SetTime(90061000, false);
            // 90061000 ms is one day, one hour, one minute and one second; the day field counts
            // from 1, so it shows "2".
            Assert.Equal(new[] { "2", "1", "1", "1" }, new[] { "dayTB", "hrTB", "minTB", "secTB" }.Select(n => Box(edit, n).Text));
            Assert.Equal(90061000, edit.GetTime());

            Box(edit, "dayTB").Text = "0";
            Box(edit, "hrTB").Text = "30";
            Box(edit, "minTB").Text = "75";
            Box(edit, "secTB").Text = "61";
            // Each field is clamped: day 0 to 1, so no extra day, hours to 23, minutes to 59 and
            // seconds to 59. The result is 86399000.
            Assert.Equal(((23 * 60 + 59) * 60 + 59) * 1000, edit.GetTime());
            Box(edit, "minTB").Text = "";
            // An empty field makes the whole value null.
            Assert.Null(edit.GetTime());

            // Leaving a field clamps it as GetTime does, and leaves text that does not parse alone.
            Raise(Box(edit, "hrTB"), "OnLeave", EventArgs.Empty);
            Assert.Equal("23", Box(edit, "hrTB").Text);
            foreach (string name in new[] { "dayTB", "hrTB", "minTB", "secTB" })
            {
                Box(edit, name).Text = "x";
                Raise(Box(edit, name), "OnLeave", EventArgs.Empty);
                Assert.Equal("x", Box(edit, name).Text);
            }
        }

        [Fact]
        public void DurationPickerShowsHoursMinutesSecondsOfOneDay()
        {
            UITimeDurationHMS picker = Configured(new UITimeDurationHMS());
            Assert.Equal(DateTimePickerFormat.Custom, picker.Format);
            Assert.Equal("HH:mm:ss", picker.CustomFormat);
            Assert.True(picker.ShowUpDown);
            // 3725 seconds is 1 h 2 min 5 s.
            picker.DurationInSeconds = 3725;
            Assert.Equal(new TimeSpan(1, 2, 5), picker.Value.TimeOfDay);
            Assert.Equal(3725, picker.DurationInSeconds);
            picker.DurationInSeconds = 90000;
            // 90000 seconds is 25 hours, and only the time of day remains, so the duration reads
            // back as one hour, 3600 seconds.
            Assert.Equal(3600, picker.DurationInSeconds);
        }

        [Theory]
        [InlineData(false, false, "", "05\b")]
        [InlineData(true, false, "", "05-\b")]
        [InlineData(true, false, "1", "05\b")]
        [InlineData(false, true, "", "05.\b")]
        public void NumberBoxLetsThroughOnlyDigitsAndAllowedSigns(bool negative, bool dot, string text, string accepted)
        {
            UINumberTextBox box = new UINumberTextBox(new UINumberTextBox.FormatControl("0.0", 10, dot)) { AllowNegative = negative, Text = text };
            Assert.Equal(accepted, Accepted(box));
        }

        [Fact]
        public void NumberBoxParsesAndShowsPlainOrScaledNumbers()
        {
            UINumberTextBox plain = new UINumberTextBox();
            plain.Populate(-42);
            Assert.Equal("-42", plain.Text);
            Assert.Equal(-42, plain.ParseNumber());
            plain.Text = "4x";
            Assert.Null(plain.ParseNumber());

            UINumberTextBox tenths = new UINumberTextBox(new UINumberTextBox.FormatControl("0.0", 10, true));
            // With a scale of 10, the stored 15 shows as "1.5" in format "0.0" and parses back to
            // 15.
            tenths.Populate(15);
            Assert.Equal("1.5", tenths.Text);
            Assert.Equal(15, tenths.ParseNumber());
            tenths.Text = "x";
            Assert.Null(tenths.ParseNumber());
            // A scale of 100 turns "1.15" into 115.
            UINumberTextBox hundredths = new UINumberTextBox(new UINumberTextBox.FormatControl("0.00", 100, true)) { Text = "1.15" };
            Assert.Equal(115, hundredths.ParseNumber());
        }

        [Theory]
        [InlineData("1", false, true, 1)]
        [InlineData("10", false, true, 10)]
        [InlineData("11", false, false, null)]
        [InlineData("0", false, false, null)]
        [InlineData("x", false, false, null)]
        [InlineData("", false, false, null)]
        [InlineData("", true, true, null)]
        public void ValidatingBoxMarksValuesOutsideItsRange(string text, bool allowBlank, bool valid, int? value)
        {
            // The range is 1 to 10, both ends included. Before configuring, the box reports "x" as
            // valid.
            UIValidatingNumberTextBox box = new UIValidatingNumberTextBox { Minimum = 1, Maximum = 10, AllowBlank = allowBlank, Text = "x" };
            Assert.True(box.ValidateValue());
            Configured(box).Text = text;
            // Once configured, the back colour marks each text as valid or invalid.
            Assert.Equal(valid ? _cfg.TextBoxBackgroundColor : _cfg.InvalidBackColor, box.BackColor);
            Assert.Equal(valid, box.ValidateValue());
            // A blank text is valid only with AllowBlank, and it still parses to null.
            Assert.Equal(value, box.Parse());
        }

        [Fact]
        public void ListSortsOnColumnClickAndReversesOnASecondClick()
        {
            UISortableListView list = new UISortableListView { View = View.Details, SecondarySortColumn = 0 };
            list.Columns.Add("Name");
            list.Columns.Add("Size");
            foreach (string[] row in new[] { new[] { "b", "2" }, new[] { "C", "10" }, new[] { "a", "2" } })
                list.Items.Add(new ListViewItem(row));
            list.CreateControl();
            List<int> resorted = new List<int>();
            list.ResortCallback = c => resorted.Add(c);
            Func<string> order = () => string.Join(" ", list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Func<string> arrows = () => string.Join(" ", list.Columns.Cast<ColumnHeader>().Select(c => c.ImageIndex));
            Action<int> click = c => Raise(list, "OnColumnClick", new ColumnClickEventArgs(c));

            // InitSorting sorts ascending on column 0 without regard to case and shows arrow image
            // 0 on that column; -1 means no arrow.
            list.InitSorting();
            Assert.Equal("a b C", order());
            Assert.Equal("0 -1", arrows());
            // A second click on the sorted column reverses it and switches its arrow to image 1.
            click(0);
            Assert.Equal("C b a", order());
            Assert.Equal("1 -1", arrows());

            // The comparer takes column 1 as integers, so "10" sorts after "2", and any other
            // column as text without regard to case.
            list.Callback = (x, y, c) => c == 1 ? int.Parse(x.SubItems[1].Text).CompareTo(int.Parse(y.SubItems[1].Text)) : string.Compare(x.Text, y.Text, true);
            click(1);
            // A newly clicked column starts ascending: the 2s come before 10, with a before b.
            Assert.Equal("a b C", order());
            Assert.Equal("-1 0", arrows());
            click(1);
            // Reversed, 10 comes first, but the two 2s stay a before b, so the secondary column 0
            // keeps its ascending order.
            Assert.Equal("C a b", order());
            Assert.Equal("-1 1", arrows());
            // ResortCallback receives the clicked column on each click; InitSorting does not call
            // it.
            Assert.Equal(new[] { 0, 1, 1 }, resorted);
        }

        [Fact]
        public void PatientInfoDrawsInsetFrameInConfiguredColoursAndGrowsForWrappedText()
        {
            UIPatientInfo info = new UIPatientInfo { Size = new Size(200, 40), Text = "Doe, John" };
            info.SetRightText("ID 12", Color.Red);
            // The height before configuring is the baseline; the configured fonts must make the
            // strip taller.
            int plainHeight = info.GetHeightRequired();
            Configured(info);
            int oneLine = info.GetHeightRequired();
            Assert.True(oneLine > plainHeight);
            // Text long enough to wrap must need more than 10 extra pixels.
            Assert.True(info.GetHeightRequired("Doe, John Jacob Jingleheimer Schmidt of Somewhere Far") > oneLine + 10);

            using (Bitmap bitmap = new Bitmap(200, 40))
            {
                info.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 40));
                // Corner pixels take the background colour, the inset frame takes the border
                // colour, and the lower right area takes VeryLightGray.
                Assert.Equal(_cfg.UIBackgroundColor.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
                Assert.Equal(_cfg.PatientInfoBorderColor.ToArgb(), bitmap.GetPixel(4, 20).ToArgb());
                Assert.Equal(_cfg.VeryLightGray.ToArgb(), bitmap.GetPixel(120, 32).ToArgb());
                Func<int, int, Color, bool> drawn = (from, to, colour) => Enumerable.Range(from, to - from).Any(x => Enumerable.Range(6, 28).Any(y => bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb()));
                // The name is drawn in PribezaBlue in the left part only, and the right text in
                // its own red on the right side.
                Assert.True(drawn(6, 100, _cfg.PribezaBlue));
                Assert.False(drawn(100, 194, _cfg.PribezaBlue));
                Assert.True(drawn(100, 194, Color.Red));
            }
            info.Text = "";
            // The height for a given text does not depend on the control's own Text, even when
            // that is empty.
            Assert.True(info.GetHeightRequired("Doe, John Jacob Jingleheimer Schmidt of Somewhere Far") > oneLine + 10);
        }

        [Fact]
        public void ThemedControlsTakeTheirColoursAndFontsFromTheConfiguration()
        {
            UICheckBox check = new UICheckBox();
            UIRadioButton radio = new UIRadioButton { LabelSize = UILabelSize.Large };
            UIGroupBox group = new UIGroupBox();
            group.Controls.AddRange(new Control[] { check, radio });
            UIComboBox combo = new UIComboBox();
            UIListBox list = new UIListBox();
            UICheckedListBox checkedList = new UICheckedListBox();
            UIRichTextBox rich = new UIRichTextBox();
            UINumericUpDown number = new UINumericUpDown();
            UILinkLabel link = new UILinkLabel();
            UIDataGridView grid = new UIDataGridView();
            UIDateTimePicker date = new UIDateTimePicker();
            UITextBox own = new UITextBox { OverrideUIConfiguration = true, BackColor = Color.Pink };
            UITabPage page = new UITabPage();
            page.Controls.AddRange(new Control[] { group, combo, list, checkedList, rich, number, link, grid, date, own });
            UITabControl tabs = new UITabControl();
            tabs.TabPages.Add(page);
            UIPanel root = new UIPanel();
            root.Controls.Add(tabs);

            Configured(root);

            // Panels and tab pages take the UI background colour, Khaki from Theme.
            Assert.Equal(new[] { Color.Khaki, Color.Khaki }, new[] { root.BackColor, page.BackColor });
            Assert.Same(_cfg.TabFont, tabs.Font);
            Assert.Equal(_cfg.TabHeight, tabs.ItemSize.Height);
            foreach (Control c in new Control[] { check, radio, group, link })
                Assert.Equal(_cfg.PribezaBlue, c.ForeColor);
            Assert.Equal(_cfg.PribezaBlue, link.LinkColor);
            // The radio button uses the large label font because its LabelSize is Large; the other
            // labels use the normal label font.
            Assert.Equal(new[] { _cfg.LabelFont, _cfg.LargeLabelFont, _cfg.LabelFont, _cfg.LabelFont, _cfg.LabelFont }, new[] { check.Font, radio.Font, group.Font, link.Font, combo.Font });
            foreach (Control c in new Control[] { combo, list, checkedList, rich, number })
            {
                Assert.Equal(Color.Beige, c.BackColor);
                Assert.Equal(Color.Maroon, c.ForeColor);
            }
            foreach (Control c in new Control[] { list, checkedList, rich, number, date })
                Assert.Same(_cfg.ControlFont, c.Font);
            // The grid takes the control background but PribezaBlue text instead of the control
            // text colour.
            Assert.Equal(new[] { Color.Beige, _cfg.PribezaBlue }, new[] { grid.BackColor, grid.ForeColor });
            Assert.Equal(new[] { Color.Beige, Color.Maroon }, new[] { date.BackColor, date.ForeColor });
            // With OverrideUIConfiguration set, the box keeps its own colour and font.
            Assert.Equal(Color.Pink, own.BackColor);
            Assert.NotSame(_cfg.ControlFont, own.Font);
        }

        [Fact]
        public void FrameRestoredFromTheTaskbarAfterMinimizingIsNormalAgain()
        {
            using (UIFormFrame frame = new UIFormFrame { MinimizeCallback = () => true })
            {
                frame.Show();
                // The private minimize handler is called directly, and because MinimizeCallback
                // returns true the frame minimizes.
                typeof(UIFormFrame).GetMethod("MyMinimizeCallback", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frame, null);
                Assert.Equal(FormWindowState.Minimized, frame.WindowState);
                ((Form)frame).WindowState = FormWindowState.Normal;
                Raise(frame, "OnLocationChanged", EventArgs.Empty);
                Assert.Equal(FormWindowState.Normal, frame.WindowState);
            }
        }

        [Theory]
        [InlineData(true, 0x0100, true)]
        [InlineData(true, 0x0104, true)]
        [InlineData(false, 0x0100, false)]
        [InlineData(false, 0x0104, false)]
        public void EscapeClosesTheFrameOnlyWhenEnabled(bool enabled, int message, bool closes)
        {
            using (UIFormFrame frame = new UIFormFrame { EscapeKeyEnabled = enabled })
            {
                bool closed = false;
                frame.FormClosed += (o, e) => closed = true;
                frame.Show();
                MethodInfo process = typeof(UIFormFrame).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                process.Invoke(frame, new object[] { Message.Create(frame.Handle, message, (IntPtr)27, IntPtr.Zero), Keys.Escape });
                Assert.Equal(closes, closed);
                // Closing on Escape sets DialogResult to Cancel; when Escape is disabled the frame
                // stays open with None.
                Assert.Equal(closes ? DialogResult.Cancel : DialogResult.None, frame.DialogResult);
            }
        }
    }
}
