#region Using directives
using System;
using System.Diagnostics;
using System.Security;

using System.Security.Cryptography;
#endregion Using directives

namespace GalbeLio.ClientEventLog {
    #region event log enumerated types
    /// <summary>
    /// InfoNoLog is a separate member from Info so that type alone can mark an info message that is
    /// not to be stored in the log.
    /// </summary>
    public enum LogEntryType {
        Info,
        InfoNoLog,
        Warning,
        Error,
        Trace,
    }

    /// <summary>
    /// The Pribeza Badge Configuration section is stylized greatly
    /// This is the correspondence between the section headings in the
    /// configuration and the enum names.
    /// 
    /// Section              Enum
    /// Unknown              Unknown
    /// CONFIGURATION        Configuration
    /// STARTUP              StartUp
    /// SHUTDOWN             ShutDown
    /// LOGENTRY             Logging
    /// TRANSMISSION         Transmission
    /// 
    /// There should be one and only one entry with a given int value
    /// but each entry can use a different functionally significant string.
    /// </summary>
    public enum LogCategory {
        Unknown,
        Configuration,
        StartUp,
        ShutDown,
        Logging,
        Transmission,
        DirectoryScan,
        Error,
        Exception,
        ApplicationStatus,
        ExternalStorageDevice,
        Warning,
    }
    #endregion event log enumerated types

    /// <summary>
    /// The manager argument is an untyped object, so handlers must cast it to the type they expect.
    /// </summary>
    public delegate void PurgeLogFileDelegate(string fileName, object manager);
    public delegate void LogWriteExceptionHandlerDelegate(Exception ex, string logfileName);
}
