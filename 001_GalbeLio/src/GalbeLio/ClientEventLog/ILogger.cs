using System;

namespace GalbeLio.ClientEventLog {
    /// <summary>
    /// Callback used by implementations to push display text, together with its entry type, to the
    /// UI.
    /// </summary>
    public delegate void DisplayTextDelegate(string str, LogEntryType etype);
    public delegate string GetLogSectionStringDelegate(string tag);
    /// <summary>
    /// Resolves a resource tag to localized text; the tagged methods rely on a lookup of this kind.
    /// </summary>
    public delegate string GetStringDelegate(string stringTag);
    /// <summary>
    /// Interface to the message logging and display class used across all the host
    /// application portions of the product - page generator and admin display tools
    /// </summary>
    public interface ILogger
    {
        #region ILogger methods
        /// <summary>
        /// The two Set calls swap the display and lookup callbacks; an implementation may be given
        /// replacements at any time.
        /// </summary>
        void SetDisplayTextDelegate(DisplayTextDelegate dlg);
        void SetGetStringDelegate(GetStringDelegate dlg);
        void DisplayMessage(LogEntryType type, LogCategory category, string message);
        void ClearMessage();
        void DisplayMessageBox(string message);
        void DisplayMessageBox(string message, string caption);

        #region DisplayTaggedMessageBox functions
        /// <summary>
        /// Display a message using the message from the Language.dat file section
        /// [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="tag">message resource tag name</param>
        void DisplayTaggedMessageBox(string message);

        /// <summary>
        /// Display the message in a message box, the caption if the message from
        /// the Language.dat file section [capt] specified by the parameter tag
        /// </summary>
        /// <param name="tag">message resource tag name</param>
        void DisplayTaggedMessageBox(string message, string caption);
        #endregion DisplayTaggedMessageBox functions

        #region DisplayTaggedMessage functions
        /// <summary>
        /// Display a message to show[supports multiple part messages like connection phases]
        /// using the message from the Language.dat file section [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="tag">message resource tag name</param>
        /// <param name="appendText">text to append (ie if appending an error)</param>
        /// <param name="details">details to be displayed in the log entry display</param>
        void DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag, string appendText,
                                string details, string referenceOrModule);

