/*
 * Wraps the ClientEventLog purge and read calls so that their failures are reported through the
 * supplied ILogger and do not propagate. Purging passes EventLog a per-file delete callback, and
 * reading returns an empty list on error.
 */
using System;
using System.Collections.Generic;
using System.IO;

using GalbeLio.ClientEventLog;

namespace GalbeLio.USBTransferUtility
{
    static class LogTools
    {
        public static void PurgeOldLogFiles(string logPath, ILogger logger)
        {
            try
            {
                GalbeLio.ClientEventLog.EventLog.PurgeOldLogFiles(logPath, PurgeLogFile, logger);
            }
            catch (Exception exc)
            {
                logger.DisplayTaggedErrorMessage(LogCategory.Exception, "LogTools", "PurgeOldLogFiles 0", "ErrorRemovingOldLogFiles", String.Empty, exc);
            }
        }

        /// <summary>
        /// Delete callback for EventLog.PurgeOldLogFiles. The second argument is cast to ILogger,
        /// and a failed delete is logged with the file name appended to the message, then
        /// swallowed.
        /// </summary>
        private static void PurgeLogFile(string fileName, object manager)
        {
            ILogger logger = (ILogger)manager;
            try
            {
                File.Delete(fileName);
            }
            catch (Exception exc)
            {
                logger.DisplayTaggedErrorMessage(LogCategory.Exception, "LogTools", "PurgeLogFile", "ErrorRemovingOldLogFiles", fileName, exc);

            }
        }
        public static List<EventLogEntry> GetLog(string logPath, DateTime logDate, ILogger logger, int maxEntries)
        {
            try
            {
                return GalbeLio.ClientEventLog.EventLog.GetLog(logDate, logPath, maxEntries);
            }
            catch (Exception exc)
            {
                logger.DisplayTaggedErrorMessage(LogCategory.Exception, "LogTools", "GetLog", "ErrorReadingLog", logDate.ToString(), exc);
            }
            // This line is reached only when GetLog threw, so callers get an empty list rather
            // than an exception.
            return new List<EventLogEntry>();
        }
    }
}
