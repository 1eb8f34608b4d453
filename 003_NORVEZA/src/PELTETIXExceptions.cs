using System;

namespace NORVEZA
{
    /// <summary>
    /// Database problem exception class
    /// </summary>
    public class PELTETIXExDatabaseProblem : PELTETIXException
    {
        /// <summary>
        /// The message names where the problem happened.
        /// </summary>
        public PELTETIXExDatabaseProblem(string ExceptionLocation)
            : base(string.Format("Database Problem In {0}", ExceptionLocation))
        {
        }

        /// <summary>
        /// Keeps the underlying exception as InnerException.
        /// </summary>
        public PELTETIXExDatabaseProblem(string ExceptionLocation, Exception inner)
            : base(string.Format("Database Problem In {0}", ExceptionLocation), inner)
        {
        }
    }

    /// <summary>
    /// Database backup in progess exception class
    /// </summary>
    public class PELTETIXExBackupInProgress : PELTETIXException
    {
        public PELTETIXExBackupInProgress()
            : base("Backup In Progress")
        {
        }
    }


    /// <summary>
    /// Invalid value exception class
    /// </summary>
    public class PELTETIXExInValidValue : PELTETIXException
    {
        public PELTETIXExInValidValue(string Value, string Field)
            : base(string.Format("Invalid Value {0} For Field {1}", Value, Field))
        {
        }
    }
    
    /// <summary>
    /// Invalid order status exception class
    /// </summary>
    public class PELTETIXExInValidOrderStatus : PELTETIXException
    {
        /// <summary>
        /// The status is formatted with its enum name after a line break.
        /// </summary>
        public PELTETIXExInValidOrderStatus(OrderStatusTypes Status)
            : base(string.Format("Invalid Order Status\n{0}", Status))
        {
        }
    }

    /// <summary>
    /// Invalid order number exception class
    /// </summary>
    public class PELTETIXExInValidOrderNumber : PELTETIXException
    {
        public PELTETIXExInValidOrderNumber()
            : base("Invalid Order Number")
        {
        }
    }
    
    /// <summary>
    /// Required entry missing exception class
    /// </summary>
    public class PELTETIXExMissingRequiredField : PELTETIXException
    {
        /// <summary>
        /// The missing field names follow a line break.
        /// </summary>
        public PELTETIXExMissingRequiredField(string MissingFields)
            : base(string.Format("Required Data is missing\n{0}", MissingFields))
        {
        }
    }

    /// <summary>
    /// Invalid facility exception class
    /// </summary>
    public class PELTETIXExInvalidFacility : PELTETIXException
    {
        public PELTETIXExInvalidFacility()
            : base("Invalid Facility")
        {
        }

        public PELTETIXExInvalidFacility(string extraMessage)
            : base("Invalid Facility. " + extraMessage)
        {
        }
    }


    /// <summary>
    /// Not enough search terms exception class
    /// </summary>
    public class PELTETIXExNotEnoughSearchParameters : PELTETIXException
    {
        public PELTETIXExNotEnoughSearchParameters()
            : base("Not enough search parameters provided")
        {
        }
    }

    /// <summary>
    /// Invalid password exception class
    /// </summary>
    public class PELTETIXExUnacceptablePassword : PELTETIXException
    {
        public PELTETIXExUnacceptablePassword()
            : base("Your password is unacceptable.")
        {
        }
    }

    /// <summary>
    /// Invalid configuration file exception class
    /// </summary>
    public class PELTETIXExPELTETIXConfigurationProblem : PELTETIXException
    {
        /// <summary>
        /// The format string has no placeholder, so ExceptionLocation never appears in the message.
        /// </summary>
        public PELTETIXExPELTETIXConfigurationProblem(string ExceptionLocation)
            : base(string.Format("Missing or Invalid PELTETIX.API.CONFIG File", ExceptionLocation))
        {
        }

        public PELTETIXExPELTETIXConfigurationProblem(string ExceptionLocation, Exception inner)
            : base(string.Format("Missing or Invalid PELTETIX.API.CONFIG File", ExceptionLocation), inner)
        {
        }
    }
}
