/*
 * Checks the main form's state after start-up and the string lookup it relies on. One test checks
 * the form's title, File menu, status label and Sync button after Initialize. Another checks how
 * StringManager answers for a tagged code string, a plain string and an unknown tag. A third
 * checks how UIControlConfiguration walks a nested control tree and a menu, replacing each tagged
 * text. Find is shared with UIControlsTests to reach a named child control anywhere below a root.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalbeLio.UIControls;
using GalbeLio.USBTransferUtility;
using Xunit;

namespace GalbeLio.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The program reads its strings from Application.StartupPath, which under the test host is
        /// the host's folder: the file built beside the tests is put there first.
        /// </summary>
        static StartTests()
        {
            string name = "CartUtilityStrings-en.xml";
            // The final true overwrites a copy left by an earlier run, so the form always reads
            // the strings built with these tests.
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(Application.StartupPath, name), true);
        }

        internal static T Find<T>(Control root, string name) where T : Control
        {
            // Find searches every descendant, and Single throws when the name matches no control
            // or more than one, so a renamed or duplicated control fails the test here.
            return (T)root.Controls.Find(name, true).Single();
        }

        [Fact]
        public void InitializeShowsTitleMenuAndDisabledSync()
        {
            using (Form1 form = new Form1())
            {
                form.Initialize();
                string version = typeof(Form1).Assembly.GetName().Version.ToString(3);
                Assert.Equal("USB Transfer Utility " + version, form.Text);
                Assert.False(Find<Button>(form, "syncBtn").Enabled);
                Assert.Equal("Sync", Find<Button>(form, "syncBtn").Text);
                Assert.Equal("", Find<Label>(form, "statusLbl").Text);
                ToolStripMenuItem file = (ToolStripMenuItem)Find<MenuStrip>(form, "mainMenuStrip").Items[0];
                Assert.Equal("File", file.Text);
                Assert.Equal(new[] { "Settings...", "Exit" }, file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void StringLookupPrefixesCodeAndMarksMissingTag()
        {
            // The manager is asked for "fr", yet the expected texts below are the English ones
            // from the copied file.
            StringManager strings = new StringManager(System.AppDomain.CurrentDomain.BaseDirectory, "fr");
            // The lower-case tag still finds its entry, and a string that has a code comes back
            // with the code and a space before its text.
            Assert.Equal("E403 The encryption password does not match the host's.", strings.GetString("mismatchedencryptionkeys"));
            Assert.Equal("Exit", strings.GetString("MenuItemExit"));
            // An unknown tag is returned inside "[*" and "*]" rather than as an empty string.
            Assert.Equal("[*NoSuchTag*]", strings.GetString("NoSuchTag"));
        }

        /// <summary>
        /// Upper-casing the tag makes every text set by the configuration walk show which tag
        /// produced it.
        /// </summary>
        class Upper : IGetString
        {
            public string GetString(string tag) { return tag.ToUpperInvariant(); }
        }

        [Fact]
        public void ConfigurationWalkSetsTextsThroughTheTree()
        {
            Panel root = new Panel();
            Panel inner = new Panel();
            UILabel label = new UILabel { StringTag = "HostName", Text = "x" };
            UIButton button = new UIButton { StringTag = "ButtonOK", Text = "y" };
            UIButton untagged = new UIButton { Text = "keep" };
            UIMenuStrip menu = new UIMenuStrip();
            UIMenuItem item = new UIMenuItem("MenuFile");
            item.DropDownItems.Add(new UIMenuItem("MenuItemExit"));
            menu.Items.Add(item);
            inner.Controls.AddRange(new Control[] { label, button, untagged });
            root.Controls.AddRange(new Control[] { inner, menu });

            new UIControlConfiguration(new UIConfig(), new Upper()).ConfigureControls(root);

            Assert.Equal("HOSTNAME", label.Text);
            Assert.Equal("BUTTONOK", button.Text);
            // A control with no StringTag keeps its designer text.
            Assert.Equal("keep", untagged.Text);
            Assert.Equal("MENUFILE", item.Text);
            // Drop-down items below a menu item are reached too, not only the top level of the
            // menu.
            Assert.Equal("MENUITEMEXIT", item.DropDownItems[0].Text);
        }
    }
}
