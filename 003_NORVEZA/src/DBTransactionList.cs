using System;
using System.Collections;    
using System.Data.SqlClient;


namespace NORVEZA
{
    /// <summary>
    /// PELTETIX database operation list definition
    /// 
    /// Each database operation must have a corresponding case handling code
    /// </summary>
    public class DBTransactionList
    {
        /// <summary>
        /// These values are compared as strings, so a change here must match the case handling
        /// elsewhere.
        /// </summary>
        public const string DB_ADD_TRANSACTION    = "ADD";
        public const string DB_DELETE_TRANSACTION = "DELETE";
        public const string DB_UPDATE_TRANSACTION = "UPDATE";
        public const string DB_MERGE_TRANSACTION  = "MERGE";
        public const string DB_CANCEL_TRANSACTION = "CANCEL";
        public const string DB_HOLD_TRANSACTION = "HOLD";
        
        // nop means no operation - avoid using null values
        public const string DB_NOP_TRANSACTION    = "NOP";

        /// <summary>
        /// Builds the database operation list
        /// </summary>
        public ArrayList buildDBTransactionList()
        {
            // A new list per call, in the order of the constants below.
            ArrayList DBTransactions = new ArrayList();
            string[]  strList = { DB_ADD_TRANSACTION,   
                                   DB_DELETE_TRANSACTION,   
                                   DB_UPDATE_TRANSACTION,   
                                   DB_MERGE_TRANSACTION,   
                                   DB_CANCEL_TRANSACTION,
                                   DB_HOLD_TRANSACTION,
                                   DB_NOP_TRANSACTION
                                  };
            
            foreach(String s in strList)
            {
                DBTransactions.Add(s);
            }
            
            return DBTransactions;
        }
    }
}
