/*
 * Tests the event-log library against a temporary folder of its own: it checks that entries go
 * into daily XML files named by date and sequence number and are read back newest first, across
 * files and across days. It also covers recovery from an unreadable day file, purging old files
 * through a delegate the caller supplies, the capped in-memory entry collection, and the MD5, date
 * and path helpers. xUnit makes a new instance for each test, so each test gets its own folder,
 * and Dispose removes it. Label returns each tag unchanged, so ToText output can be compared
 * literally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GalbeLio.ClientEventLog;
using Xunit;

namespace GalbeLio.Tests
{
    public class EventLogTests : IDisposable
    {
        /// <summary>
        /// The folder is not created here; the first test expects logging to create it, and the
        /// others create it themselves before writing files.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "EventLogTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Some tests never touch the disk, and Directory.Delete throws on a missing folder, so
            // the existence check is needed.
            if (Directory.Exists(_dir))
                Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Year, month and day are not zero-padded; for example, month 3, day 5, file 2 ends in
        /// "_3_5_2.xml".
        /// </summary>
        static string Name(DateTime d, int n)
        {
            return string.Format("Log_{0}_{1}_{2}_{3}.xml", d.Year, d.Month, d.Day, n);
        }

        static string Label(string tag) { return tag; }

        /// <summary>
        /// Throwing and catching gives the exception a stack trace and a target site, which ToText
        /// prints; an exception that was only constructed has neither.
        /// </summary>
        static Exception Thrown(Exception ex)
        {
            try { throw ex; } catch (Exception caught) { return caught; }
        }

        [Fact]
        public void EntriesAreWrittenToTheDailyFileAndReadBackNewestFirst()
        {
            EventLog log = new EventLog { LogPath = _dir };
            Exception ex = Thrown(new AppException("outer", "ExCat", "ExLoc", "ExCtx", new InvalidOperationException("inner")));
            log.Log(LogEntryType.Info, "Cat1", "Loc1", "first");
            log.Log(LogEntryType.Error, "Cat2", "Loc2", "second", "some details", ex);
            log.Log(LogEntryType.Warning, "Cat3", "Loc3", "third", "", new Win32Exception(5, "denied"));

            // Three entries on the same day must all land in a single file, sequence number 1.
            Assert.Equal(new[] { Name(DateTime.Now, 1) }, Directory.GetFiles(_dir).Select(Path.GetFileName));
            List<EventLogEntry> entries = EventLog.GetLog(DateTime.Now, _dir, 10);
            Assert.Equal(new[] { "third", "second", "first" }, entries.Select(e => e.MakeListViewItem()[4]));

            string[] row = entries[1].MakeListViewItem();
            // Column 0 holds the entry time: a yyyy-MM-dd date, a space, then the time of day.
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd "), row[0]);
            Assert.Equal(new[] { "Error", "Cat2", "Loc2", "second" }, row.Skip(1));

            string nl = Environment.NewLine;
            string text = entries[1].ToText(Label);
            // The header fields come first, in a fixed order, then the error block, which lists
            // the AppException's own category, reference and context before its source and
            // message.
            Assert.StartsWith("EventLogTime: " + row[0] + nl + "EventLogType: Error" + nl + "EventLogCategory: Cat2" + nl
                + "EventLogReference: Loc2" + nl + "EventLogMessage: second" + nl + "EventLogDetails: some details" + nl
                + "EventLogError:" + nl + "EventLogCategory: ExCat" + nl + "EventLogReference: ExLoc" + nl
                + "EventLogContext: ExCtx" + nl + "EventLogSource: " + ex.Source + nl + "EventLogMessage: outer" + nl, text);
            // The text ends with the outer exception's target site, followed by the message of the
            // inner exception, which was never thrown.
            Assert.EndsWith("EventLogTarget: " + ex.TargetSite + nl + "EventLogMessage: inner" + nl, text);
            Assert.Contains("EventLogStackTrace: " + ex.StackTrace + nl, text);
            // A Win32Exception contributes its native error code and its message under the "win32"
            // and "base" tags.
            Assert.EndsWith("win32: 5" + nl + "base: denied" + nl, entries[0].ToText(Label));
            // With empty details and no exception, neither the details line nor the error block is
            // written.
            Assert.DoesNotContain("EventLogError", entries[2].ToText(Label));
            Assert.DoesNotContain("EventLogDetails", entries[2].ToText(Label));
        }

        [Fact]
        public void PastTheSizeLimitANewFileIsStartedAndAllDaysReadNewestFirst()
        {
            // The details of more than 200000 characters push file 1 past the size limit, so the
            // next instance's entries are expected in file 2.
            new EventLog { LogPath = _dir }.Log(LogEntryType.Info, "", "", "big", new string('x', 200001), null);
            EventLog log = new EventLog { LogPath = _dir };
            log.Log(LogEntryType.Info, "", "", "second file");
            log.Log(LogEntryType.Info, "", "", "second file again");

            DateTime yesterday = DateTime.Now.AddDays(-1);
            // The previous day's file is built with the library's own XML helpers, so the
            // multi-day read has a second day to reach.
            XmlDocumentFor(yesterday, "yesterday").Save(Path.Combine(_dir, Name(yesterday, 1)));

            // GetLogNames lists only the given day's files, in sequence order.
            Assert.Equal(new[] { Name(DateTime.Now, 1), Name(DateTime.Now, 2) }, EventLog.GetLogNames(DateTime.Now, _dir).Select(f => f.FileName));
            Assert.Equal(new[] { "second file again", "second file", "big" }, EventLog.GetLog(DateTime.Now, _dir, 10).Select(e => e.MakeListViewItem()[4]));
            // With the last argument at 2, the read also reaches the previous day's file and puts
            // its entry after today's.
            Assert.Equal(new[] { "second file again", "second file", "big", "yesterday" }, EventLog.GetLogs(DateTime.Now, _dir, 10, 2).Select(e => e.MakeListViewItem()[4]));
            // The third argument caps the number of entries: only the two newest of the four come
            // back.
            Assert.Equal(new[] { "second file again", "second file" }, EventLog.GetLogs(DateTime.Now, _dir, 2, 2).Select(e => e.MakeListViewItem()[4]));
        }

        static System.Xml.XmlDocument XmlDocumentFor(DateTime when, string message)
        {
            EventLog log = new EventLog();
            System.Xml.XmlDocument doc = log.CreateEventLogXmlDocument();
            log.AddEventNodeToXmlDocument(doc, when, LogEntryType.Info, "", "", message, "", null);
            return doc;
        }

        [Fact]
        public void UnreadableFileIsStartedAgainAndWriteErrorsGoToTheHandler()
        {
            Directory.CreateDirectory(_dir);
            File.WriteAllText(Path.Combine(_dir, Name(DateTime.Now, 1)), "not xml");
            // The non-XML day file is started over, so only the new entry reads back and the bad
            // content is dropped rather than thrown.
            new EventLog { LogPath = _dir }.Log(LogEntryType.Info, "", "", "fresh");
            Assert.Equal(new[] { "fresh" }, EventLog.GetLog(DateTime.Now, _dir, 10).Select(e => e.MakeListViewItem()[4]));

            string notADirectory = Path.Combine(_dir, "file");
            File.WriteAllText(notADirectory, "");
            Exception error = null;
            string errorPath = null;
            // LogPath names a regular file, so the write fails; the handler receives the exception
            // and the full path of the day file that could not be written.
            new EventLog { LogPath = notADirectory }.Log(LogEntryType.Info, "", "", "lost", "", null, (e, p) => { error = e; errorPath = p; });
            Assert.NotNull(error);
            Assert.Equal(Path.Combine(notADirectory, Name(DateTime.Now, 1)), errorPath);
        }

        [Fact]
        public void PurgeHandsOnlyFilesOlderThanAMonthToTheDelegate()
        {
            Directory.CreateDirectory(_dir);
            DateTime now = DateTime.Now;
            // The purge should hand over only the very old file and the 40-day-old one; the
            // 20-day-old and current files stay, and so do the names that don't parse as log
            // names.
            string[] names = { Name(new DateTime(2000, 1, 1), 3), Name(now.AddDays(-40), 1), Name(now.AddDays(-20), 1), Name(now, 1), "Log_x_1_1_1.xml", "notes.xml" };
            foreach (string name in names)
                File.WriteAllText(Path.Combine(_dir, name), "");
            object manager = new object();
            List<string> purged = new List<string>();

            // The delegate deletes each file itself, so the final listing shows what was left
            // untouched; the manager object must come back as the same instance.
            EventLog.PurgeOldLogFiles(_dir, (file, m) => { Assert.Same(manager, m); purged.Add(Path.GetFileName(file)); File.Delete(file); }, manager);

            Assert.Equal(names.Take(2).OrderBy(n => n), purged.OrderBy(n => n));
            Assert.Equal(names.Skip(2).OrderBy(n => n), Directory.GetFiles(_dir).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void CollectionKeepsTheNewestEntriesUpToItsCap()
        {
            // With a cap of 2, adding three entries keeps the two newest, listed newest first; the
            // tags list receives the LogEntry behind each row, in the same order.
            LogEntryCollection entries = new LogEntryCollection(2);
            foreach (string message in new[] { "one", "two", "three" })
                entries.AddEntry(new LogEntry(LogEntryType.Info, message, "", "Cat", "Loc", new AppException(message + " failed", "", "", "", new Exception("cause"))));

            List<LogEntry> tags = new List<LogEntry>();
            string[][] rows = entries.GetListViewItemCollection(tags);
            Assert.Equal(new[] { "three", "two" }, rows.Select(r => r[4]));
            Assert.Equal(new[] { "three", "two" }, tags.Select(t => t.Message));
            Assert.Equal(new[] { "Info", "Cat", "Loc" }, rows[0].Skip(1).Take(3));

            string[] texts = entries.GetAllItems(Label);
            Assert.Equal(2, texts.Length);
            string nl = Environment.NewLine;
            // Unlike the file entry with no exception, this entry's empty details still print an
            // empty details line before its error block.
            Assert.Contains("EventLogMessage: three" + nl + "EventLogDetails: " + nl + "EventLogError:" + nl, texts[0]);
            Assert.Contains("EventLogMessage: three failed" + nl, texts[0]);
            Assert.Contains("EventLogMessage: cause" + nl, texts[0]);
        }

        [Fact]
        public void Md5OfAFileWholeOrInPartMatchesTheHashOfItsBytes()
        {
            Directory.CreateDirectory(_dir);
            string file = Path.Combine(_dir, "data.bin");
            byte[] bytes = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("0123456789", 20)));
            File.WriteAllBytes(file, bytes);
            using (MD5 md5 = MD5.Create())
            {
                // Md5String gives uppercase hex without separators, checked here against the known
                // digest of "abc".
                Assert.Equal("900150983CD24FB0D6963F7D28E17F72", UtilityHelpers.Md5String(md5.ComputeHash(Encoding.ASCII.GetBytes("abc"))));
                Assert.Equal(UtilityHelpers.Md5String(md5.ComputeHash(bytes)), UtilityHelpers.CalculateMd5(file));

                long read;
                // The 7-byte buffer does not divide the limit (25 = 3 × 7 + 4), so this checks
                // that hashing stops partway through the fourth read, with exactly 25 bytes
                // reported.
                Assert.Equal(UtilityHelpers.Md5String(md5.ComputeHash(bytes, 0, 25)), UtilityHelpers.CalculateMd5(file, out read, new byte[7], 25));
                Assert.Equal(25, read);
            }
        }

        [Fact]
        public void DateStringsAndValidPaths()
        {
            // Single-digit month, day, hour, minute and second, plus 45 milliseconds, check
            // padding to two and three digits.
            DateTime when = new DateTime(2024, 3, 5, 7, 8, 9, 45);
            Assert.Equal("2024-03-05", UtilityHelpers.MakeDateString(when));
            Assert.Equal("2024-03-05 07:08:09", UtilityHelpers.MakeDateTimeString(when));
            Assert.Equal("2024-03-05 07:08:09.045", UtilityHelpers.MakeDateTimeMSString(when));

            // The slash and the NUL character each become '_' by default; the second argument
            // chooses another replacement character.
            Assert.Equal("dir_na_me", UtilityHelpers.MakeValidPath("dir/na\0me"));
            Assert.Equal("dir-name", UtilityHelpers.MakeValidPath("dir/name", '-'));
            string plain = "plain name.txt";
            // A name that needs no change comes back as the very same string instance.
            Assert.Same(plain, UtilityHelpers.MakeValidPath(plain));
        }
    }
}
