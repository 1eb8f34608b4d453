/*
 * Sends application messages to a display delegate, a tag-to-text lookup, an optional in-memory
 * entry collection, a ClientEventLog disk log and an optional AddLog callback. The public surface
 * is the explicitly implemented ILogger members. Each one passes through private overloads that
 * resolve a tag to text, show the text, and then call AddMessageToLogFile. Display and lookup
 * start as no-op delegates and can be replaced through the properties or the ILogger setters.
 * Failed disk writes come back through HandleExceptionWritingToLog, which reports them without
 * writing to disk again.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GalbeLio.ClientEventLog;

namespace GalbeLio.USBTransferUtility
{
    public class Logger : ILogger
    {
        /// <summary>
        /// Optional hook raised after each disk write, with the type and category already converted
        /// to strings.
        /// </summary>
        public delegate void AddLogDelegate(string type, string category, string module,
            string location, string message, string details, Exception exception);
        /// <summary>
        /// Entries are added here only while this field is non-null, and Initialize sets it to
        /// null.
        /// </summary>
        private LogEntryCollection _logEntries;
        private string _logFilePath;
        private AddLogDelegate _addLog;
        private EventLog _eventLog = null;

        public AddLogDelegate AddLog { get { return _addLog; } set { _addLog = value; } }

        public DisplayTextDelegate DisplayText { get; set; }
        public GetStringDelegate GetString { get; set; }
        public LogEntryCollection LogEntries { get { return _logEntries; } }
        public string LogPath { get { return _logFilePath; } }
        
        public Logger()
        {
            Initialize(null, null, null);
        }
        public Logger(string logFilePath)
        {
            Initialize(logFilePath, null, null);
        }

        private void Initialize(string logFilePath, DisplayTextDelegate displayText, GetStringDelegate getString)
        {
            _logFilePath = logFilePath;
            // The no-op fallbacks let DisplayText and GetString be invoked without null checks.
            this.DisplayText = displayText == null ? NullDisplay : displayText;
            this.GetString = getString == null ? NullGetString : getString;

            _logEntries = null;
            _eventLog = new EventLog();
            _eventLog.LogPath = logFilePath;
        }

        private void NullDisplay(string str, LogEntryType etype) {; }
        private string NullGetString(string tag)
        {
            // Until a real GetString delegate is set, every tag resolves to an empty message.
            return "";
        }
        
        private void ClearStatusBarMessage()
        {
            // Goes straight to DisplayText, so clearing the message writes nothing to any log.
            DisplayText("", LogEntryType.Info);
        }
        private void DisplayTaggedMessageInStatusBar(LogEntryType type, LogCategory category, string tag)
        {
            // Binds to the seven-argument overload below with an empty module and location. A null
            // appendText adds nothing to the message.
            this.DisplayTaggedMessageInStatusBar(type, category, tag, null, String.Empty, String.Empty, null);
        }
        private void DisplayTaggedMessageInStatusBar(LogEntryType type, LogCategory category, string tag, string appendText,
            string details, string module, string location, Exception exception)
        {
            this.DisplayTaggedMessageInStatusBar(true, type, category, tag, appendText, details, module, location, exception);

        }
        /// <summary>
        /// Unlike the overload above, this one takes no details argument, so module and location
        /// sit one position earlier. Calls with seven trailing arguments bind here and log empty
        /// details.
        /// </summary>
        private void DisplayTaggedMessageInStatusBar(LogEntryType type, LogCategory category, string tag, string appendText, string module, string location, Exception exception)
        {
            this.DisplayTaggedMessageInStatusBar(true, type, category, tag, appendText, String.Empty, module, location, exception);
        }

        private void DisplayTaggedMessageInStatusBar(bool storeInLog, LogEntryType type, LogCategory category, string tag, string appendText,
            string details, string module, string location, Exception exception)
        {
            // Example: if the tag resolves to 'Cannot delete' and appendText is 'a.log', the
            // message becomes 'Cannot delete (a.log)'. An empty or null appendText leaves the text
            // unchanged.
            string message = GetString(tag);
            if (!String.IsNullOrEmpty(appendText))
                message = String.Format("{0} ({1})", message, appendText);
            this.DisplayMessageInStatusBar(storeInLog, type, category, module, location, message, details, exception);
        }

        private void DisplayMessageInStatusBar(LogEntryType type, LogCategory category, string message)
        {
            this.DisplayMessageInStatusBar(type, category, String.Empty, String.Empty, message, String.Empty, null);
        }
        private void DisplayErrorMessageInStatusBar(LogCategory category, string module, string location, string message, Exception exception)
        {
            this.DisplayMessageInStatusBar(LogEntryType.Error, category, module, location, message, String.Empty, exception);
        }
        private void DisplayErrorMessageInStatusBar(LogCategory category, string module, string location, string message)
        {
            this.DisplayMessageInStatusBar(LogEntryType.Error, category, module, location, message, String.Empty, null);
        }
        private void DisplayMessageInStatusBar(LogEntryType type, LogCategory category, string module,
            string location, string message, string details, Exception exception)
        {
            this.DisplayMessageInStatusBar(true, type, category, module, location, message, details, exception);
        }

        /// <summary>
        /// InfoNoLog messages only change the status bar and are never logged; every other type is also
        /// logged.
        /// </summary>
        private void DisplayMessageInStatusBar(bool storeInDiskLog, LogEntryType type, LogCategory category, string module,
            string location, string message, string details, Exception exception)
        {
            // Display comes first and happens for every type, including InfoNoLog.
            this.DisplayText(message, type);
            if (type != LogEntryType.InfoNoLog)
            {
                // storeInDiskLog is passed through, so a caller can show and collect an entry
                // without writing it to disk.
                this.AddMessageToLogFile(true, storeInDiskLog, type, category, module, location, message, details, exception);
            }
        }

        private void AddMessageToLogFile(bool displayedInStatusBar, bool storeInDiskLog, LogEntryType type, LogCategory category, string module, string location, string message, string details, Exception exception)
        {
            string categoryName = category.ToString();

            // Joins module and location with one space, and leaves the space out when either is
            // empty. 'LogTools' and 'GetLog' give 'LogTools GetLog', while '' and 'GetLog' give
            // 'GetLog'.
            StringBuilder sb = new StringBuilder();
            sb.Append(module);
            if (!String.IsNullOrEmpty(location))
            {
                if (sb.Length > 0)
                    sb.Append(" ");
                sb.Append(location);
            }
            string moduleLocation = sb.ToString();

            if (_logEntries != null)
                _logEntries.AddEntry(new LogEntry(type, message, details, categoryName, moduleLocation, exception));

            // With storeInDiskLog false, the entry reaches only the in-memory collection and
            // AddLog is not raised. The debug messages and the write-error handler take this path.
            if (storeInDiskLog)
            {
                // HandleExceptionWritingToLog is supplied here as the callback for write failures.
                _eventLog.Log(type, categoryName, moduleLocation, message, details, exception, HandleExceptionWritingToLog);

                if (AddLog != null)
                    AddLog(type.ToString(), category.ToString(), module, location, message, details, exception);
            }
        }

        #region ILogger Members
        /// <summary>
        /// Assigns the delegate exactly as given. Unlike Initialize, it does not swap a null
        /// argument for the no-op display.
        /// </summary>
        void ILogger.SetDisplayTextDelegate(DisplayTextDelegate dlg)
        {
            this.DisplayText = dlg;
        }
        void ILogger.SetGetStringDelegate(GetStringDelegate dlg)
        {
            this.GetString = dlg;
        }
        void ILogger.DisplayMessage(LogEntryType type, LogCategory category, string message)
        {
            this.DisplayMessageInStatusBar(type, category, message);
        }
        void ILogger.DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag, string appendText, string details, string referenceOrModule)
        {
            this.DisplayTaggedMessageInStatusBar(type, category, tag, appendText, details, referenceOrModule, String.Empty, null);
        }
        void ILogger.DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag, string appendText)
        {
            this.DisplayTaggedMessageInStatusBar(type, category, tag, appendText, String.Empty, String.Empty, null);
        }
        void ILogger.DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag)
        {
            this.DisplayTaggedMessageInStatusBar(type, category, tag);
        }
        void ILogger.DisplayErrorMessage(LogCategory category, string module, string location, string message)
        {
            this.DisplayErrorMessageInStatusBar(category, module, location, message, null);
        }
        void ILogger.DisplayErrorMessage(LogCategory category, string module, string location, string message, Exception ex)
        {
            this.DisplayErrorMessageInStatusBar(category, module, location, message, ex);
        }
        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string tag, Exception ex)
        {
            this.DisplayTaggedMessageInStatusBar(LogEntryType.Error, category, tag, String.Empty, String.Empty, String.Empty, ex);
        }
        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string tag, string appendText, Exception ex)
        {
            this.DisplayTaggedMessageInStatusBar(LogEntryType.Error, category, tag, appendText, String.Empty, String.Empty, ex);
        }
        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string module, string location, string tag, string appendText, string details, Exception ex)
        {
            this.DisplayTaggedMessageInStatusBar(LogEntryType.Error, category, tag, appendText, details, module, location, ex);
        }
        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string module, string location, string tag, string appendText, Exception ex)
        {
            this.DisplayTaggedMessageInStatusBar(LogEntryType.Error, category, tag, appendText, module, location, ex);
        }
        void ILogger.DisplayTaggedErrorMessage(bool storeInLog, LogCategory category, string module, string location, string tag, string appendText, string details, Exception ex)
        {
            this.DisplayTaggedMessageInStatusBar(storeInLog, LogEntryType.Error, category, tag, appendText, details, module, location, ex);
        }
        void ILogger.AddMessageToLog(LogEntryType type, LogCategory category, string module, string location, string message, string details, Exception exception)
        {
            // Logs without touching the display, and the message text is used as given.
            this.AddMessageToLogFile(false, true, type, category, module, location, message, details, exception);
        }
        void ILogger.AddTaggedMessageToLog(LogEntryType type, LogCategory category, string module, string location, string messageTag, string details, Exception exception)
        {
            // Same as AddMessageToLog, but the message tag is resolved first. Details are not
            // resolved.
            this.AddMessageToLogFile(false, true, type, category, module, location, GetString(messageTag), details, exception);
        }
        void ILogger.ClearMessage()
        {
            this.ClearStatusBarMessage();
        }
        void ILogger.DisplayTaggedMessageBox(string tag)
        {
            // The caption comes from the 'ApplicationTitle' string, which is empty while the no-op
            // GetString is in place.
            MessageBox.Show(GetString(tag), GetString("ApplicationTitle"));
        }
        void ILogger.DisplayTaggedMessageBox(string tag, string caption)
        {
            MessageBox.Show(GetString(tag), caption);
        }
        void ILogger.DisplayMessageBox(string message)
        {
            MessageBox.Show(message, GetString("ApplicationTitle"));
        }
        void ILogger.DisplayMessageBox(string message, string caption)
        {
            MessageBox.Show(message, caption);
        }


        void ILogger.AddDebugMessage(string module, string location, string message) {
            // Debug messages are recorded as Trace under the Exception category. They skip both
            // the display and the disk log, so they appear only if the in-memory collection
            // exists.
            AddMessageToLogFile(false, false,
            LogEntryType.Trace, LogCategory.Exception,
            module, location, message, String.Empty, null);
        }
        void ILogger.AddDebugMessage(string module, string message) {
            AddMessageToLogFile(false, false,
                LogEntryType.Trace, LogCategory.Exception, 
                module, String.Empty, message, String.Empty, null);
        }
        void ILogger.AddDebugMessage(string message) {
            AddMessageToLogFile(false, false,
                LogEntryType.Trace, LogCategory.Exception,
                String.Empty, String.Empty, message, String.Empty, null);
        }

        #endregion

        /// <summary>
        /// Passes storeInDiskLog false, so a failed write is shown and collected without calling
        /// the disk log again. Another disk write could fail and re-enter this handler.
        /// </summary>
        private void HandleExceptionWritingToLog(Exception exception, string logFileName)
        {
            DisplayMessageInStatusBar(
                false,
                LogEntryType.Error,
                LogCategory.Exception,
                "ErrorLog", "",
                GetString("ErrorWritingLog") + " (" + logFileName + ")",
                String.Empty,
                exception);
        }
    }
}