        /// <summary>
        /// Display a message showing the error using the stock invalid Firmware message, the additional error text
        /// and the data section [data] version of the topmost version string.
        /// 
        /// assumes the message is a configuration error
        /// </summary>
        /// <param name="tag">message resource tag name for the tag except in data section errors</param>
        /// <param name="appendText">additional problem text</param>
        void DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag, string appendText);

        /// <summary>
        /// Display a message to show[supports multiple part messages like connection phases]
        /// using the message from the Language.dat file section [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="tag">message resource tag name</param>
        void DisplayTaggedMessage(LogEntryType type, LogCategory category, string tag);
        #endregion DisplayTaggedMessage functions

        #region DisplayErrorMessage functions
        /// <summary>
        /// Display an error message
        /// </summary>
        /// <param name="category">badge code associated with the error</param>
        /// <param name="module">calling function module name</param>
        /// <param name="location">method or code block in the module where the exception occured</param>
        /// <param name="message">text message displayed to the user</param>
        void DisplayErrorMessage(LogCategory category, string module,
                            string location, string message);

        /// <summary>
        /// Display an error message with exception
        /// </summary>
        /// <param name="category">badge code associated with the error</param>
        /// <param name="module">calling function module name</param>
        /// <param name="location">method or code block in the module where the exception occured</param>
        /// <param name="message">text message displayed to the user</param>
        /// <param name="ex">System.Exception</param>
        void DisplayErrorMessage(LogCategory category, string module,
                            string location, string message, System.Exception ex);
        #endregion DisplayErrorMessage functions

        #region DisplayTaggedErrorMessage functions
        /// <summary>
        /// Display an error message with exception using the message from
        /// the Language.dat file section [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="category">badge code associated with the error</param>
        /// <param name="tag">message resource tag name</param>
        /// <param name="ex">System.Exception</param>
        void DisplayTaggedErrorMessage(LogCategory category, string tag, System.Exception ex);

        /// <summary>
        /// Display an error message with exception using the message from
        /// the Language.dat file section [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="category">badge code associated with the error</param>
        /// <param name="tag">message resource tag name</param>
        /// <param name="ex">System.Exception</param>
        void DisplayTaggedErrorMessage(LogCategory category, string tag, string appendText,
                            System.Exception ex);

        /// <summary>
        /// Display a message to show[supports multiple part messages like connection phases]
        /// using the message from the Language.dat file section [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="category">badge code associated with the error</param>
        /// <param name="module">calling function module name</param>
        /// <param name="location">method or code block in the module where the exception occured</param>
        /// <param name="tag">message resource tag name</param>
        /// <param name="appendText">text to append (ie if appending an error)</param>
        /// <param name="details">details to be displayed in the log entry display</param>
        void DisplayTaggedErrorMessage(LogCategory category,
                            string module, string location,
                            string tag, string appendText,
                            string details, System.Exception ex);

        /// <summary>
        /// Display a message to show[supports multiple part messages like connection phases]
        /// using the message from the Language.dat file section [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="category">badge code associated with the error</param>
        /// <param name="module">calling function module name</param>
        /// <param name="location">method or code block in the module where the exception occured</param>
        /// <param name="tag">message resource tag name</param>
        /// <param name="appendText">text to append (ie if appending an error)</param>
        void DisplayTaggedErrorMessage(LogCategory category,
                            string module, string location,
                            string tag, string appendText,
                            System.Exception ex);

        /// <summary>
        /// Display a message to show[supports multiple part messages like connection phases]
        /// using the message from the Language.dat file section [mssg] specified by the parameter tag
        /// </summary>
        /// <param name="storeInLog">true to store the message in the log, false to only display it</param>
        /// <param name="category">badge code associated with the error</param>
        /// <param name="module">calling function module name</param>
        /// <param name="location">method or code block in the module where the exception occured</param>
        /// <param name="tag">message resource tag name</param>
        /// <param name="appendText">text to append (ie if appending an error)</param>
        /// <param name="details">details to be displayed in the log entry display</param>
        void DisplayTaggedErrorMessage(bool storeInLog, LogCategory category,
                            string module, string location,
                            string tag, string appendText,
                            string details, System.Exception ex);
        #endregion DisplayTaggedErrorMessage functions

        #region AddMessageToLog functions
        /// <summary>
        /// Add a message to the message log
        /// </summary>
        /// <param name="category">predefined category</param>
        /// <param name="type">type of message entry</param>
        /// <param name="module">name of the module</param>
        /// <param name="location">function or smaller code block</param>
        /// <param name="message">message text to save</param>
        /// <param name="details">details to display in the log entry display</param>
        void AddMessageToLog(LogEntryType type, LogCategory category,
                    string module, string location,
                    string message, string details,
                    System.Exception exception);

        /// <summary>
        /// Add a message to the message log
        /// </summary>
        /// <param name="category">predefined category</param>
        /// <param name="type">type of message entry</param>
        /// <param name="module">name of the module</param>
        /// <param name="location">function or smaller code block</param>
        /// <param name="messageTag">tag in the Language.dat file to load the message from</param>
        /// <param name="details">details to display in the log entry display</param>
        void AddTaggedMessageToLog(LogEntryType type, LogCategory category,
            string module, string location,
            string messageTag, string details,
            System.Exception exception);
        #endregion AddMessageToLog functions

        /// <summary>
        /// Debug overloads carry no type or category; each drops one more context field.
        /// </summary>
        void AddDebugMessage(string module, string location, string message);
        void AddDebugMessage(string module, string message);
        void AddDebugMessage(string message);
        #endregion ILogger methods
    }

    /// <summary>
    /// Interface to control the setting the ILogger interface pointer.
    /// 
    /// This is implemented in control and other display classes .  Note it may
    /// be called multiple times with the same pointer - make sure to implement in
    /// a way that makes this OK.
    /// </summary>
    public interface ISetILogger
    {
        /// <summary>
        /// Callers may pass the same logger repeatedly, so implementations must treat a repeated
        /// set as harmless, not as a second subscription.
        /// </summary>
        void SetILogger(ILogger logger);
    }
}
