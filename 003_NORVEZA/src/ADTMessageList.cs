/*
 * Returns the codes of the supported ADT messages as a list: A01 through A62 in ascending order,
 * then NOP, for 63 entries in all. No state is kept between calls, and each call builds and
 * returns its own list. Callers can therefore add to or remove from the result without changing
 * what later calls return.
 */
using System;
using System.Collections;    
using System.Data.SqlClient;


namespace NORVEZA
{
    /// <summary>
    /// PELTETIX ADT message list definition
    /// 
    /// Each ADT message has to have a corresponding case handling code
    /// </summary>
    public class ADTMessageList
    {
         /// <summary>
         /// Returns a new, untyped list, so callers must cast each element to string when reading
         /// it.
         /// </summary>
         public ArrayList buildADTMessageList()
         {
             //
             // the following are ADT messages we support - do no change unless there is an agreement
             //
             string[] strList = { "A01",
                                  "A02",
                                  "A03",
                                  "A04",
                                  "A05",
                                  "A06",
                                  "A07",
                                  "A08",
                                  "A09",
                                  "A10",
                                  "A11",
                                  "A12",
                                  "A13",
                                  "A14",
                                  "A15",
                                  "A16",
                                  "A17",
                                  "A18",
                                  "A19",
                                  "A20",
                                  "A21",
                                  "A22",
                                  "A23",
                                  "A24",
                                  "A25",
                                  "A26",
                                  "A27",
                                  "A28",
                                  "A29",
                                  "A30",
                                  "A31",
                                  "A32",
                                  "A33",
                                  "A34",
                                  "A35",
                                  "A36",
                                  "A37",
                                  "A38",
                                  "A39",
                                  "A40",
                                  "A41",
                                  "A42",
                                  "A43",
                                  "A44",
                                  "A45",
                                  "A46",
                                  "A47",
                                  "A48",
                                  "A49",
                                  "A50",
                                  "A51",
                                  "A52",
                                  "A53",
                                  "A54",
                                  "A55",
                                  "A56",
                                  "A57",
                                  "A58",
                                  "A59",
                                  "A60",
                                  "A61",
                                  "A62",
                                  "NOP",
                            };
             // ArrayList holds its elements as object; ArrayList.Contains compares them with
             // Equals, so a lookup such as Contains("A08") matches by value and is case-sensitive,
             // and "a08" is not found.
             ArrayList ADTMessages = new ArrayList();

             // The array order is kept, so index 0 holds "A01", index 61 holds "A62" and index 62
             // holds "NOP".
             foreach (String s in strList)
             {
                 ADTMessages.Add(s);
             }

             // The list has exactly as many entries as strList; adding a code to the array is the
             // only change needed to make the code appear in the result.
             return ADTMessages;
         }
    }
}
