/*
 * Declares an exception type that carries a message and an optional inner exception, with constant
 * message texts for its constructor, some holding composite-format placeholders.
 */
using System;

namespace NORVEZA
{
    public class PELTETIXException : Exception
    {
        internal const string MESSAGE_INVALID_PELTETIX_CONFIGURATION_FILE = "Missing or Invalid PELTETIX.API.CONFIG File";
        internal const string MESSAGE_INVALID_USERNAME_PASSWORD = "Invalid Username or password";
        internal const string MESSAGE_INVALID_FACILITY = "Invalid Facility";
        internal const string MESSAGE_NOT_ENOUGH_SEARCH_PARAMS = "Not enough search parameters provided";
        internal const string MESSAGE_UNACCEPTABLE_PASSWORD = "Your password is unacceptable.";
        /// <summary>
        /// The {0} slot must be filled, for example with string.Format, before passing the text in;
        /// otherwise the braces show literally.
        /// </summary>
        internal const string MESSAGE_MISSING_REQUIRED_FIELD = "Required Data is missing\n{0}";
        /// <summary>
        /// Argument order is value first ({0}), then field name ({1}).
        /// </summary>
        internal const string MESSAGE_INVALID_FIELD = "Invalid Value {0} For Field {1}";
        /// <summary>
        /// Unlike the other texts, this one is public, so code outside the assembly can compare
        /// messages against it.
        /// </summary>
        public const string MESSAGE_BACKUP_IN_PROGRESS = "Backup In Progress";
        internal const string MESSAGE_DATABASE_PROBLEM = "Database Problem In {0}";
        internal const string MESSAGE_INVALID_ORDER_NUMBER = "Invalid Order Number";
        internal const string MESSAGE_INVALID_ORDER_STATUS = "Invalid Order Status\n{0}";

        public PELTETIXException(string Info) : base(Info) { }
        /// <summary>
        /// Keeps the causing exception as InnerException.
        /// </summary>
        public PELTETIXException(string Info, Exception inner) : base(Info, inner) { }
        
    }
}
