using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace NORVEZA
{
    /// <summary>
    /// Manages database connection
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Joined after the drive of the current directory, e.g. a working directory on C: gives a
        /// production path under C: ending in PELTETIX.API.CONFIG.
        /// </summary>
        private const string PELTETIX_CONFIG_PATH = "\\Pribeza Instrument Inc\\Peltetix\\bin\\";
        private const string PELTETIX_CONFIG_FILE = "PELTETIX.API.CONFIG";
        private const string PELTETIX_HOST = "PELTETIX_HOST";
        private const string PELTETIX_INSTANCE = "PELTETIX_INSTANCE";
        private const string PELTETIX_DB_NAME = "PELTETIX_DB_NAME";
        private const string PELTETIX_DB_USER = "PELTETIX_DB_USER";
        private const string PELTETIX_DB_PASSWORD = "PELTETIX_DB_PASSWORD";
        private const string PELTETIX_QUEUE_NAME = "PELTETIX_QUEUE_NAME";
        private const string PELTETIX_QUEUE_USER = "PELTETIX_QUEUE_USER";
        private const string PELTETIX_QUEUE_PASSWORD = "PELTETIX_QUEUE_PASSWORD";
        private const string PELTETIX_ENCRYPTION_KEY = "PELTETIX_ENCRYPTION_KEY";
        
        public string logFile { get; set; }
        /// <summary>
        /// Stays null when the configuration file cannot be found or opened; nothing below the try
        /// block may run in that case.
        /// </summary>
        Configuration config  = null;
        SqlConnectionStringBuilder dbConnectBuilder = null;
        /// <summary>
        /// Created and opened lazily by Connection and shared by every command this instance runs.
        /// </summary>
        private SqlConnection        connection = null;

        public string HostName { get; set; }
        public string InstanceName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string EncryptionString { get; set; }
        public string DBConnectString { get; set; }
        /// <summary>
        /// 0 means the settings were read; 1 means the configuration file was missing or could not
        /// be opened, and the connection fields stay null.
        /// </summary>
        public int DBStatus { get; set; }
 
        /// <summary>
        /// Reads host, instance, key and the login for the chosen database type from the
        /// configuration file, decrypting the password with the decrypted key.
        /// </summary>
        public Database(DatabaseTypes dbtype, string logfile)
        {
            this.DBStatus = 0;
            this.logFile = logfile;
          
            string configFilePath;
            string Message;
            int  index;
            string CWD;
            string drive;

            try
            {
                CWD = System.Environment.CurrentDirectory;
                // IndexOf returns -1 when the path holds no backslash, and Substring then throws
                // ArgumentOutOfRangeException, which the catch below does not handle.
                index = CWD.IndexOf("\\");
                drive = CWD.Substring(0, index);

                configFilePath = drive + PELTETIX_CONFIG_PATH + PELTETIX_CONFIG_FILE;
                // The production location is tried first; the current directory is only a
                // fallback.
                if (!File.Exists(configFilePath))
                {
                    Message = String.Format("Database configuration file [{0}] does not exist in production directory! Search current directory",
                                                    configFilePath);
                    LogMessage(Message);
                    
                    configFilePath = Path.Combine(System.Environment.CurrentDirectory, PELTETIX_CONFIG_FILE);
                    if (!File.Exists(configFilePath))
                    {
                        Message = String.Format("Database configuration file [{0}] does not exist in current directory!",
                                                        configFilePath);
                        LogMessage(Message);
                        this.DBStatus = 1;
                        // Returning here keeps config null, which the setting reads below would
                        // dereference.
                        return;
                    }
                }
                
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = configFilePath;
                // ConfigurationErrorsException from a malformed file is the only exception caught
                // in this block.
                config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            }
            catch(ConfigurationErrorsException ex)
            {
                // log error
                this.LogExceptionMessage("Database.Database", ex);
                this.DBStatus = 1;
                return;
            }

            // A missing key makes the indexer return null, and .Value then throws
            // NullReferenceException out of the constructor.
            this.HostName = config.AppSettings.Settings[PELTETIX_HOST].Value;
            this.InstanceName = config.AppSettings.Settings[PELTETIX_INSTANCE].Value;
            // The key must be decrypted before either password below, since both are decrypted
            // with it.
            this.EncryptionString = PasswordEncryption.DecryptEKeyString(config.AppSettings.Settings[PELTETIX_ENCRYPTION_KEY].Value);

            // Any type other than GENERIC selects the queue database settings.
            if (dbtype == DatabaseTypes.GENERIC)
            {
                this.DatabaseName = config.AppSettings.Settings[PELTETIX_DB_NAME].Value;
                this.UserName = config.AppSettings.Settings[PELTETIX_DB_USER].Value;
                this.Password = PasswordEncryption.DecryptString(EncryptionString, config.AppSettings.Settings[PELTETIX_DB_PASSWORD].Value);
            }
            else
            {
                this.DatabaseName = config.AppSettings.Settings[PELTETIX_QUEUE_NAME].Value;
                this.UserName = config.AppSettings.Settings[PELTETIX_QUEUE_USER].Value;
                this.Password = PasswordEncryption.DecryptString(EncryptionString, config.AppSettings.Settings[PELTETIX_QUEUE_PASSWORD].Value);
            }

            // Each value is set on the builder, so a value containing ';' or '=' stays whole.
            this.dbConnectBuilder = new SqlConnectionStringBuilder();
            this.dbConnectBuilder.DataSource = HostName + "\\" + InstanceName;
            this.dbConnectBuilder.InitialCatalog = DatabaseName;
            this.dbConnectBuilder.UserID = UserName;
            this.dbConnectBuilder.Password = Password;
            this.DBConnectString = this.dbConnectBuilder.ConnectionString;
        }

        //
        // used to create a connection to generic database in order to create MWL_Access or MWL_Queue database
        //
        public Database(string logfile)
        {
            // Same lookup as the other constructor, but connects without a database name, using
            // the fixed login set below.
            this.DBStatus = 0;
            this.logFile = logfile;
          
            string configFilePath;
            string Message;
            int  index;
            string CWD;
            string drive;

            try
            {
                CWD = System.Environment.CurrentDirectory;
                index = CWD.IndexOf("\\");
                // Fails the same way when the current directory holds no backslash.
                drive = CWD.Substring(0, index);

                configFilePath = drive + PELTETIX_CONFIG_PATH + PELTETIX_CONFIG_FILE;
                if (!File.Exists(configFilePath))
                {
                    Message = String.Format("Database configuration file [{0}] does not exist in production directory! Search current directory",
                                                    configFilePath);
                    LogMessage(Message);
                    
                    configFilePath = Path.Combine(System.Environment.CurrentDirectory, PELTETIX_CONFIG_FILE);
                    if (!File.Exists(configFilePath))
                    {
                        Message = String.Format("Database configuration file [{0}] does not exist in current directory!",
                                                        configFilePath);
                        LogMessage(Message);
                        this.DBStatus = 1;
                        // Leaves config null, so the reads below must not run.
                        return;
                    }
                }
                
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = configFilePath;
                config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            }
            catch(ConfigurationErrorsException ex)
            {
                // log error
                LogExceptionMessage("Database.Database", ex);
                this.DBStatus = 1;
                return;
            }

            this.HostName = config.AppSettings.Settings[PELTETIX_HOST].Value;
            this.InstanceName = config.AppSettings.Settings[PELTETIX_INSTANCE].Value;

            // the generic db 
            this.UserName = "sa";  // generic user
            this.Password = "<SA_PASSWORD>"; // generic password

            // No Database clause, so the server's default database for the login is used.
            this.DBConnectString = "Data Source =" + HostName + "\\" + InstanceName +
                                   ";UID = " + UserName +
                                   ";PWD = " + Password;

            this.dbConnectBuilder = new SqlConnectionStringBuilder(this.DBConnectString);
        }

        /// <summary>
        ///     Returns the database connection
        /// </summary>
        /// <remarks>
        ///     Open connection as necessary
        /// </remarks>
        public SqlConnection Connection
        {
            // Opens on first use and reopens whenever the state is Closed; any other state, such
            // as Broken, is returned as is.
            get
            {
                if (this.connection == null)
                {
                    // Created only once; Close resets the field to null so the next read makes a
                    // new one.
                    connection = new SqlConnection(this.dbConnectBuilder.ConnectionString);
                }
                
                if (connection.State == ConnectionState.Closed )
                {
                    try
                    {
                        connection.Open();
                    }
                    
                    catch (SqlException ex)
                    {
                        string Message;

                        Message = String.Format("[{0}]; unable to open connection to database [{1}]",
                                                "Database.get_Connection",
                                                this.dbConnectBuilder.DataSource);

                        LogMessage(Message);
                        LogSqlExceptionMessage("Database.get_Connection", ex);
                        // Callers must check for null, as the commands below do.
                        return null;
                    }
                }
                
                return connection;
            }
        }

        /// <summary>
        ///     Returns a database reader set as a result of a query execution
        /// </summary>
        /// <param name="sql">
        ///     the SQL statement to execute
        /// </param>
        /// <param name="parms">
        ///     the parameters required to execute the SQL statement
        /// </param>
        /// <param name="commandType">
        ///     the type of command (STORED_PROCEDURE or REGULAR_QUERY)
        /// </param>
        /// <returns>
        /// </returns>
        public SqlDataReader Select(string sql, SqlParameter[] parms, CommandType commandType)
        {
            // Only SqlException is caught; a connection that cannot be opened returns null.
            try
            {
                if (this.Connection == null)
                {
                    return null;
                }

                // connection always remains open at this point
                using (var cmd = new SqlCommand(sql, this.Connection))
                {
                    cmd.CommandType = commandType;

                    if (parms != null)
                    {
                        cmd.Parameters.AddRange(parms);
                    }

                    // The reader is returned while the command is disposed; the reader keeps the
                    // shared connection busy until the caller closes it, and no other command can
                    // run on it meanwhile.
                    return cmd.ExecuteReader();
                }
            }

            catch (SqlException ex)
            {
                LogSqlExceptionMessage("Database.Select", ex);
                return null;
            }
        }

        /// <summary>
        ///     Returns the query scaler
        /// </summary>
        /// <param name="sql">
        ///     the SQL statement to execute
        /// </param>
        /// <param name="parms">
        ///     the parameters required to execute the SQL statement
        /// </param>
        /// <param name="commandType">
        ///     the type of command (STORED_PROCEDURE or REGULAR_QUERY)
        /// </param>
       /// <returns>
        /// </returns>
        public int ExecuteScaler(string sql, SqlParameter[] parms, CommandType commandType)
        {
            // Returns -1 for a database NULL, a SqlException and a connection that cannot be
            // opened, so a real -1 result cannot be told apart.
            try
            {
                if (this.Connection == null)
                {
                    return -1;
                }

                // connection always remains open at this point
                using (var cmd = new SqlCommand(sql, this.Connection))
                {
                    cmd.CommandType = commandType;

                    if (parms != null)
                    {
                        cmd.Parameters.AddRange(parms);
                    }

                    // A null result, when no row comes back, is not DBNull and Convert.ToInt32
                    // turns it into 0.
                    var x = cmd.ExecuteScalar();

                    if (DBNull.Value == x)
                    {
                        return -1;
                    }

                    // Throws for values outside Int32 or non-numeric types; those exceptions are
                    // not caught here.
                    return Convert.ToInt32(x);
                }
            }

            catch (SqlException ex)
            {
                LogSqlExceptionMessage("Database.ExecuteScaler", ex);
                return -1;
            }
        }

        //  Used to insert new records or delete existing ones.  Returns number of rows affected
        /// <summary>
        ///     Returns the number of rows affected
        /// </summary>
        /// <param name="sql">
        ///     the SQL statement to execute
        /// </param>
        /// <param name="parms">
        ///     the parameters required to execute the SQL statement
        /// </param>
        /// <param name="commandType">
        ///     the type of command (STORED_PROCEDURE or REGULAR_QUERY)
        /// </param>
           /// <returns>
        /// </returns>
        public int Execute(string sql,
                           SqlParameter[] parms,
                           CommandType commandType)
        {
            // Returns the affected row count, or -1 on SqlException or a connection that cannot
            // be opened; SET NOCOUNT ON in the statement also yields -1.
            try
            {
                if (this.Connection == null)
                {
                    return -1;
                }

                using (SqlCommand cmd = new SqlCommand(sql, this.Connection))
                {
                       cmd.CommandType = commandType;

                    if (parms != null)
                    {
                        cmd.Parameters.AddRange(parms);
                    }

                    return cmd.ExecuteNonQuery();
                }
            }

            catch (SqlException ex)
            {
                LogSqlExceptionMessage("Database.Execute", ex);
                return -1;
            }
        }

        // create SqlParameter of appropriate data type
        /// <summary>
        ///     Returns the SqlParameter object
        /// </summary>
        /// <param name="sName">
        ///     the name (DbTable.field) of the parameter to be created
        /// </param>
            /// <param name="oVal">
        ///     the value to bind to for the created SQL parameter 
        /// </param>
        /// <returns>
        /// </returns>
        public SqlParameter CreateParameter(string sName, object oVal)
        {
            // A null value is bound as DBNull.Value so the parameter sends SQL NULL instead of
            // being treated as not supplied.
            if (oVal == null)
            {
                oVal = DBNull.Value;
            }

            return new SqlParameter(sName, oVal);
        }

        /// <summary>
        ///     Returns the SqlParameter object
        /// </summary>
        /// <param name="sName">
        ///     the name (DbTable.field) of the parameter to be created
        /// </param>
        /// <param name="sVal">
        ///     the value to bind to for the created SQL parameter 
        /// </param>
        /// <param name="nMaxLen">
        ///     the maximum length for the field VARCHAR if value exceeds the max substring operation will be performed
        /// </param>
            /// <returns>
        /// </returns>
       public SqlParameter CreateParameter(string sName, string sVal, int nMaxLen)
        {
            // A negative length throws before anything is built; zero turns any non-empty string
            // into an empty one.
            Contract.Requires(0 <= nMaxLen, "");

            if (null == sVal)
            {
                return new SqlParameter(sName, DBNull.Value);
            }

            // e.g. "ABCDEFG" with nMaxLen 4 is sent as "ABCD".
            return new SqlParameter(sName, Truncate(sVal, nMaxLen));
        }

        /// <summary>
        ///     Returns the SqlParameter object
        /// </summary>
        /// <param name="sName">
        ///     the name (DbTable.field) of the parameter to be created
        /// </param>
        /// <param name="oVal">
        ///     the value to bind to for the created SQL parameter 
        /// </param>
        /// <param name="dataType">
        ///     the data type of of the SQL parameter created
        /// </param>
               /// <returns>
        /// </returns>
        public SqlParameter CreateParameter(string sName, object oVal, SqlDbType dataType)
        {
            // The type is fixed by the caller instead of inferred from the value, so a null value
            // still has a declared type.
            var sp = new SqlParameter(sName, dataType);

            if (oVal == null)
            {
                oVal = DBNull.Value;
            }

            sp.Value = oVal;

            return sp;
        }

        // truncate long string types to a fiven length for saving to database
        /// <summary>
        ///     Returns the string no longer then the specified max length
       
        /// </summary>
        /// <param name="s">
        ///     the string which will be trimmed if its length exceeds the max length
        /// </param>
        /// <param name="n">
        ///     the maximum length
        /// </param>
        private string Truncate(string s, int n)
        {
            // Returns s unchanged when it is null or no longer than n.
            Contract.Requires(0 <= n, "");

            if (null != s && s.Length > n)
            {
                return s.Substring(0, n);
            }

            return s;
        }

        /// <summary>
        ///     Close the connection
        /// </summary>
        public void Close()
        {
            // Safe to call repeatedly; after the first call the field is null and this does
            // nothing.
            if (connection != null)
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                
                // Dispose follows Close so the pooled connection is released, and the null lets
                // Connection build a new one.
                connection.Dispose();
                connection = null;
            }
        }

        // Password management function
        /// <summary>
        ///     Changes the login password; returns -1 on failure
        /// </summary>
        /// <param name="username">
        ///     the login whose password is changed
        /// </param>
        /// <param name="password">
        ///     the new password for the sql admin account
        /// </param>
            /// <returns>
        /// </returns>
          public int ChangePELTETIXPassword(string username, string password)
        {
            // Returns -1 on any failure; on success the value comes from ExecuteScaler, which
            // gives 0 because ALTER LOGIN returns no row.
            try
            {
                StringBuilder sql = new StringBuilder();

                // Create the SQL statement to change the login password.
                sql.AppendFormat("ALTER LOGIN [{0}] WITH PASSWORD = '{1}'",
                                 (username ?? "").Replace("]", "]]"),
                                 (password ?? "").Replace("'", "''"));

                // connection always remains open at this point
                return this.ExecuteScaler(sql.ToString(), null, CommandType.Text);
            }

            catch (Exception ex)
            {
                this.LogExceptionMessage("SQL_ChangePELTETIXPassword", ex);
                return -1;
            }
        }

        // -----------------------------------------------
        // logging
        // -----------------------------------------------

        void LogMessage(string msg)
        {
            // Opens and closes the file on each call; a null or unwritable logFile throws out of
            // the caller.
            FileStream fileStr = new FileStream(this.logFile, FileMode.Append);
            StreamWriter streamWrite = new StreamWriter(fileStr);

            // Local time as month-day-year:hour.minute.second, e.g. 03-07-2024:09.05.02. Each
            // field reads DateTime.Now separately, so the parts can straddle a second.
            string dateTime = String.Format("{0}-{1}-{2}:{3}.{4}.{5}",
                                            DateTime.Now.Month.ToString("00"),
                                            DateTime.Now.Day.ToString("00"),
                                            DateTime.Now.Year.ToString("0000"),
                                            DateTime.Now.Hour.ToString("00"),
                                            DateTime.Now.Minute.ToString("00"),
                                            DateTime.Now.Second.ToString("00"));

            Console.WriteLine("{0}: MSG = [{1}]", dateTime, msg);
            streamWrite.WriteLine("{0}: MSG = [{1}]", dateTime, msg);
     
            streamWrite.Close();
            fileStr.Close();
        }

        void LogExceptionMessage(string Method, Exception e)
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

            // Message, source and stack trace of the outer exception only; inner exceptions are
            // not written.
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

        void LogSqlExceptionMessage(string Method, SqlException e)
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

            // One block per server error, since a single SqlException can carry several.
            for (int i = 0; i < e.Errors.Count; i++)
            {
                errors.Append(string.Concat("Index #", i,
                              "\nMessage: ", e.Errors[i].Message,
                              "\nError Number: ", e.Errors[i].Number,
                              "\nLineNumber: ", e.Errors[i].LineNumber,
                              "\nSource: ", e.Errors[i].Source,
                              "\nProcedure: ", e.Errors[i].Procedure, "\n"));
            }
           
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
