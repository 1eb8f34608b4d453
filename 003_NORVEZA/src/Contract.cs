using System;

namespace NORVEZA
{
    /// <summary>
    /// Design-by-contract class definition
    /// 
    /// Simple assertion checking. Use in all contructors and functions as needed
    /// if Requires fails, an Exception is thrown
    /// 
    /// e.g. Contract.Requires(location >= 0, "location == " + location)
    /// </summary>
    public class Contract
    {
        // C# compiler wants a template qualifier
        public static void Requires<TException>(bool condition, 
                                                string userMessage = "") 
                                                where TException : Exception
        {
            // The type argument is not used; every failure throws a plain Exception, never
            // TException, so callers cannot catch a narrower type.
            Requires(condition, userMessage);
        }


        /// <summary>
        /// Throws when the condition is false; the message is prefixed with "Contract Requires ",
        /// so an empty userMessage leaves only that prefix.
        /// </summary>
        public static void Requires(bool condition, string userMessage = "")
        {
            if (!condition)
            {
                throw new Exception("Contract Requires " + userMessage);
            }
        }
    }
}
