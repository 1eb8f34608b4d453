using System;
using System.Collections;    
using System.Data.SqlClient;


namespace NORVEZA
{
    /// <summary>
    /// PELTETIX order message list definition
    /// 
    /// Each order message has to have a corresponding case handling code
    /// </summary>
     public class OrdersMessageList
    {
        /// <summary>
        /// Returns a new list on every call in the order declared. Adding a code here without
        /// matching case handling leaves that code accepted but not handled.
        /// </summary>
        public ArrayList buildOrdersMessageList()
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
            // Entries go in as object, so readers must cast back to string.
            ArrayList OrderMessages = new ArrayList();

            foreach (String s in strList)
            {
                OrderMessages.Add(s);
            }

            return OrderMessages;
        }
    }
}
