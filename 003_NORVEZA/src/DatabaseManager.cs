/*
 * Opens the database layer and holds the order, patient and result managers for the rest of the
 * program. The constructor runs its steps in a fixed order: it builds a Database for the requested
 * type, checks that Database's status, forces a connection to open, and then creates the three
 * managers. The first failure logs one line, sets DBManagerStatus to 1 and returns, so that step's
 * property and every later one stay null. Callers must therefore check for a status of 0 before
 * they use any manager. The logging methods append a timestamped line to logFile and echo the same
 * line to the console.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace NORVEZA
{
    /// <summary>
    /// Provides the functionality to interface to the PELTETIX database
    /// </summary>
    public class DatabaseManager
    {
        /// <summary>
        /// Set first in the constructor, because every failure branch after it writes to this path.
        /// </summary>
        public string logFile { get; set; }

        //declare data access instance vars
        public Database dataBase { get; set; }
        public OrderManager orderManager { get; set; }
        public PatientManager patientManager { get; set; }
        public ResultManager resultManager { get; set; }

          /// <summary>
          /// 0 means every step succeeded; only the early-return failure branches set it to 1.
          /// </summary>
          public int DBManagerStatus { get; set; }
        
        /// <summary>
        /// dbtype is passed through to Database, which picks the GENERIC or queue credentials from
        /// the configuration file.
        /// </summary>
        public DatabaseManager(DatabaseTypes dbtype, string logfile)
        {
            this.logFile = logfile;
            // The status is reset before any step runs, so it reads 0 only if the constructor
            // reaches its end.
            this.DBManagerStatus = 0;
            // 
            // create a database instance
            //
            this.dataBase = new Database(dbtype, logfile);

            if (null == this.dataBase)
            {
                LogMessage("Database Manager: Unable to create Database object");
                this.DBManagerStatus = 1;
                return;
            }
            else if (this.dataBase.DBStatus == 1)
            {
                // Database reports a missing configuration file or a ConfigurationErrorsException
                // through DBStatus = 1 instead of throwing.
                LogMessage("Database Manager: Unable to initialize Database object");
                this.DBManagerStatus = 1;
                return;
            }

            // instantiate a connection to database
            SqlConnection conn = this.dataBase.Connection;

            // The Connection getter opens the connection and returns null if Open throws a
            // SqlException, after writing the SQL error details to the same log; this line adds a
            // summary. A successful open stays open on dataBase for later commands.
            if (null == conn)
            {
                LogMessage("Database Manager: Unable to create Database connection");
                this.DBManagerStatus = 1;
                return;
            }
 
            // The managers are created with no arguments, so nothing in this constructor hands
            // them the database or its connection.
            this.orderManager = new OrderManager();
            if (null == this.orderManager)
            {
                LogMessage("Database Manager: Unable to create OrderManager object");
                this.DBManagerStatus = 1;
                return;
            }

            this.patientManager = new PatientManager();
            if (null == this.patientManager)
            {
                LogMessage("Database Manager: Unable to create PatientManager object");
                this.DBManagerStatus = 1;
                return;
            }

            this.resultManager = new ResultManager();
            if (null == this.resultManager)
            {
                LogMessage("Database Manager: Unable to create ResultManager object");
                this.DBManagerStatus = 1;
                return;
            }
        }

        // -----------------------------------------------
        // logging
        // -----------------------------------------------

        public void LogMessage(string msg)
        {
            // FileMode.Append creates the file if it does not exist and positions writes at its
            // end. The file is opened and closed on every call.
            FileStream fileStr = new FileStream(this.logFile, FileMode.Append);
            StreamWriter streamWrite = new StreamWriter(fileStr);

            // Produces month-day-year:hour.minute.second, with each part zero-padded and the hour
            // on a 0–23 scale, so entries sort by time within one day.
            string dateTime = String.Format("{0}-{1}-{2}:{3}.{4}.{5}",
                                            DateTime.Now.Month.ToString("00"),
                                            DateTime.Now.Day.ToString("00"),
                                            DateTime.Now.Year.ToString("0000"),
                                            DateTime.Now.Hour.ToString("00"),
                                            DateTime.Now.Minute.ToString("00"),
                                            DateTime.Now.Second.ToString("00"));

            Console.WriteLine("{0}: MSG = [{1}]", dateTime, msg);
            streamWrite.WriteLine("{0}: MSG = [{1}]", dateTime, msg);
     
            // Closing the writer flushes the buffered text to the file before the stream is
            // closed.
            streamWrite.Close();
            fileStr.Close();
        }

        /// <summary>
        /// Writes the method name, the exception message, its source and its full stack trace as
        /// one entry.
        /// </summary>
        public void LogExceptionMessage(string Method, Exception e)
        {
            FileStream fileStr = new FileStream(this.logFile, FileMode.Append);
            StreamWriter streamWrite = new StreamWriter(fileStr);

            string dateTime = String.Format("{0}-{1}-{2}:{3}.{4}.{5}",
                                            DateTime.Now.Month.ToString("00"),
                                            DateTime.Now.Day.ToString("00"),
                                            DateTime.Now.Year.ToString("0000"),
                                            DateTime.Now.Hour.ToString("00"),
                                            DateTime.Now.Minute.ToString("00"),
                                            DateTime.Now.Second.ToString("00"));

            string Message = String.Format("Method=[{0}], Msg=[{1}], Source=[{2}], Trace=[{3}]",
                                            Method,
                                            e.Message,
                                            e.Source,
                                            e.StackTrace);

            Console.WriteLine("{0}: MSG = [{1}]", dateTime, Message);
            streamWrite.WriteLine("{0}: MSG = [{1}]", dateTime, Message);

            streamWrite.Close();
            fileStr.Close();
        }

        public void LogSqlExceptionMessage(string Method, SqlException e)
        {
            FileStream fileStr = new FileStream(this.logFile, FileMode.Append);
            StreamWriter streamWrite = new StreamWriter(fileStr);

            string dateTime = String.Format("{0}-{1}-{2}:{3}.{4}.{5}",
                                            DateTime.Now.Month.ToString("00"),
                                            DateTime.Now.Day.ToString("00"),
                                            DateTime.Now.Year.ToString("0000"),
                                            DateTime.Now.Hour.ToString("00"),
                                            DateTime.Now.Minute.ToString("00"),
                                            DateTime.Now.Second.ToString("00"));

            StringBuilder errors = new StringBuilder();

            // Each SqlError in the exception gets its own block, headed "Index #i" and with its
            // fields on separate lines, so a single log entry can span many lines.
            for (int i = 0; i < e.Errors.Count; i++)
            {
                errors.Append(string.Concat("Index #", i,
                              "\nMessage: ", e.Errors[i].Message,
                              "\nError Number: ", e.Errors[i].Number,
                              "\nLineNumber: ", e.Errors[i].LineNumber,
                              "\nSource: ", e.Errors[i].Source,
                              "\nProcedure: ", e.Errors[i].Procedure, "\n"));
            }
           
            // If Errors is empty, Msg is empty and only the method name identifies the failure.
            string Message = String.Format("Method=[{0}], Msg=[{1}]",
                                            Method,
                                            errors.ToString());

            Console.WriteLine("{0}: MSG = [{1}]", dateTime, Message);
            streamWrite.WriteLine("{0}: MSG = [{1}]", dateTime, Message);

            streamWrite.Close();
            fileStr.Close();
        }
    }
}
