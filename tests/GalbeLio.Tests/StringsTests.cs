/*
 * Tests the XML string tables: a BaseStringManager subclass that sets its own display settings,
 * the two ways of loading a file, and UIStringSet's load, save, read-back and duplicate handling.
 * Each test instance writes the fixed sample into a fresh temporary folder, and Dispose deletes
 * that folder again. The sample holds one string with every attribute, one plain string, one
 * repeating the first name in another case, and one with an empty name.
 */
using System;
using System.IO;
using System.Linq;
using GalbeLio.Strings;
using Xunit;

namespace GalbeLio.Tests
{
    public class StringsTests : IDisposable
    {
        const string Xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
            + "<strings name=\"Demo\" language=\"fr\" code=\"FR\" version=\"2.1\">"
            + "<string name=\"Greeting\" code=\"E1\" note=\"shown at start\" validator=\"nonempty\" lines=\"3\">Hello</string>"
            + "<string name=\"ButtonYes\">Oui</string>"
            + "<string name=\"GREETING\">Again</string>"
            + "<string name=\"\">nameless</string>"
            + "</strings>";

        /// <summary>
        /// Each instance gets its own folder, because the Guid in "N" form is 32 hex digits without
        /// hyphens.
        /// </summary>
        readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "StringsTests-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string _file;

        public StringsTests()
        {
            _file = Path.Combine(_dir, "strings.xml");
            File.WriteAllText(_file, Xml);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The two display settings are read from app.config by the base constructor into protected
        /// fields; a subclass sets them instead, so no app.config is needed.
        /// </summary>
        class Manager : BaseStringManager
        {
            public Manager(bool brackets, bool namesOnly)
            {
                _addTextStringBrackets = brackets;
                _displayOnlyStringNames = namesOnly;
                // The embedded English set is loaded before any file, so a tag the file lacks,
                // such as ButtonOK, can still be answered from it.
                LoadEmbedded(typeof(StringsTests).Assembly, "CartUtilityStrings-en.xml");
            }
        }

        [Theory]
        [InlineData(true, false, "[E1 Hello]", "[Oui]", "<OK>", "[*Nope*]")]
        [InlineData(false, true, "greeting", "ButtonYes", "ButtonOK", "Nope")]
        public void LoadedThenEmbeddedStringsFollowTheDisplaySettings(bool brackets, bool namesOnly, string greeting, string yes, string ok, string missing)
        {
            Manager strings = new Manager(brackets, namesOnly);
            Assert.True(strings.LoadStringsFromFileB(_file));
            // "greeting" finds the entry stored as "Greeting", so lookup ignores case.
            Assert.Equal(greeting, strings.GetString("greeting"));
            Assert.Equal(yes, strings.GetString("ButtonYes"));
            Assert.Equal(ok, strings.GetString("ButtonOK"));
            Assert.Equal(missing, strings.GetString("Nope"));
        }

        [Fact]
        public void LoadingForEditingDropsTheEmbeddedSetButAMissingFileDoesNot()
        {
            Manager strings = new Manager(false, false);
            // A load that fails returns false and leaves the embedded set in place.
            Assert.False(strings.LoadStringsFromFileForEditing(Path.Combine(_dir, "missing.xml")));
            Assert.Equal("OK", strings.GetString("ButtonOK"));
            Assert.True(strings.LoadStringsFromFileForEditing(_file));
            // A successful load for editing replaces the whole set, so ButtonOK, which only the
            // embedded set had, is now reported missing.
            Assert.Equal("[*ButtonOK*]", strings.GetString("ButtonOK"));
            Assert.Equal("Oui", strings.GetString("ButtonYes"));
        }

        static UIStringSet Load(string file, bool forEditing)
        {
            UIStringSet set = new UIStringSet();
            using (FileStream stream = File.OpenRead(file))
            {
                if (forEditing)
                    set.LoadFromStreamForEditing(stream);
                else
                    set.LoadFromStream(stream);
            }
            return set;
        }

        static string[] Fields(UIStringSet set)
        {
            // The set's own ToString comes first. Each string follows as its six fields joined by
            // "|", sorted by name so the order of loading doesn't matter.
            return new[] { set.ToString() }.Concat(set.Values.OrderBy(s => s.Name).Select(s =>
                string.Join("|", s.Name, s.Text, s.Code, s.NoteToTranslator, s.Validator, s.MaxLines))).ToArray();
        }

        [Fact]
        public void SetLoadedForEditingIsSavedAndReadBackEqual()
        {
            UIStringSet set = Load(_file, true);
            // Loading for editing keeps the note, validator and line count. A string without lines
            // reads as MaxLines 1. The nameless entry and the second GREETING entry are left out.
            Assert.Equal(new[] { "Demo - fr FR 2.1", "ButtonYes|Oui||||1", "Greeting|Hello|E1|shown at start|nonempty|3" }, Fields(set));

            string saved = Path.Combine(_dir, "saved.xml");
            set.SaveToXmlFile(saved);
            // What was saved reads back field for field the same.
            Assert.Equal(Fields(set), Fields(Load(saved, true)));

            // A plain load of the same file keeps the code but drops the note and validator and
            // gives MaxLines 1.
            Assert.Equal(new[] { "Demo - fr FR 2.1", "ButtonYes|Oui||||1", "Greeting|Hello|E1|||1" }, Fields(Load(saved, false)));
        }

        [Fact]
        public void RepeatedNamesAreReportedAndTheFirstIsKept()
        {
            UIStringSet set = Load(_file, false);
            // Duplicates holds the name as written in the repeated entry. The indexer finds the
            // first entry, and the count of 2 shows that the nameless entry is not kept either.
            Assert.Equal(new[] { "GREETING" }, set.Duplicates);
            Assert.Equal("Hello", set["GREETING"].Text);
            Assert.Equal(2, set.Count);
        }
    }
}
