/*
 * Writes application events to daily, numbered XML files in one directory and reads them back for
 * display. EventLog.Log works out the current file for the day and opens it or starts a new Logs
 * document. It appends one Log element through AddEventNodeToXmlDocument and SaveExceptionInfo,
 * then saves, and moves to the next number once a file has grown past a size limit. GetLogs and
 * AddLogEntries read files newest first into EventLogEntry objects, which render as list-view rows
 * or labelled text through a caller-supplied string lookup. LogEntry holds an in-memory event with
 * its live exception and formats it the same way. PurgeOldLogFiles passes files dated more than a
 * month back to a caller-supplied delegate.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Globalization;
using System.Text;
using System.Xml;

namespace GalbeLio.ClientEventLog
{
    /// <summary>
    /// Pairs a log file name with its size in bytes. GetLogNumbersAndNames fills one for each
    /// matching file it finds.
    /// </summary>
    public class LogFileInfo
    {
        string _fileName;
        long _fileSize;

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public long FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        public LogFileInfo(string name, long size)
        {
            _fileName = name;
            _fileSize = size;
        }
    }

    /// <summary>
    /// Read-only record of one Log element as parsed back by AddLogEntries. Every value is a
    /// string, and absent elements arrive as empty strings. The soap details are a name-value
    /// collection, or null when the element had none.
    /// </summary>
    public class EventLogEntry
    {
        protected string _type;
        protected string _when;
        protected string _message;
        protected string _details;
        protected string _category;
        protected string _location;
        protected string _exceptionMessage;
        protected string _exceptionSource;
        protected string _exceptionStack;
        protected string _exceptionTarget;
        protected string _exceptionCategory;
        protected string _exceptionLocation;
        protected string _exceptionContext;
        protected string _innerExceptionMessage;
        protected string _innerExceptionSource;
        protected string _innerExceptionStack;
        protected string _innerExceptionTarget;
        protected string _innerExceptionCategory;
        protected string _innerExceptionLocation;
        protected string _innerExceptionContext;
        protected string _webServiceName;
        /// <summary>
        /// Null when the entry had no soap/detail children, and ToText checks for this before
        /// listing the details.
        /// </summary>
        protected NameValueCollection _soapDetails;
        /// <summary>
        /// Hold the text of the win32 and basemsg elements, which SaveExceptionInfo writes only for
        /// a Win32Exception.
        /// </summary>
        string _win32Error;
        string _baseMsg;


        /// <summary>
        /// The parameter order starts with when and then type, the reverse of the field order, and
        /// it must match the positional call in AddLogEntries. win32error and basemsg come last.
        /// </summary>
        public EventLogEntry(string when, string type, string message, string details, string category, string location,
            string exceptionMessage, string exceptionSource, string exceptionStack, string exceptionTarget, string exceptionCategory, string exceptionLocation, string exceptionContext,
            string innerExceptionMessage, string innerExceptionSource, string innerExceptionStack, string innerExceptionTarget, string innerExceptionCategory, string innerExceptionLocation, string innerExceptionContext,
            string webServiceName, NameValueCollection soapDetails, string win32error, string basemsg)
        {
            _type = type;
            _when = when;
            _message = message;
            _details = details;
            _category = category;
            _location = location;
            _exceptionMessage = exceptionMessage;
            _exceptionSource = exceptionSource;
            _exceptionStack = exceptionStack;
            _exceptionTarget = exceptionTarget;
            _exceptionCategory = exceptionCategory;
            _exceptionLocation = exceptionLocation;
            _exceptionContext = exceptionContext;
            _innerExceptionMessage = innerExceptionMessage;
            _innerExceptionSource = innerExceptionSource;
            _innerExceptionStack = innerExceptionStack;
            _innerExceptionTarget = innerExceptionTarget;
            _innerExceptionCategory = innerExceptionCategory;
            _innerExceptionLocation = innerExceptionLocation;
            _innerExceptionContext = innerExceptionContext;
            _webServiceName = webServiceName;
            _soapDetails = soapDetails;
            _win32Error = win32error;
            _baseMsg = basemsg;
        }

        public string Type
        {
            get { return _type; }
        }

        public string Category
        {
            get { return _category; }
        }

        /// <summary>
        /// Returns five columns in this order: time, type, category, location and message. A null
        /// or empty field becomes an empty string, so no column is null.
        /// </summary>
        public string[] MakeListViewItem()
        {
            string[] items = new string[5];
            items[0] = string.IsNullOrEmpty(_when) ? string.Empty : _when;
            items[1] = string.IsNullOrEmpty(_type) ? string.Empty : _type;
            items[2] = string.IsNullOrEmpty(_category) ? string.Empty : _category;
            items[3] = string.IsNullOrEmpty(_location) ? string.Empty : _location;
            items[4] = string.IsNullOrEmpty(_message) ? string.Empty : _message;
            return items;
        }

        /// <summary>
        /// Builds multi-line text in which each line is a label from getString, a colon and the
        /// value. The first five lines always appear, and every later line appears only when its
        /// value is non-empty.
        /// </summary>
        public string ToText(LogEntry.GetString getString)
        {
            StringBuilder sb = new StringBuilder();

            // Format item 0 is the newline, item 1 the looked-up label and item 2 the value, so
            // each call emits exactly one "Label: value" line.
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogTime"), _when == null ? string.Empty : _when);
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogType"), _type == null ? string.Empty : _type);
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogCategory"), _category == null ? string.Empty : _category);
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogReference"), _location == null ? string.Empty : _location);
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogMessage"), _message == null ? string.Empty : _message);
            if (!string.IsNullOrEmpty(_details))
            {
                sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogDetails"), _details);
            }
            if (!string.IsNullOrEmpty(_webServiceName))
            {
                sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogWebService"), _webServiceName);
            }
            // The soap details follow their own heading line, with each key indented by four
            // spaces. A null value prints as an empty string.
            if (_soapDetails != null && _soapDetails.Count > 0)
            {
                sb.AppendFormat("{1}:{0}", System.Environment.NewLine, getString("EventLogWebServiceDetails"));
                foreach (string key in _soapDetails.AllKeys)
                {
                    string s = _soapDetails[key];
                    sb.AppendFormat("    {1}: {2}{0}", System.Environment.NewLine, key, s == null ? "" : s);
                }
            }
            // The exception lines are gathered in a separate builder, so the error heading is
            // written only when at least one exception field is non-empty.
            StringBuilder errors = new StringBuilder();
            if (!string.IsNullOrEmpty(_exceptionCategory))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogCategory"), _exceptionCategory);
            }
            if (!string.IsNullOrEmpty(_exceptionLocation))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogReference"), _exceptionLocation);
            }
            if (!string.IsNullOrEmpty(_exceptionContext))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogContext"), _exceptionContext);
            }
            if (!string.IsNullOrEmpty(_exceptionSource))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogSource"), _exceptionSource);
            }
            if (!string.IsNullOrEmpty(_exceptionMessage))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogMessage"), _exceptionMessage);
            }
            if (!string.IsNullOrEmpty(_exceptionStack))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogStackTrace"), _exceptionStack);
            }
            if (!string.IsNullOrEmpty(_exceptionTarget))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogTarget"), _exceptionTarget);
            }
            if (!string.IsNullOrEmpty(_win32Error))
            {
                // The win32 and base lines use fixed labels instead of the getString lookup.
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, "win32", _win32Error);
            }
            if (!string.IsNullOrEmpty(_baseMsg))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, "base", _baseMsg);
            }
            // The inner exception fields reuse the same labels as the outer ones, so in the text
            // the two are told apart only by their order, outer first.
            if (!string.IsNullOrEmpty(_innerExceptionCategory))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogCategory"), _innerExceptionCategory);
            }
            if (!string.IsNullOrEmpty(_innerExceptionLocation))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogReference"), _innerExceptionLocation);
            }
            if (!string.IsNullOrEmpty(_innerExceptionContext))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogContext"), _innerExceptionContext);
            }
            if (!string.IsNullOrEmpty(_innerExceptionSource))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogSource"), _innerExceptionSource);
            }
            if (!string.IsNullOrEmpty(_innerExceptionMessage))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogMessage"), _innerExceptionMessage);
            }
            if (!string.IsNullOrEmpty(_innerExceptionStack))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogStackTrace"), _innerExceptionStack);
            }
            if (!string.IsNullOrEmpty(_innerExceptionTarget))
            {
                errors.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, getString("EventLogTarget"), _innerExceptionTarget);
            }
            // For example, an entry whose only exception field is a message yields the error
            // heading followed by a single Message line. An entry with no exception data gets no
            // heading at all.
            if (errors.Length > 0)
            {
                sb.AppendFormat("{1}:{0}", System.Environment.NewLine, getString("EventLogError"));
                sb.Append(errors.ToString());
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Appends entries to the current day's numbered file and offers static readers for those
    /// files. The instance state is the directory, the file number in use and the day that number
    /// belongs to.
    /// </summary>
    public class EventLog
    {
        /// <summary>
        /// Template for a new, empty log document. Every file this class writes holds a single Logs
        /// root with Log children.
        /// </summary>
        const string _rootNode = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Logs></Logs>";
        /// <summary>
        /// Prefix shared by all files of one day, used to match names when scanning. Year, month
        /// and day are formatted without padding, so month 3 and day 5 appear as 3 and 5, not 03
        /// and 05.
        /// </summary>
        const string _logFileFormatStringBase = "Log_{0}_{1}_{2}_";
		/// <summary>
		/// The full file name adds the per-day sequence number before .xml. For example, the second
		/// file of a day ends in _2.xml.
		/// </summary>
		const string _logFileFormatString = "Log_{0}_{1}_{2}_{3}.xml";
		/// <summary>
		/// Size in bytes above which Log stops appending to a file and moves to the next number.
		/// The check happens before the new entry is added, so a finished file can end up somewhat
		/// larger than this.
		/// </summary>
		const long _maxLogFileSize = 200000;
        /// <summary>
        /// Directory that holds the log files. While it is null, Log returns without writing
        /// anything.
        /// </summary>
        public string LogPath
        {
            get { return _logPath; }
            set { _logPath = value; }
        }

        string _logPath;
        /// <summary>
        /// Number of the file currently being written. A value of 0 (the initial value) or -1
        /// forces a directory scan on the next Log call.
        /// </summary>
        int _logNumber;
        /// <summary>
        /// Calendar day that _logNumber belongs to. A different day on the next call resets the
        /// number.
        /// </summary>
        DateTime _logDate;

		/// <summary>
		/// Log an event.
		/// </summary>
		public void Log(LogEntryType type, string category, string location, string message)
		{
			Log(type, category, location, message, string.Empty, null);
		}

		/// <summary>
		/// Log an event with exception info.
		/// </summary>
		public void Log(LogEntryType type, string category, string location, string message, string details, Exception ex)
		{
            // Passes a null handler, so any failure while writing is caught inside Log and dropped
            // silently.
            Log(type, category, location, message, details, ex, null);
        }

        /// <summary>
        /// Appends one Log element to the Logs root of xDoc, so xDoc must already have that root,
        /// as CreateEventLogXmlDocument and a valid loaded file provide. The when and type elements
        /// are always written; category, location, message and details are written only when
        /// non-empty. Exception details follow, added by SaveExceptionInfo.
        /// </summary>
        public void AddEventNodeToXmlDocument(XmlDocument xDoc, DateTime when, LogEntryType type, string category, string location, string message, string details, Exception ex)
        {
			/// entry xml:
			/// <when>
			/// <type>
			/// <category>
			/// <location>
			/// <message>
			/// <details>
			/// <exception>
			///		<category>
			///		<location>
			///		<context>
			///		<source>
			///		<message>
			///		<stack>
			///		<target>
			///		<innerexception>
			///			<category>
			///			<location>
			///			<context>
			///			<source>
			///			<message>
			///			<stack>
			///			<target>


            XmlNode root = xDoc.SelectSingleNode("Logs");
            // The entry is built completely before it is attached to the root at the end.
            XmlNode nEntry = xDoc.CreateNode(XmlNodeType.Element, "Log", "");

            XmlNode nWhen = xDoc.CreateNode(XmlNodeType.Element, "when", "");
            // The time is stored as the text returned by UtilityHelpers.MakeDateTimeMSString, and
            // AddLogEntries later reads it back as that same string without parsing it.
            nWhen.InnerText = UtilityHelpers.MakeDateTimeMSString(when);
            // Inserting after LastChild appends the node. When the element has no children yet,
            // LastChild is null, and InsertAfter then places the node first.
            nEntry.InsertAfter(nWhen, nEntry.LastChild);

            XmlNode nType = xDoc.CreateNode(XmlNodeType.Element, "type", "");
            nType.InnerText = type.ToString();
            nEntry.InsertAfter(nType, nEntry.LastChild);

            if (!string.IsNullOrEmpty(category))
            {
                XmlNode nCategory = xDoc.CreateNode(XmlNodeType.Element, "category", "");
                nCategory.InnerText = category;
                nEntry.InsertAfter(nCategory, nEntry.LastChild);
            }

            if (!string.IsNullOrEmpty(location))
            {
                XmlNode nLocation= xDoc.CreateNode(XmlNodeType.Element, "location", "");
                nLocation.InnerText = location;
                nEntry.InsertAfter(nLocation, nEntry.LastChild);
            }

            if (!string.IsNullOrEmpty(message))
            {
                XmlNode nMessage = xDoc.CreateNode(XmlNodeType.Element, "message", "");
                nMessage.InnerText = message;
                nEntry.InsertAfter(nMessage, nEntry.LastChild);
            }

            if (!string.IsNullOrEmpty(details))
            {
                XmlNode nDetails = xDoc.CreateNode(XmlNodeType.Element, "details", "");
                nDetails.InnerText = details;
                nEntry.InsertAfter(nDetails, nEntry.LastChild);
            }

            // Adds nothing when ex is null.
            SaveExceptionInfo(ex, nEntry, xDoc, 0);

            // Appending to the end keeps entries in write order, oldest first, which is why the
            // readers walk the list backwards.
            root.InsertAfter(nEntry, root.LastChild);
        }

        /// <summary>
        /// Returns a fresh document that already contains the empty Logs root and the UTF-8
        /// declaration.
        /// </summary>
        public XmlDocument CreateEventLogXmlDocument()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(_rootNode);
            return xDoc;
        }

        /// <summary>
        /// Writes one entry under a lock, choosing the file by the current day and sequence number.
        /// Any exception inside is caught and, once the lock is released, passed to handler
        /// together with the path that was being written.
        /// </summary>
        public void Log(LogEntryType type, string category, string location, string message, string details, Exception ex, LogWriteExceptionHandlerDelegate handler)
        {
            // With no directory set, logging is switched off.
            if (_logPath == null)
            {
                return;
            }
            string logPath = string.Empty;
            Exception exception = null;

            // The lock is taken on the path string object itself, so only calls that use this same
            // string instance wait for each other. Assigning a new string to LogPath gives later
            // calls a different lock.
            lock (_logPath)
            {
                try
                {
                    // A single reading of the clock is used for both the file choice and the
                    // entry's when element, so they agree even around midnight.
                    DateTime now = DateTime.Now;
                    DateTime logDate = now.Date;
                    // On a change of day the cached number is dropped, so the directory is scanned
                    // again for the new date.
                    if (logDate != _logDate)
                    {
                        _logNumber = -1;
                    }
                    // GetCurrentLogNumber returns the highest existing number for the day, or 1
                    // when there is none, so writing resumes in the newest file rather than
                    // starting over.
                    if (_logNumber <= 0)
                    {
                        _logNumber = GetCurrentLogNumber(now, _logPath);
                        _logDate = logDate;
                    }

                    /// create the file path for the current log
                    logPath = Path.Combine(_logPath, string.Format(_logFileFormatString, logDate.Year, logDate.Month, logDate.Day, _logNumber));
                    // The directory is created on demand before any file is opened.
                    if (!Directory.Exists(_logPath))
                    {
                        Directory.CreateDirectory(_logPath);
                    }

                    /// create or open the xml document containing log entries
                    XmlDocument xDoc = null;
                    FileInfo fInfo = new FileInfo(logPath);
                    // A missing file means a new document, which is saved under the computed name
                    // at the end.
                    if (!fInfo.Exists)
                    {
                        /// this is the case where we are starting a new log
                        xDoc = CreateEventLogXmlDocument();
                    }
                    else
                    {
                        // For example, if files 1 and 2 exist and file 2 holds 250000 bytes, the
                        // loop tries 3, finds it absent and writes there. Numbers already taken
                        // are skipped in the same way.
                        if (fInfo.Length > _maxLogFileSize)
                        {
                            /// start a new log file
                            do
                            {
                                _logNumber++;
                                logPath = Path.Combine(_logPath, string.Format(_logFileFormatString, logDate.Year, logDate.Month, logDate.Day, _logNumber));
                            } while (File.Exists(logPath));
                            xDoc = CreateEventLogXmlDocument();
                        }
                        else
                        {
                            /// this is the normal case of add an entry to the current log
                            /// by making sure the document has a root node we ensure validity of the log,
                            /// we recreate the log if not
                            XmlNode root = null;
                            try
                            {
                                xDoc = new XmlDocument();
                                // With a null resolver, Load does not resolve external references
                                // such as DTDs that the file might name.
                                xDoc.XmlResolver = null;
                                // The whole file is loaded and then rewritten on save, so the cost
                                // of each entry grows with the file, up to the size limit.
                                xDoc.Load(logPath);
                                root = xDoc.SelectSingleNode("Logs");
                            }
                            catch
                            {
                                /// just fail
                            }

                            // Unparsable content or a missing Logs root causes the file to be
                            // deleted and replaced by a new document that holds only this entry.
                            if (root == null)
                            {
                                /// bogus data, start over
                                File.Delete(logPath);
                                xDoc = CreateEventLogXmlDocument();
                            }
                        }
                    }

                    /// add the node
                    AddEventNodeToXmlDocument(xDoc, now, type, category, location, message, details, ex);

                    /// save the file
                    xDoc.Save(logPath);
                }
                catch (Exception ex1)
                {
                    // The exception is only stored here, so the handler call below runs outside
                    // the lock.
                    exception = ex1;
                }
            }
            // logPath is still empty if the failure happened before the path was computed, and no
            // handler means the error goes unreported.
            if (exception != null && handler != null)
            {
                handler(exception, logPath);
            }
        }

        /// <summary>
        /// Appends an exception element under parentNode, or an innerexception element at nested
        /// levels. The AppException category, location and context come first, then source,
        /// message, stack, target and any Win32 details. Recursion stops after one inner level, so
        /// deeper inner exceptions are not written.
        /// </summary>
        private void SaveExceptionInfo(Exception ex, XmlNode parentNode, XmlDocument xDoc, int level)
        {
            if (ex != null)
            {
                /// we are trying to create nodes like:
                ///		<innerexception>
                ///			<category>
                ///			<location>
                ///			<context>
                ///			<source>
                ///			<message>
                ///			<stack>
                ///			<target>

                XmlNode nException = xDoc.CreateNode(XmlNodeType.Element, level > 0 ? "innerexception" : "exception", "");
                parentNode.InsertAfter(nException, parentNode.LastChild);

                // Only an AppException contributes the category, location and context elements.
                AppException aex = ex as AppException;
                if (aex != null)
                {
                    if (!string.IsNullOrEmpty(aex.Category))
                    {
                        XmlNode nCategory = xDoc.CreateNode(XmlNodeType.Element, "category", "");
                        nCategory.InnerText = aex.Category;
                        nException.InsertAfter(nCategory, nException.LastChild);
                    }
                    if (!string.IsNullOrEmpty(aex.Location))
                    {
                        XmlNode nLocation = xDoc.CreateNode(XmlNodeType.Element, "location", "");
                        nLocation.InnerText = aex.Location;
                        nException.InsertAfter(nLocation, nException.LastChild);
                    }
                    if (!string.IsNullOrEmpty(aex.Context))
                    {
                        XmlNode nContext = xDoc.CreateNode(XmlNodeType.Element, "context", "");
                        nContext.InnerText = aex.Context;
                        nException.InsertAfter(nContext, nException.LastChild);
                    }
                }

                if (!string.IsNullOrEmpty(ex.Source))
                {
                    XmlNode nSource = xDoc.CreateNode(XmlNodeType.Element, "source", "");
                    nSource.InnerText = ex.Source;
                    nException.InsertAfter(nSource, nException.LastChild);
                }

                if (!string.IsNullOrEmpty(ex.Message))
                {
                    XmlNode nMessage = xDoc.CreateNode(XmlNodeType.Element, "message", "");
                    nMessage.InnerText = ex.Message;
                    nException.InsertAfter(nMessage, nException.LastChild);
                }

                if (!string.IsNullOrEmpty(ex.StackTrace))
                {
                    XmlNode nStack = xDoc.CreateNode(XmlNodeType.Element, "stack", "");
                    nStack.InnerText = ex.StackTrace;
                    nException.InsertAfter(nStack, nException.LastChild);
                }

                // TargetSite is written with ToString, which gives the method's signature text.
                if (ex.TargetSite != null)
                {
                    XmlNode nTarget = xDoc.CreateNode(XmlNodeType.Element, "target", "");
                    nTarget.InnerText = ex.TargetSite.ToString();
                    nException.InsertAfter(nTarget, nException.LastChild);
                }

                // A Win32Exception adds its native error code and the message of GetBaseException.
                // That is the innermost exception in the chain, or the exception itself when it
                // has no inner one.
                Win32Exception winex = ex as Win32Exception;
                if (winex != null)
                {
                    XmlNode nError = xDoc.CreateNode(XmlNodeType.Element, "win32", "");
                    nError.InnerText = winex.NativeErrorCode.ToString();
                    nException.InsertAfter(nError, nException.LastChild);
                    Exception bex = winex.GetBaseException();
                    if (bex != null && !string.IsNullOrEmpty(bex.Message))
                    {
                        XmlNode nbasemsg = xDoc.CreateNode(XmlNodeType.Element, "basemsg", "");
                        nbasemsg.InnerText = bex.Message;
                        nException.InsertAfter(nbasemsg, nException.LastChild);
                    }
                }

                // The level < 1 test limits the output to the top exception and its direct inner
                // one, which are exactly the two levels AddLogEntries reads back.
                if (ex.InnerException != null && level < 1)
                {
                    SaveExceptionInfo(ex.InnerException, nException, xDoc, level + 1);
                }
            }
        }

        /// <summary>
        /// Scans path, without subfolders, for .xml files whose names start with the day prefix and
        /// continue with digits up to the first dot. It adds each number, or each name and size
        /// pair, to whichever of the two lists is non-null, then sorts both lists. A missing
        /// directory leaves the lists unchanged apart from the sort.
        /// </summary>
        public static void GetLogNumbersAndNames(DateTime date, string path, List<int> numbers, List<LogFileInfo> names)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(path);
            if (dirInfo.Exists)
            {
                string logFileNameFormatBase = string.Format(_logFileFormatStringBase, date.Year, date.Month, date.Day);
                FileInfo[] files = dirInfo.GetFiles("*.xml", SearchOption.TopDirectoryOnly);
                foreach (FileInfo file in files)
                {
                    // The name must be longer than the prefix plus ".xml", which guarantees at
                    // least one character for the number.
                    if (file.Name.Length > logFileNameFormatBase.Length + 4)
                    {
                        // The prefix is compared case-insensitively, so LOG_ names match too.
                        string fileNameStart = file.Name.Substring(0, logFileNameFormatBase.Length);
                        if (string.Compare(fileNameStart, logFileNameFormatBase, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            string f = file.Name.Substring(logFileNameFormatBase.Length);
                            int iDot = f.IndexOf('.');
                            // iDot > 0 rules out an empty number, as in a name ending in "_.xml".
                            if (iDot > 0)
                            {
                                string ns = f.Substring(0, iDot);
                                int n;
                                // NumberStyles.None accepts digits only, so signs, spaces or a
                                // name part such as "3a" are skipped.
                                if (int.TryParse(ns, NumberStyles.None, CultureInfo.InvariantCulture, out n))
                                {
                                    if (names != null)
                                    {
                                        names.Add(new LogFileInfo(file.Name, file.Length));
                                    }
                                    if (numbers != null)
                                    {
                                        numbers.Add(n);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (numbers != null)
            {
                numbers.Sort();
            }
            if (names != null)
            {
                // Names sort by length first and then by text, so for one day a file ending in
                // _9.xml comes before one ending in _10.xml, as their numbers would.
                names.Sort(delegate(LogFileInfo x, LogFileInfo y)
                {
                    int c = x.FileName.Length.CompareTo(y.FileName.Length);
                    return c != 0 ? c : string.Compare(x.FileName, y.FileName, StringComparison.OrdinalIgnoreCase);
                });
            }
        }

        /// <summary>
        /// Returns the day's file numbers in ascending order, or an empty list when there are none
        /// or the directory is missing.
        /// </summary>
        public static List<int> GetLogNumbers(DateTime date, string path)
        {
            List<int> numbers = new List<int>();
            GetLogNumbersAndNames(date, path, numbers, null);
            return numbers;
        }

        /// <summary>
        /// Returns the day's file names and sizes, ordered as the length-then-text sort above
        /// leaves them.
        /// </summary>
        public static List<LogFileInfo> GetLogNames(DateTime date, string path)
        {
            List<LogFileInfo> names = new List<LogFileInfo>();
            GetLogNumbersAndNames(date, path, null, names);
            return names;
        }

        /// <summary>
        /// Loads the file for the given day and number from logPath, or returns null when it does
        /// not exist. Errors while loading propagate to the caller.
        /// </summary>
        public XmlDocument GetLogXmlDocument(string logPath, DateTime logDate, int logNumber)
        {
            string logFile = Path.Combine(logPath, string.Format(_logFileFormatString, logDate.Year, logDate.Month, logDate.Day, logNumber));
            if (File.Exists(logFile))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(logFile);
                return xDoc;
            }
            return null;
        }

        /// <summary>
        /// Parses the Log elements of xDoc from last to first, so newer entries come first, and
        /// appends EventLogEntry objects until logs holds maxEntries. The count includes entries
        /// already in logs, so across several files the cap applies to the total. Because the check
        /// follows each add, at least one entry is added whenever the document has any.
        /// </summary>
        public static void AddLogEntries(List<EventLogEntry> logs, XmlDocument xDoc, int maxEntries)
        {
                /// now load the current entries backwards
                XmlNodeList nResults = xDoc.SelectNodes("/Logs/Log");
                int k = nResults.Count;
                while (k > 0)
                {
                    XmlNode nEntry = nResults[--k];
                    // FormatLogNode turns every absent or empty element into an empty string, so
                    // none of these locals is null.
                    string type = FormatLogNode(nEntry, "type");
                    string when = FormatLogNode(nEntry, "when");
                    string message = FormatLogNode(nEntry, "message");
                    string details = FormatLogNode(nEntry, "details");
                    string category = FormatLogNode(nEntry, "category");
                    string location = FormatLogNode(nEntry, "location");
                    string exceptionMessage = FormatLogNode(nEntry, "exception/message");
                    string exceptionSource = FormatLogNode(nEntry, "exception/source");
                    string exceptionStack = FormatLogNode(nEntry, "exception/stack");
                    string exceptionTarget = FormatLogNode(nEntry, "exception/target");
                    string exceptionCategory = FormatLogNode(nEntry, "exception/category");
                    string exceptionLocation = FormatLogNode(nEntry, "exception/location");
                    string exceptionContext = FormatLogNode(nEntry, "exception/context");
                    string exceptionWin32 = FormatLogNode(nEntry, "exception/win32");
                    string exceptionBaseMsg = FormatLogNode(nEntry, "exception/basemsg");
                    string innerExceptionMessage = FormatLogNode(nEntry, "exception/innerexception/message");
                    string innerExceptionSource = FormatLogNode(nEntry, "exception/innerexception/source");
                    string innerExceptionStack = FormatLogNode(nEntry, "exception/innerexception/stack");
                    string innerExceptionTarget = FormatLogNode(nEntry, "exception/innerexception/target");
                    string innerExceptionCategory = FormatLogNode(nEntry, "exception/innerexception/category");
                    string innerExceptionLocation = FormatLogNode(nEntry, "exception/innerexception/location");
                    string innerExceptionContext = FormatLogNode(nEntry, "exception/innerexception/context");
                    // The web service name and details come from an optional soap element. Log in
                    // this class never writes one, so for its entries these stay empty and nvc
                    // stays null.
                    string webServiceName = FormatLogNode(nEntry, "soap/actor");
                    NameValueCollection nvc = null;
                    XmlNodeList nSoapDetails = nEntry.SelectNodes("soap/detail/*");
                    if (nSoapDetails.Count > 0)
                    {
                        nvc = new NameValueCollection();
                        foreach (XmlNode n in nSoapDetails)
                        {
                            // NameValueCollection.Add keeps repeated element names under one key,
                            // and the indexer later returns their values joined with commas.
                            nvc.Add(n.Name, n.InnerText);
                        }
                    }
                    logs.Add(new EventLogEntry(when, type, message, details, category, location,
                        exceptionMessage, exceptionSource, exceptionStack, exceptionTarget, exceptionCategory, exceptionLocation, exceptionContext,
                        innerExceptionMessage, innerExceptionSource, innerExceptionStack, innerExceptionTarget, innerExceptionCategory, innerExceptionLocation, innerExceptionContext,
                        webServiceName, nvc, exceptionWin32, exceptionBaseMsg));
                    if (logs.Count >= maxEntries)
                    {
                        break;
                    }
                }

        }

        /// <summary>
        /// Reads only the given day, with the newest entries first, up to maxEntries.
        /// </summary>
        public static List<EventLogEntry> GetLog(DateTime logDate, string logPath, int maxEntries)
        {
            return GetLogs(logDate, logPath, maxEntries, 1);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="endLogDate">the date of the last log to be included</param>
        /// <param name="numberOfDays">the number of days of logs that are to be included, 1 means only logs for the last date included, maxEntries param maybe hit first</param>
        public static List<EventLogEntry> GetLogs(DateTime endLogDate, string logPath, int maxEntries, int numberOfDays)
        {
            List<EventLogEntry> logs = new List<EventLogEntry>();

            // A numberOfDays or maxEntries of zero or less yields an empty list.
            for (int i = 0; i < numberOfDays && logs.Count < maxEntries; i++)
            {
                DateTime logDate = endLogDate.AddDays(-i);

                /// get each log file for the current date, highest numbered are higher up the file system,
                List<int> lognumbers = GetLogNumbers(logDate, logPath);

                /// next log numbers are higher up the file system
                for (int ii = lognumbers.Count - 1; logs.Count < maxEntries && ii >= 0; ii--)
                {
                    string logFile = Path.Combine(logPath, string.Format(_logFileFormatString, logDate.Year, logDate.Month, logDate.Day, lognumbers[ii]));
                    // A file can disappear between listing and reading, and such a file is
                    // skipped.
                    if (File.Exists(logFile))
                    {
                        XmlDocument xDoc = new XmlDocument();
                        xDoc.XmlResolver = null;
                        try
                        {
                            xDoc.Load(logFile);
                        }
                        catch (Exception ex) when (ex is XmlException || ex is IOException)
                        {
                            /// a truncated file, or one being rewritten, is passed over as the writer does
                            continue;
                        }
                        AddLogEntries(logs, xDoc, maxEntries);
                    }
                }
            }
            return logs;
        }

        /// <summary>
        /// Calls purgeMethod with the full path and manager for each file whose name parses as
        /// Log_year_month_day_number.xml with a date earlier than one month before now. The
        /// delegate decides what purging means.
        /// </summary>
        public static void PurgeOldLogFiles(string logPath, PurgeLogFileDelegate purgeMethod, object manager)
        {
            DateTime now = DateTime.Now;
            // purgeDate keeps the current time of day, while a file date is midnight, so a file
            // dated exactly one month back is purged unless now is exactly midnight.
            DateTime purgeDate = now.AddMonths(-1);
            DirectoryInfo dirInfo = new DirectoryInfo(logPath);
            if (dirInfo.Exists)
            {
                FileInfo[] files = dirInfo.GetFiles("*.xml", SearchOption.TopDirectoryOnly);
                foreach (FileInfo file in files)
                {
                    // Splitting a name of the form Log_Y_M_D_N.xml on '_' and '.' gives six parts:
                    // Log, year, month, day, number and xml. The number part is never checked
                    // here.
                    string[] names = file.Name.Split('_', '.');
                    if (names.Length == 6 && string.Compare(names[0], "Log", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        DateTime? fileDate = null;
                        // A parse failure or an impossible date leaves fileDate null, and the file
                        // is left alone.
                        try
                        {
                            int year = int.Parse(names[1], CultureInfo.InvariantCulture);
                            int month = int.Parse(names[2], CultureInfo.InvariantCulture);
                            int day = int.Parse(names[3], CultureInfo.InvariantCulture);
                            fileDate = new DateTime(year, month, day);
                        }
                        catch
                        {
                        }
                        if (fileDate.HasValue)
                        {
                            if (fileDate < purgeDate)
                            {
                                /// purge
                                purgeMethod(file.FullName, manager);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the highest existing number for the day, or 1 when there is none. The list comes
        /// back sorted, so its last item is the maximum. Only the date part of date is used.
        /// </summary>
        private int GetCurrentLogNumber(DateTime date, string path)
        {
            List<int> logNumbers = GetLogNumbers(date, path);

            int logNumber = 1;
            if (logNumbers.Count > 0)
            {
                logNumber = logNumbers[logNumbers.Count - 1];
            }
            return logNumber;
        }

        /// <summary>
        /// Returns the text of the first node matching xPath relative to logNode, or an empty
        /// string when there is no such node or its text is empty, so callers never receive null.
        /// </summary>
        private static string FormatLogNode(XmlNode logNode, string xPath)
        {
            XmlNode n = logNode.SelectSingleNode(xPath);
            if (n != null && !string.IsNullOrEmpty(n.InnerText))
            {
                return n.InnerText;
            }
            return string.Empty;
        }
    }


    /// <summary>
    /// In-memory event that keeps the live Exception object and offers the same list-view and text
    /// output as EventLogEntry. Its time is fixed when the object is constructed.
    /// </summary>
    public class LogEntry
    {
        /// <summary>
        /// Caller-supplied lookup from a resource name such as EventLogTime to a display label,
        /// used by both ToText methods.
        /// </summary>
        public delegate string GetString(string name);
        private LogEntryType _type;
        private DateTime _when;
        private string _message;
        private string _details;
        private string _category;
        private string _location;
        private Exception _exception;

        public LogEntry(LogEntryType type, string message, string details, string category, string location, Exception ex)
            : this(type, message, details, category, location)
        {
            _exception = ex;
        }

        public LogEntry(LogEntryType type, string message, string details, string category, string location)
            : this(type, message)
        {
            _details = details;
            _category = category;
            _location = location;
        }

        /// <summary>
        /// Every constructor ends here, which stamps _when with the current local time.
        /// </summary>
        public LogEntry(LogEntryType type, string message)
        {
            _when = DateTime.Now;
            _message = message;
            _type = type;
        }

        public string[] MakeListViewItem()
        {
            string[] items = new string[5];
            // Unlike EventLogEntry, the time and type columns here use the default ToString
            // formatting of DateTime and the enum.
            items[0] = _when.ToString();
            items[1] = _type.ToString();
            items[2] = string.IsNullOrEmpty(_category) ? string.Empty : _category;
            items[3] = string.IsNullOrEmpty(_location) ? string.Empty : _location;
            items[4] = string.IsNullOrEmpty(_message) ? string.Empty : _message;
            return items;
        }

        /// <summary>
        /// Unlike EventLogEntry.ToText, all six leading lines are written even when values are null
        /// or empty; AppendFormat renders a null argument as empty text.
        /// </summary>
        public string ToText(LogEntry.GetString stringMgr)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogTime"), UtilityHelpers.MakeDateTimeString(_when));
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogType"), _type.ToString());
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogCategory"), _category);
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogReference"), _location);
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogMessage"), _message);
            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogDetails"), _details);
            if (_exception != null)
            {
                sb.AppendFormat("{1}:{0}", System.Environment.NewLine, stringMgr("EventLogError"));
                ExceptionToText(stringMgr, sb, _exception, 0);
            }
            return sb.ToString();
        }

        public string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Writes the exception and, when level is 0, its direct inner exception, so output stops
        /// at two levels, as in SaveExceptionInfo. The source, message, stack and target lines
        /// always appear, while the AppException lines appear only when non-empty.
        /// </summary>
        private void ExceptionToText(LogEntry.GetString stringMgr, StringBuilder sb, Exception exception, int level)
        {
            if (exception != null)
            {
                if (level <= 1)
                {
                    AppException aex = exception as AppException;
                    if (aex != null)
                    {
                        if (!string.IsNullOrEmpty(aex.Category))
                        {
                            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogCategory"), aex.Category);
                        }
                        if (!string.IsNullOrEmpty(aex.Location))
                        {
                            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogReference"), aex.Location);
                        }
                        if (!string.IsNullOrEmpty(aex.Context))
                        {
                            sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogContext"), aex.Context);
                        }
                    }
                    sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogSource"), exception.Source);
                    sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogMessage"), exception.Message);
                    sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogStackTrace"), exception.StackTrace);
                    sb.AppendFormat("{1}: {2}{0}", System.Environment.NewLine, stringMgr("EventLogTarget"),
                        exception.TargetSite == null ? string.Empty : exception.TargetSite.ToString());
                    // Recursing with level + 1 means the inner call passes the level <= 1 test but
                    // not this one, which ends the chain.
                    if (level < 1 && exception.InnerException != null)
                    {
                        ExceptionToText(stringMgr, sb, exception.InnerException, level + 1);
                    }
                }
            }
        }
    }
}
