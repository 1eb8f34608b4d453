using System;
using System.Collections;    
using System.Data.SqlClient;

namespace NORVEZA
{
    /// <summary>
    /// PELTETIX results message list definition
    /// 
    /// Each result message has to have a corresponding case handling code
    /// </summary>
    public class ResultsMessageList
    {
        /// <summary>
        /// Returns a new list on every call, so a caller that edits it does not change what other
        /// callers get. The codes are kept in the order written and are the same seven as the order
        /// list.
        /// </summary>
        public ArrayList buildResultsMessageList()
        {
            //
            // the following are order messages we support - do no change unless there is an agreement
            //
            string[] strList = { "O01",
                                 "NW", // New
                                 "CA", // Cancel
                                 "OC", // Order Cancel
                                 "OD", // Order Discontinued
                                 "XX", // Demographic Change
                                 "XO", // Change Order
                               };
            // Entries are boxed as object in the ArrayList; callers compare them as strings.
            ArrayList ResultsMessages = new ArrayList();

            foreach (String s in strList)
            {
                ResultsMessages.Add(s);
            }

            return ResultsMessages;
        }
    }
}
