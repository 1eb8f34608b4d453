/*
 * Satisfies ILogger with members that do nothing, so code that needs a logger can be given one
 * that discards every message, box, debug line and log entry. Each member is an explicit interface
 * implementation, so it can only be called through an ILogger reference, not through a
 * NullLogger-typed variable. Nothing is stored, no state is shared and no call order matters.
 */
using System;

namespace GalbeLio.ClientEventLog {
    public class NullLogger : ILogger {
        #region constructor(s)
        public NullLogger() {
        }
        #endregion constructor(s)

        #region ILogger Members
        /// <summary>
        /// The delegate is dropped, so no text is ever displayed through it later.
        /// </summary>
        void ILogger.SetDisplayTextDelegate(DisplayTextDelegate dlg) {
        }

        /// <summary>
        /// Not kept either, so no tag is ever turned into text.
        /// </summary>
        void ILogger.SetGetStringDelegate(GetStringDelegate dlg) {
        }

        void ILogger.DisplayMessage(LogEntryType type, LogCategory category, string message) {
        }

        void ILogger.DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag, string appendText, string details, string referenceOrModule) {
        }

        void ILogger.DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag, string appendText) {
        }

        void ILogger.DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag) {
        }

        void ILogger.DisplayErrorMessage(LogCategory category, string module, string location, string message) {
        }

        void ILogger.DisplayErrorMessage(LogCategory category, string module, string location, string message, System.Exception ex) {
        }

        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string tag, System.Exception ex) {
        }

        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string tag, string appendText, System.Exception ex) {
        }

        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string module, string location, string tag, string appendText, string details, System.Exception ex) {
        }

        void ILogger.DisplayTaggedErrorMessage(LogCategory category, string module, string location, string tag, string appendText, System.Exception ex) {
        }

        /// <summary>
        /// Even with storeInLog true, nothing is written anywhere.
        /// </summary>
        void ILogger.DisplayTaggedErrorMessage(bool storeInLog, LogCategory category, string module, string location, string tag, string appendText, string details, System.Exception ex) {
        }

        /// <summary>
        /// The exception argument is neither logged nor rethrown; it is simply ignored.
        /// </summary>
        void ILogger.AddMessageToLog(LogEntryType type, LogCategory category, string module, string location, string message, string details, System.Exception exception) {
        }

        void ILogger.AddTaggedMessageToLog(LogEntryType type, LogCategory category, string module, string location, string messageTag, string details, System.Exception exception) {
        }

        /// <summary>
        /// There is nothing to clear, since nothing is ever shown.
        /// </summary>
        void ILogger.ClearMessage() {
        }

        void ILogger.DisplayTaggedMessageBox(string tag) {
        }

        void ILogger.DisplayTaggedMessageBox(string tag, string caption) {
        }

        /// <summary>
        /// No message box is shown, so the call never blocks waiting for a user.
        /// </summary>
        void ILogger.DisplayMessageBox(string message) {
        }

        void ILogger.DisplayMessageBox(string message, string caption) {
        }

        /// <summary>
        /// Debug messages are discarded in all three overloads.
        /// </summary>
        void ILogger.AddDebugMessage(string module, string location, string message) {
        }

        void ILogger.AddDebugMessage(string module, string message) {
        }

        void ILogger.AddDebugMessage(string message) {
        }
        #endregion ILogger Members
    }
}
