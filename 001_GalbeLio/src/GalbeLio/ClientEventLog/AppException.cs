/*
 * Defines an exception that carries three extra strings, a category, a location and a context,
 * alongside the message and an optional inner exception. Each constructor ends in the
 * five-argument one, and the shorter ones pass empty strings for the parts they omit and a null
 * inner exception. EventLog.SaveExceptionInfo and LogEntry.ExceptionToText read these three
 * properties when writing or formatting exception details.
 */
using System;

namespace GalbeLio.ClientEventLog
{
    [Serializable()]
    public class AppException : ApplicationException
    {
        private string _category;
        private string _location;
        private string _context;

        public AppException()
            : this(string.Empty, string.Empty, string.Empty, string.Empty, null)
        {
        }

        public AppException(string message)
            : this(message, string.Empty, string.Empty, string.Empty, null)
        {
        }

        public AppException(string message, string category)
            : this(message, category, string.Empty, string.Empty)
        {
        }

        public AppException(string message, string category, string location)
            : this(message, category, location, string.Empty, null)
        {
        }

        public AppException(string message, string category, string location, string context)
            : this(message, category, location, context, null)
        {
        }

        /// <summary>
        /// Only this constructor assigns the fields. The other constructors reach it through
        /// chaining, so the three properties are null only if a caller passes null explicitly.
        /// </summary>
        public AppException(string message, string category, string location, string context, Exception ex)
            : base(message, ex)
        {
            _category = category;
            _location = location;
            _context = context;
        }

        /// <summary>
        /// Read-only after construction. There are no setters, so the category, location and
        /// context stay fixed once the exception exists.
        /// </summary>
        public string Category
        {
            get { return _category; }
        }

        public string Location
        {
            get { return _location; }
        }

        public string Context
        {
            get { return _context; }
        }
    }
}
