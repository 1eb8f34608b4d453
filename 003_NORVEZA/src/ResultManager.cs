/*
 * Reads and writes rows of the Results table through the dataBase object of a DatabaseManager,
 * mostly by calling stored procedures and in a few places with SQL text built here. Writes flatten
 * a Result into a fixed, indexed parameter array. Reads turn each reader row into a Result by
 * testing every named column for NULL before copying it. Searches build a WHERE clause and a
 * parameter list from one ResultSearchRequest in two separate passes that must test the same
 * conditions, so that every @name in the text has a parameter. Each public method wraps its
 * database work in a try block that logs the exception through the DatabaseManager and reports
 * failure as false, -1 or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace NORVEZA 
{
    /// <summary>
    /// Has no instance fields: every method takes the DatabaseManager to use as an argument, so one
    /// instance can be shared by callers that hold different managers.
    /// </summary>
    public class ResultManager
    {

             #region Stored Procedures
        /// <summary>
        /// Stored procedure names. Most methods also pass the same constant to LogExceptionMessage,
        /// so a logged failure carries the name of the procedure that raised it.
        /// </summary>
        const string  SQL_CreateResult             = "Results.CreateResult" ;        
        const string  SQL_UpdateResult             = "Results.UpdateOrder" ;  
        const string  SQL_UpdateOrderStatus        = "Results.UpdateOrderStatus" ;       
        const string  SQL_DeleteResultByOrderNumber = "Results.DeleteResultByOrderNumber" ;
        const string  SQL_DeleteResultByRequest     = "Results.DeleteResultByRequest" ;
        const string  SQL_DeleteResultByTag         = "Results.DeleteResultByTag" ;
        const string  SQL_DeleteResultsByScheduledTime    = "Results.DeleteResultsByScheduledTime" ;
        const string  SQL_GetMaxResultTag          = "Results.GetMaxResultTag" ;
        const string  SQL_GetMinResultTag          = "Results.GetMinResultTag" ;
        const string  SQL_ResultsCount             = "Results.GetResultsCount" ;

        const string  SQL_SelectResultByOrderNumber  = "Results.SelectResultByOrderNumber" ;        
        const string  SQL_SelectResultByTag          = "Results.SelectResultByTag" ;
        const string  SQL_SelectFirstResult          = "Results.SelectFirstResult" ;
        const string  SQL_SelectResultsByRequest     = "Results.SelectResultsByRequest" ;        
        const string  SQL_PurgeResults               = "Results.PurgeResults" ;
    
        /// <summary>
        /// Users write '*' as a wildcard in search fields. CreateMatchParameter turns it into the
        /// LIKE wildcard '%', after bracketing any literal '%', '_' or '[' already in the value.
        /// </summary>
        const string NORMAL_WILDCARD = "*"; 
        const string SQL_WILDCARD    = "%";
  
        /// <summary>
        /// Fixed layout for dates written into search text: four-digit year, month, day, then
        /// 24-hour time with a colon before the milliseconds. It is always applied with the
        /// invariant culture, so digits and separators stay the same whatever culture the thread
        /// runs under.
        /// </summary>
        private const string FORMAT_DATETIME = "yyyy-MM-dd HH:mm:ss:fff" ;


        #endregion

        /// <summary>
        /// Inserts one result through the create procedure. It succeeds only when the reported row
        /// count is exactly 1. A count of 0 or 2 returns false just as a logged exception does, so
        /// callers cannot tell those cases apart.
        /// </summary>
        public bool CreateResult(DatabaseManager dbManager, Result result)
        {
            int resultCount ;
            try
            {
                // The same parameter set also serves UpdateResult, so the create and update
                // procedures must both accept every parameter name it contains.
                SqlParameter [] parms = CreateResultParameters( dbManager, result);
               
                resultCount =  dbManager.dataBase.Execute( SQL_CreateResult,parms,System.Data.CommandType.StoredProcedure ) ;
           
                return(resultCount == 1 ) ;
            }
            catch (Exception ex)
            {
                // The exception is logged under the procedure name and not rethrown. The caller
                // sees only false.
                dbManager.LogExceptionMessage(SQL_CreateResult, ex);
                return(false);
            }
        }

        /// <summary>
        /// Sends the full result parameter set to the update procedure. No Tag parameter is sent,
        /// so the row the procedure changes is chosen from these result values, not from the row's
        /// Tag.
        /// </summary>
        public bool UpdateResult(DatabaseManager dbManager, Result result)
        {
            int resultCount;
       
            try
            {
                SqlParameter[] parms = CreateResultParameters(dbManager, result);

                resultCount = dbManager.dataBase.Execute(SQL_UpdateResult, parms, System.Data.CommandType.StoredProcedure);

                // True only when exactly one row is reported changed. Zero matches returns false
                // without anything being logged.
                return (resultCount == 1);
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(SQL_UpdateResult, ex);
                return (false);
            }
        }

        /// <summary>
        /// Returns the procedure's affected-row count as it is, so 0 and counts above 1 reach the
        /// caller unchanged. -1 is reserved for a logged exception.
        /// </summary>
        public int UpdateOrderStatus(DatabaseManager dbManager, string orderNumber, string orderStatus)
        {
            try
            {
                SqlParameter [] parms = new SqlParameter[2] ;
                // Both values are sent as strings with size 64.
                parms[0] = dbManager.dataBase.CreateParameter( "OrderNumber", orderNumber, 64 ) ;
                parms[1] = dbManager.dataBase.CreateParameter( "OrderStatus", orderStatus, 64 ) ;

                int resultCount = dbManager.dataBase.Execute(SQL_UpdateOrderStatus, parms, System.Data.CommandType.StoredProcedure ) ;

                return resultCount  ;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage( SQL_UpdateOrderStatus ,ex);
                return(-1);
            }
        }



        /// <summary>
        /// Returns the procedure's deleted-row count, or -1 after logging an exception. The array
        /// is created before the try but filled inside it, so a failure while creating the
        /// parameter is also caught and logged.
        /// </summary>
        public int DeleteResultByOrderNumber(DatabaseManager dbManager, string orderNumber)
        {
            SqlParameter [] parms = new SqlParameter[1] ;

            try
            {
                parms[0] = dbManager.dataBase.CreateParameter( "OrderNumber", orderNumber, 64 ) ;
                int resultCount = dbManager.dataBase.Execute(SQL_DeleteResultByOrderNumber, parms, System.Data.CommandType.StoredProcedure);

                return (resultCount);
           }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(SQL_DeleteResultByOrderNumber, ex);            
                return(-1);
            }
        }


        /// <summary>
        /// Deletes a result by facility, order number, PatientID and lastname.
        /// </summary>
        /// <param name="dbManager">The database manager.</param>
        /// <param name="patientID">The patient ID.</param>
        /// <param name="patientLastName">Last name of the patient.</param>
        /// <returns>The number of deleted results, or -1.</returns>
        public int DeleteResultByRequest(DatabaseManager dbManager, string orderNumber, string patientID, string patientLastName, string facilityID)
        {
            string strSql;
            StringBuilder buffer = new StringBuilder();
            int resultCount;
           
            // Length is read directly on each argument, so all four must be non-null. An empty
            // value sends the method to the -1 branch without contacting the database.
            if (facilityID.Length > 0 && orderNumber.Length >0 && patientID.Length >0 && patientLastName.Length > 0)
            {
                try
                {
                    SqlParameter [] parms = new SqlParameter[4] ;
                    // AppendFormat is called here with no arguments, so any brace added to these
                    // strings would be read as a format item. Values are not placed in the text;
                    // they travel as the four @-parameters below, and only fixed column names are
                    // part of the statement.
                    buffer.AppendFormat("Delete Results FROM Results WHERE ");
                    buffer.AppendFormat("FacilityID = @FacilityID ");
                    buffer.AppendFormat(" AND OrderNumber = @OrderNumber ");
                    buffer.AppendFormat(" AND PatientMRN = @PatientMRN ");
                    buffer.AppendFormat(" AND PatientLastName = @PatientLastName");                    
                    strSql = buffer.ToString();

                    parms[0] = dbManager.dataBase.CreateParameter( "FacilityID", facilityID, 64 ) ;
                    parms[1] = dbManager.dataBase.CreateParameter( "OrderNumber", orderNumber, 64 ) ;
                    parms[2] = dbManager.dataBase.CreateParameter( "PatientMRN", patientID, 64 ) ;
                    parms[3] = dbManager.dataBase.CreateParameter( "PatientLastName", patientLastName, 64 ) ;

                    // CommandType.Text runs the built string as a statement. The count covers
                    // every row matching all four columns, which can be more than one.
                    resultCount = dbManager.dataBase.Execute(strSql, parms, System.Data.CommandType.Text);
                    return (resultCount);
                }
                catch (Exception ex)
                {
                    // Logged under the delete-by-request procedure name even though inline text
                    // ran, so log searches for that name find failures from this method.
                    dbManager.LogExceptionMessage(SQL_DeleteResultByRequest, ex);
                    return (-1);
                }
            }
            else
            {
                return (-1);    // will not delete all results
            }
        }


        /// <summary>
        /// Deletes by the integer Tag, sent typed as SqlDbType.Int. Returns the procedure's row
        /// count, or -1 after a logged exception.
        /// </summary>
        public int DeleteResultByResultTag(DatabaseManager dbManager, int orderTag)
        {
            SqlParameter [] parms = new SqlParameter[1] ;
            try
            {
                parms[0] = dbManager.dataBase.CreateParameter( "Tag", orderTag, SqlDbType.Int ) ;
                int resultCount = dbManager.dataBase.Execute(SQL_DeleteResultByTag, parms, System.Data.CommandType.StoredProcedure);

                return (resultCount);
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(SQL_DeleteResultByTag, ex);
                return(-1);
            }
        }

        /// <summary>
        /// Passes the time typed as DateTime2. Which stored rows count as matching is decided
        /// inside the procedure; the method only relays the row count, or -1 after a logged
        /// exception.
        /// </summary>
        public int DeleteResultsByScheduledTime(DatabaseManager dbManager, DateTime scheduledTime)
        {
            SqlParameter [] parms = new SqlParameter[1];
            try
            {
                parms[0] = dbManager.dataBase.CreateParameter( "ScheduledTime", scheduledTime, SqlDbType.DateTime2 ) ;

                int resultCount = dbManager.dataBase.Execute(SQL_DeleteResultsByScheduledTime, parms, System.Data.CommandType.StoredProcedure);

                return (resultCount);
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(SQL_DeleteResultsByScheduledTime, ex);            
                return(-1);
            }
        }


        /// <summary>
        /// Runs an aggregate over Tag as plain text with a null parameter array. ExecuteScaler
        /// hands back an int, and -1 marks a logged exception.
        /// </summary>
        public int GetMinResultTag(DatabaseManager dbManager)
        {
            try
            {
                int resultCount = dbManager.dataBase.ExecuteScaler("SELECT MIN(Tag) from Results", null , CommandType.Text );        
                return (resultCount);
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage("GetMinResultTag", ex);            
                return(-1);
            }
        }

        /// <summary>
        /// Same pattern as GetMinResultTag with MAX. -1 marks a logged exception.
        /// </summary>
        public int GetMaxResultTag(DatabaseManager dbManager)
        {
            try
            {
                int resultCount = dbManager.dataBase.ExecuteScaler("SELECT MAX(Tag) from Results", null , CommandType.Text );        
                return (resultCount);
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage("SQL_GetMaxResultTag", ex);            
                return(-1);
            }
        }

        /// <summary>
        /// Counts every row in Results. 0 means an empty table and -1 a logged exception, so
        /// callers should test for a negative value before using the count.
        /// </summary>
        public int GetResultsCount( DatabaseManager dbManager )
        {
            try
            {
                int resultCount = dbManager.dataBase.ExecuteScaler("SELECT COUNT(*) FROM Results", null , CommandType.Text );        
                return (resultCount);
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage("SQL_GetResultsCount", ex) ;            
                return(-1);
            }
        }

        /// <summary>
        /// Maps only the first row the procedure returns; any further rows are ignored. Null comes
        /// back both when no row exists and when an exception was logged.
        /// </summary>
        public Result SelectResultByTag(DatabaseManager dbManager, int resultTag)
        {
            SqlParameter [] parms = new SqlParameter[1];
            Result result = null ;

            try
            {
                parms[0] = dbManager.dataBase.CreateParameter("Tag",resultTag, SqlDbType.Int ) ;
                // The using block disposes the reader on every path, including the early return
                // when Read finds no row.
                using ( SqlDataReader reader = dbManager.dataBase.Select( SQL_SelectResultByTag , parms , CommandType.StoredProcedure ))
                {
                    // Read moves to the first row. False means the procedure returned no rows at
                    // all.
                    if ( !reader.Read() ) 
                        return null;
                    result = GetResultFromReader( reader ) ;
               }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(SQL_SelectResultByTag, ex);            
                return null;
            }
            return (result);
        }

        /// <summary>
        /// Works like SelectResultByTag, keyed on the order number instead.
        /// </summary>
        public Result SelectResultByOrderNumber(DatabaseManager dbManager, string orderNumber)
        {
            SqlParameter [] parms = new SqlParameter[1];
            Result result = null ;

            try
            {
                // The order number is sent exactly as given. The search path upper-cases it
                // instead, so the two lookups can differ in case handling.
                parms[0] = dbManager.dataBase.CreateParameter("OrderNumber",orderNumber, 64 ) ;
                using ( SqlDataReader reader = dbManager.dataBase.Select( SQL_SelectResultByOrderNumber , parms , CommandType.StoredProcedure ))
                {
                    if ( !reader.Read() ) 
                        return null;
                    result = GetResultFromReader( reader ) ;
                }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(SQL_SelectResultByOrderNumber, ex);          
                return null;
            }
            return (result);
        }

        /// <summary>
        /// Passes no parameters, so which row counts as first is decided entirely by the procedure.
        /// Only that first row is mapped.
        /// </summary>
        public Result SelectFirstResult(DatabaseManager dbManager)
        {
            Result result = null ;
            string logMsg;

            try
            {

                using ( SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectFirstResult, null , CommandType.StoredProcedure))
                {
                    if ( !reader.Read() ) 
                        return null;
                    result =GetResultFromReader(reader);  
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one formats its own log message.
                logMsg = string.Format("Method=[SelectFirstResult], Msg=[{0}], Source=[{1}], Trace=[{2}]", ex.Message, ex.Source, ex.StackTrace);
                dbManager.LogMessage(logMsg);            
                return null;
            }
            return (result);
        }

        /// <summary>
        /// Builds the query text and its parameters from the same request in two calls, then maps
        /// every returned row into the list in the order the server sends them. No match yields an
        /// empty list. An exception discards any rows already read and returns null.
        /// </summary>
        public ResultSearchResultList SelectResultByRequest(DatabaseManager dbManager, ResultSearchRequest searchRequest, bool isCaseSensitive)            
        {
            Result result = null ;
            ResultSearchResultList resultList = new ResultSearchResultList() ;

            try
            {
                // isCaseSensitive reaches only the PatientMRN and PatientEIN comparisons in the
                // built text.
                string query = CreateSQLQueryfromRequest( searchRequest, isCaseSensitive );
                SqlParameter [] parms = CreateSQLParametersfromRequest( dbManager, searchRequest );

                // CommandType.Text, because the query is assembled in this class rather than
                // stored on the server.
                using ( SqlDataReader reader = dbManager.dataBase.Select( query , parms,  CommandType.Text ))
                {
                    while ( reader.Read() ) 
                    {
                        result = GetResultFromReader( reader ) ;
                        resultList.AddResult(result);
                    }
                }
          }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage("SQL_SelectResultsByRequest", ex);            
                return null;
            }
            return (resultList);
        }


        /// <summary>
        /// Copies one row into a new Result. Each column is looked up by name, so the row set must
        /// contain every column named below: GetOrdinal throws IndexOutOfRangeException for a
        /// missing name, and the caller's catch then turns that into a null return. A NULL column
        /// leaves the matching Result property at whatever default the Result type gives it.
        /// </summary>
        private Result GetResultFromReader(SqlDataReader reader)
        {
            Result result = new Result() ;

            // Tag goes through GetInteger, which reads it as SqlInt32, so the column must be an
            // SQL int.
            if ( !reader.IsDBNull(reader.GetOrdinal("Tag") ))
            {
                result.Tag  = Utility.GetInteger(reader, reader.GetOrdinal("Tag")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("ScratchPad") ))
            {
                result.ScratchPad  = Utility.GetString(reader, reader.GetOrdinal("ScratchPad")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("EventTypeCode") ))
            {
                result.EventTypeCode  = Utility.GetString(reader, reader.GetOrdinal("EventTypeCode")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("OrderControl") ))
            {
                result.OrderControl  = Utility.GetString(reader, reader.GetOrdinal("OrderControl")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("MessageTime") ))
            {
                // Date columns are read with GetDateTime, which needs a date or time type in the
                // row and throws InvalidCastException for a text column.
                result.MessageTime  = reader.GetDateTime(reader.GetOrdinal("MessageTime")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("ReceiveTime") ))
            {
                result.ReceiveTime  = reader.GetDateTime(reader.GetOrdinal("ReceiveTime")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientEIN") ))
            {
                result.PatientEIN = Utility.GetString(reader, reader.GetOrdinal("PatientEIN"));
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("PatientMRN") ))
            {
                result.PatientMRN = Utility.GetString(reader, reader.GetOrdinal("PatientMRN"));
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientAccount") ))
            {
                result.PatientAccount  = Utility.GetString(reader, reader.GetOrdinal("PatientAccount")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientLastName") ))
            {
                result.PatientLastName  = Utility.GetString(reader, reader.GetOrdinal("PatientLastName")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientFirstName") ))
            {
                result.PatientFirstName  = Utility.GetString(reader, reader.GetOrdinal("PatientFirstName")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientMiddleName") ))
            {
                result.PatientMiddleName = Utility.GetString(reader, reader.GetOrdinal("PatientMiddleName"));
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientGender") ))
            {
                // PatientGender, PatientClass and Priority are the single-character fields. They
                // pair with the SqlDbType.Char parameters in CreateResultParameters.
                result.PatientGender = Utility.GetCharacter(reader, reader.GetOrdinal("PatientGender"));
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientRace") ))
            {
                result.PatientRace = Utility.GetString(reader, reader.GetOrdinal("PatientRace"));
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientDOB") ))
            {
                result.PatientDOB  = reader.GetDateTime(reader.GetOrdinal("PatientDOB")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientClass") ))
            {
                result.PatientClass  = Utility.GetCharacter(reader, reader.GetOrdinal("PatientClass")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PatientDiagnosis") ))
            {
                result.PatientDiagnosis  = Utility.GetString(reader, reader.GetOrdinal("PatientDiagnosis")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("FacilityID") ))
            {
                result.FacilityID = Utility.GetString(reader, reader.GetOrdinal("FacilityID"));
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("ServiceIdentifier") ))
            {
                result.ServiceIdentifier = Utility.GetString(reader, reader.GetOrdinal("ServiceIdentifier")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("ServiceDescription") ))
            {
                result.ServiceDescription  = Utility.GetString(reader, reader.GetOrdinal("ServiceDescription")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("Modality") ))
            {
                result.Modality  = Utility.GetString( reader, reader.GetOrdinal("Modality")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("Priority") ))
            {
                result.Priority = Utility.GetCharacter(reader, reader.GetOrdinal("Priority")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("TestLocation") ))
            {
                result.TestLocation  = Utility.GetString(reader, reader.GetOrdinal("TestLocation")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("TestRoom") ))
            {
                result.TestRoom  = Utility.GetString(reader, reader.GetOrdinal("TestRoom")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("OrderNumber") ))
            {
                result.OrderNumber  = Utility.GetString(reader, reader.GetOrdinal("OrderNumber")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PlacerNumber") ))
            {
                result.PlacerNumber = Utility.GetString(reader, reader.GetOrdinal("PlacerNumber"));
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("OrderStatus") ))
            {
                result.OrderStatus  = Utility.GetString(reader, reader.GetOrdinal("OrderStatus")) ;
            }
 
            if ( !reader.IsDBNull(reader.GetOrdinal("ScheduledTime") ))
            {
                result.ScheduledTime  = reader.GetDateTime(reader.GetOrdinal("ScheduledTime")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("UpdateTime") ))
            {
                result.UpdateTime  = reader.GetDateTime(reader.GetOrdinal("UpdateTime")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("DownloadTime") ))
            {
                result.DownloadTime  = reader.GetDateTime(reader.GetOrdinal("DownloadTime")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("ReasonForTest") ))
            {
                // From here on the reader's own GetString is called after the NULL check. It
                // throws InvalidCastException if the column does not hold character data.
                result.ReasonForTest  = reader.GetString(reader.GetOrdinal("ReasonForTest")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("EnterPersonID") ))
            {
                result.EnterPersonID  = reader.GetString(reader.GetOrdinal("EnterPersonID")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("EnterPersonName") ))
            {
                result.EnterPersonName  = reader.GetString(reader.GetOrdinal("EnterPersonName")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("AttendDoctorID") ))
            {
                result.AttendDoctorID  = reader.GetString(reader.GetOrdinal("AttendDoctorID")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("AttendDoctorName") ))
            {
                result.AttendDoctorName  = reader.GetString(reader.GetOrdinal("AttendDoctorName")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("ReferDoctorID")))
            {
                result.ReferDoctorID  = reader.GetString(reader.GetOrdinal("ReferDoctorID")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("ReferDoctorName") ))
            {
                result.ReferDoctorName  = reader.GetString(reader.GetOrdinal("ReferDoctorName")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("RequestingDoctorID") ))
            {
                result.RequestingDoctorID  = reader.GetString(reader.GetOrdinal("RequestingDoctorID")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("RequestingDoctorName") ))
            {
                result.RequestingDoctorName  = reader.GetString(reader.GetOrdinal("RequestingDoctorName")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("UserFields") ))
            {
                // UserFields is written as an Xml parameter and read back here as a string.
                result.UserFields  = reader.GetString(reader.GetOrdinal("UserFields")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("EcgPdfFilename") ))
            {
                result.EcgPdfFilename  = reader.GetString(reader.GetOrdinal("EcgPdfFilename")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PWaveDuration") ))
            {
                result.PWaveDuration  = reader.GetString(reader.GetOrdinal("PWaveDuration")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("VentRate") ))
            {
                result.VentRate  = reader.GetString(reader.GetOrdinal("VentRate")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("PRInterval") ))
            {
                result.PRInterval  = reader.GetString(reader.GetOrdinal("PRInterval")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("QRSDuration") ))
            {
                result.QRSDuration  = reader.GetString(reader.GetOrdinal("QRSDuration")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("QT") ))
            {
                result.QT  = reader.GetString(reader.GetOrdinal("QT")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("QTc") ))
            {
                result.QTc  = reader.GetString(reader.GetOrdinal("QTc")) ;
            }

            if  ( !reader.IsDBNull(reader.GetOrdinal("QTCBazett") ))
            {
                result.QTCBazett  = reader.GetString(reader.GetOrdinal("QTCBazett") );
             }
            if ( !reader.IsDBNull(reader.GetOrdinal("QTCFridericia") ))
            {
                result.QTCFridericia  = reader.GetString(reader.GetOrdinal("QTCFridericia")) ;
            }

            if ( !reader.IsDBNull(reader.GetOrdinal("PAxis") ))
            {
                result.PAxis  = reader.GetString(reader.GetOrdinal("PAxis")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("QRSAxis") ))
            {
                result.QRSAxis  = reader.GetString(reader.GetOrdinal("QRSAxis")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("TAxis") ))
            {
                result.TAxis  = reader.GetString(reader.GetOrdinal("TAxis")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("InterpCondition") ))
            {
                result.InterpCondition = reader.GetString(reader.GetOrdinal("InterpCondition")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("InterpText") ))
            {
                result.InterpText  = reader.GetString(reader.GetOrdinal("InterpText")) ;
            }
            if ( !reader.IsDBNull(reader.GetOrdinal("RR") ))
            {
                result.RR  = reader.GetString(reader.GetOrdinal("RR")) ;
            }

            return (result);
        }



        #region "Utility Parameter Functions"

        /// <summary>
        /// Reader helpers that turn a NULL column into a fixed fallback instead of throwing: an
        /// empty string, -1, or a space.
        /// </summary>
        internal class Utility
        {

            /// <summary>
            /// Returns "" for NULL, so callers never get DBNull. GetResultFromReader already skips
            /// NULL columns, so on that path the fallback is never reached.
            /// </summary>
            public static string GetString( SqlDataReader reader, int index)
            {
                Contract.Requires( index >= 0,"");
                Contract.Requires(index < reader.FieldCount,"");
        
                if( reader.IsDBNull(index))
                {
                    return "";
                }
                else
                {
                    return reader.GetString(index);
                }
            }

            /// <summary>
            /// The -1 fallback cannot be told apart from a -1 actually stored in the column.
            /// </summary>
            public static Int32 GetInteger(SqlDataReader reader, int index)
            {
                Contract.Requires( index >= 0,"");
                Contract.Requires(index < reader.FieldCount,"");

                if (reader.IsDBNull(index))
                {
                    return(-1);
                }
                else
                {
                    // GetSqlInt32 reads the value as SqlInt32, and .Value unwraps it to an int.
                    // The column must be an SQL int.
                    return (reader.GetSqlInt32(index).Value);
                }
            }



            /// <summary>
            /// A space stands in for NULL.
            /// </summary>
            public static char GetCharacter(SqlDataReader reader, int index)
            {
                Contract.Requires(index >= 0, "");
                Contract.Requires(index < reader.FieldCount, "");

                if (reader.IsDBNull(index))
                {
                    return (' ');
                }
                else
                {
                    // Convert.ToChar on a string needs exactly one character. Any other length
                    // throws FormatException, which the calling select method catches and turns
                    // into a null result.
                    return (System.Convert.ToChar(reader.GetString(index)));
                }
            }
        }

        #endregion

 
        /// <summary>
        /// Builds the full parameter set for both create and update. Indices run from 0 to 53, so
        /// Result.NUM_RESULT_PARAMETERS must be at least 54, or an assignment throws
        /// IndexOutOfRangeException. Tag is not among the parameters.
        /// </summary>
        private SqlParameter [] CreateResultParameters(DatabaseManager dbManager, Result result)
        {
            SqlParameter [] parms = new SqlParameter[Result.NUM_RESULT_PARAMETERS] ;
            // A numeric third argument gives the text size (64, 32, 256 or 4000 here). An
            // SqlDbType third argument selects the typed overload, used for the dates, the single
            // characters and the XML.
            parms[0] = dbManager.dataBase.CreateParameter("ScratchPad", result.ScratchPad, 64 ) ;
            parms[1] = dbManager.dataBase.CreateParameter("EventTypeCode", result.EventTypeCode, 32 ) ;
            parms[2] = dbManager.dataBase.CreateParameter("OrderControl", result.OrderControl, 32 ) ;
            parms[3] = dbManager.dataBase.CreateParameter("MessageTime", result.MessageTime, SqlDbType.DateTime2 ) ;
            parms[4] = dbManager.dataBase.CreateParameter("ReceiveTime", result.ReceiveTime, SqlDbType.DateTime2 ) ;
            parms[5] = dbManager.dataBase.CreateParameter("PatientEIN", result.PatientEIN, 64 ) ;
            parms[6] = dbManager.dataBase.CreateParameter("PatientMRN", result.PatientMRN, 64 ) ;
            parms[7] = dbManager.dataBase.CreateParameter("PatientAccount", result.PatientAccount, 64 ) ;
            parms[8] = dbManager.dataBase.CreateParameter("PatientLastName", result.PatientLastName, 64 ) ;
            parms[9] = dbManager.dataBase.CreateParameter("PatientFirstName", result.PatientFirstName, 64 ) ;
            parms[10] = dbManager.dataBase.CreateParameter("PatientMiddleName", result.PatientMiddleName, 64 ) ;
            parms[11] = dbManager.dataBase.CreateParameter("PatientGender", result.PatientGender, SqlDbType.Char );
            parms[12] = dbManager.dataBase.CreateParameter("PatientRace", result.PatientRace, 32 ) ;
            parms[13] = dbManager.dataBase.CreateParameter("PatientDOB", result.PatientDOB, SqlDbType.DateTime2 ) ;
            parms[14] = dbManager.dataBase.CreateParameter("PatientClass", result.PatientClass, SqlDbType.Char ) ;
            parms[15] = dbManager.dataBase.CreateParameter("PatientDiagnosis", result.PatientDiagnosis, 64 ) ;
            parms[16] = dbManager.dataBase.CreateParameter("FacilityID", result.FacilityID, 64 ) ;
            parms[17] = dbManager.dataBase.CreateParameter("ServiceIdentifier", result.ServiceIdentifier, 32 ) ;
            parms[18] = dbManager.dataBase.CreateParameter("ServiceDescription", result.ServiceDescription, 64 ) ;
            parms[19] = dbManager.dataBase.CreateParameter("Modality", result.Modality, 32 ) ;
            parms[20] = dbManager.dataBase.CreateParameter("Priority", result.Priority, SqlDbType.Char ) ;
            parms[21] = dbManager.dataBase.CreateParameter("TestLocation", result.TestLocation, 64 ) ;
            parms[22] = dbManager.dataBase.CreateParameter("TestRoom", result.TestRoom, 64 ) ;
            parms[23] = dbManager.dataBase.CreateParameter("OrderNumber", result.OrderNumber, 64 ) ;
            parms[24] = dbManager.dataBase.CreateParameter("PlacerNumber", result.PlacerNumber, 64 ) ;
            parms[25] = dbManager.dataBase.CreateParameter("OrderStatus", result.OrderStatus, 32 ) ;
            parms[26] = dbManager.dataBase.CreateParameter("ScheduledTime", result.ScheduledTime, SqlDbType.DateTime2 ) ;
            parms[27] = dbManager.dataBase.CreateParameter("UpdateTime", result.UpdateTime, SqlDbType.DateTime2 ) ;
            parms[28] = dbManager.dataBase.CreateParameter("DownloadTime", result.DownloadTime, SqlDbType.DateTime2 ) ;
            parms[29] = dbManager.dataBase.CreateParameter("ReasonForTest", result.ReasonForTest, 64 ) ;
            parms[30] = dbManager.dataBase.CreateParameter("EnterPersonName", result.EnterPersonName, 64 ) ;
            parms[31] = dbManager.dataBase.CreateParameter("EnterPersonID", result.EnterPersonID, 64 ) ;
            parms[32] = dbManager.dataBase.CreateParameter("AttendDoctorName", result.AttendDoctorName, 64 ) ;
            parms[33] = dbManager.dataBase.CreateParameter("AttendDoctorID", result.AttendDoctorID, 64 ) ;
            parms[34] = dbManager.dataBase.CreateParameter("ReferDoctorName", result.ReferDoctorName, 64 ) ;
            parms[35] = dbManager.dataBase.CreateParameter("ReferDoctorID", result.ReferDoctorID, 64 ) ;
            parms[36] = dbManager.dataBase.CreateParameter("RequestingDoctorName", result.RequestingDoctorName, 64 ) ;
            parms[37] = dbManager.dataBase.CreateParameter("RequestingDoctorID", result.RequestingDoctorID, 64 ) ;
            parms[38] = dbManager.dataBase.CreateParameter("EcgPdfFilename", result.EcgPdfFilename, 256 ) ;
            parms[39] = dbManager.dataBase.CreateParameter("PWaveDuration", result.PWaveDuration, 32 ) ;
            parms[40] = dbManager.dataBase.CreateParameter("VentRate", result.VentRate, 32 ) ;
            parms[41] = dbManager.dataBase.CreateParameter("PRInterval", result.PRInterval, 32 ) ;
            parms[42] = dbManager.dataBase.CreateParameter("QRSDuration", result.QRSDuration, 32 ) ;
            parms[43] = dbManager.dataBase.CreateParameter("QT", result.QT, 32 ) ;
            parms[44] = dbManager.dataBase.CreateParameter("QTc", result.QTc, 32 ) ;
            parms[45] = dbManager.dataBase.CreateParameter("QTCBazett", result.QTCBazett, 32 ) ;
            parms[46] = dbManager.dataBase.CreateParameter("QTCFridericia", result.QTCFridericia, 32 ) ;
            parms[47] = dbManager.dataBase.CreateParameter("PAxis", result.PAxis, 32 ) ;
            parms[48] = dbManager.dataBase.CreateParameter("QRSAxis", result.QRSAxis, 32 ) ;
            parms[49] = dbManager.dataBase.CreateParameter("TAxis", result.TAxis, 32 ) ;
            // InterpCondition and InterpText get 4000, the largest size in this set.
            parms[50] = dbManager.dataBase.CreateParameter("InterpCondition", result.InterpCondition, 4000 ) ;
            parms[51] = dbManager.dataBase.CreateParameter("InterpText", result.InterpText, 4000 ) ;
            parms[52] = dbManager.dataBase.CreateParameter("RR", result.RR, 32 ) ;
            // UserFields is sent as SqlDbType.Xml, so its string must be well-formed XML for SQL
            // Server to accept it.
            parms[53] = dbManager.dataBase.CreateParameter("UserFields", result.UserFields, SqlDbType.Xml);

            return (parms) ;
        }




        /// <summary>
        /// Builds the search text in a fixed clause order, starting from the FacilityID filter that
        /// is always present, so every later clause can begin with AND. Each optional clause is
        /// added only when its request field is non-empty, under the same tests
        /// CreateSQLParametersfromRequest uses to add the matching parameter.
        /// </summary>
        private string  CreateSQLQueryfromRequest(ResultSearchRequest searchRequest, bool useCase )
        {
   
            StringBuilder buffer = new StringBuilder() ;

            // A MaximumResults of 0 means no limit. For 50 the select list becomes TOP(50)*,
            // giving SELECT TOP(50)* FROM Results WHERE ...; for 0 it stays a plain *.
            string maxResults =  searchRequest.MaximumResults != 0 ? "TOP("+searchRequest.MaximumResults.ToString() + ")" + "*" : NORMAL_WILDCARD;

            buffer.AppendFormat("SELECT {0} FROM Results WHERE ",maxResults );
            buffer.Append("FacilityID = @FacilityID ");

            if ( !string.IsNullOrEmpty( searchRequest.EcgPdfFileName ))
            {
                buffer.Append(" AND EcgPdfFilename = @EcgPdfFilename ") ;
            }

            // A '*' anywhere in the value switches the test from = to LIKE. The parameter builder
            // checks for the same character and converts the value into a pattern, so operator and
            // pattern always agree.
            if ( !string.IsNullOrEmpty( searchRequest.PatientLastName))
            {
                if ( searchRequest.PatientLastName.Contains( NORMAL_WILDCARD) )
                {
                    buffer.Append(" AND PatientLastName LIKE @PatientLastName ");
                }
                else
                {
                    buffer.Append(" AND PatientLastName = @PatientLastName ");
                }
            }

            if ( !string.IsNullOrEmpty( searchRequest.PatientFirstName ))
            {
                if ( searchRequest.PatientFirstName.Contains(NORMAL_WILDCARD))
                {
                    buffer.Append(" AND PatientFirstName LIKE @PatientFirstName ");
                }
                else
                {
                    buffer.Append(" AND PatientFirstName = @PatientFirstName ");
                }
            }


            if ( !string.IsNullOrEmpty( searchRequest.TestLocation ))
            {
                if ( searchRequest.TestLocation.Contains(NORMAL_WILDCARD) )
                {
                    buffer.Append(" AND TestLocation LIKE @TestLocation ");
                }
                else
                {
                    buffer.Append(" AND TestLocation = @TestLocation ");
                }
            }
            // With useCase set, COLLATE Latin1_General_CS_AS makes the comparison case- and
            // accent-sensitive. Otherwise the column's own collation decides.
            if ( !string.IsNullOrEmpty( searchRequest.PatientMRN) )
            {
                if (useCase)
                {
                    buffer.Append(" AND PatientMRN COLLATE Latin1_General_CS_AS = @PatientMRN ");
                }
                else
                {
                    buffer.Append(" AND PatientMRN   = @PatientMRN ");
                }
            }
             // Same case switch as PatientMRN, applied to PatientEIN.
             if ( !string.IsNullOrEmpty( searchRequest.PatientEIN) )
            {
                if (useCase)
                {
                      buffer.Append(" AND PatientEIN COLLATE Latin1_General_CS_AS = @PatientEIN ");
                 }
                else
                {
                      buffer.Append(" AND PatientEIN   = @PatientEIN ");
                }
            }
            if ((searchRequest.OrderStatus) != OrderStatusTypes.Any)
            {
                // OrderStatus goes into the text by its ToString() name. The value Any leaves
                // status out of the filter.
                buffer.AppendFormat(" AND OrderStatus   = '{0}' ", searchRequest.OrderStatus.ToString() );
            }
            if (!string.IsNullOrEmpty(searchRequest.OrderNumber) )
            {
                // UPPER on the column pairs with ToUpper on the parameter value, so the
                // order-number match ignores case whatever the column collation is.
                buffer.Append(" AND  UPPER(OrderNumber)  = @OrderNumber " );
            }

              if ( !string.IsNullOrEmpty(searchRequest.PatientAccount) )
            {
                // Account numbers always use the case-sensitive collation, regardless of useCase.
                buffer.Append(" AND  PatientAccount  COLLATE Latin1_General_CS_AS =  @PatientAccount " );
            }

            // Both ends of the scheduled-time range are always applied, and both are inclusive;
            // there is no open-ended case. They go into the text as formatted literals, not as
            // parameters, so they need no entry in the parameter list.
            buffer.AppendFormat(" AND  ScheduledTime >= Convert(varchar,'{0}',120) AND ScheduledTime <=  Convert(varchar,'{1}',120)",  searchRequest.EarliestScheduledTime.ToString( FORMAT_DATETIME, CultureInfo.InvariantCulture),  searchRequest.LatestScheduledTime.ToString( FORMAT_DATETIME, CultureInfo.InvariantCulture));
 
            // Modality is filtered when the request names one (ANY leaves it out) and is written
            // into the text as its ToString() name, not as a parameter.
            if (searchRequest.Modality != TestModalityTypes.ANY)
            {
                buffer.AppendFormat(" AND  Modality = '{0}'", searchRequest.Modality.ToString());
            }

            return ( buffer.ToString() );
        }

        private SqlParameter [] CreateSQLParametersfromRequest(DatabaseManager dbManager, ResultSearchRequest searchRequest)
        {
            List<SqlParameter> parms = new List<SqlParameter>();

            // FacilityID is always added because the text always filters on it. A null becomes an
            // empty string so the parameter has a value, and then only rows whose FacilityID is
            // empty can match.
            parms.Add(dbManager.dataBase.CreateParameter("FacilityID", searchRequest.FacilityID ?? string.Empty, 64));

            if ( !string.IsNullOrEmpty( searchRequest.EcgPdfFileName ))
            {
                parms.Add(dbManager.dataBase.CreateParameter("EcgPdfFilename", searchRequest.EcgPdfFileName, 256));
            }
            if ( !string.IsNullOrEmpty( searchRequest.PatientLastName ))
            {
                // Name and location values go through CreateMatchParameter so that a '*' becomes a
                // LIKE pattern.
                parms.Add(CreateMatchParameter(dbManager, "PatientLastName", searchRequest.PatientLastName, 64));
            }
            if ( !string.IsNullOrEmpty( searchRequest.PatientFirstName ))
            {
                parms.Add(CreateMatchParameter(dbManager, "PatientFirstName", searchRequest.PatientFirstName, 64));
            }
            if ( !string.IsNullOrEmpty( searchRequest.TestLocation ))
            {
                parms.Add(CreateMatchParameter(dbManager, "TestLocation", searchRequest.TestLocation, 64));
            }
            if ( !string.IsNullOrEmpty( searchRequest.PatientMRN ))
            {
                parms.Add(dbManager.dataBase.CreateParameter("PatientMRN", searchRequest.PatientMRN, 64));
            }
            if ( !string.IsNullOrEmpty( searchRequest.PatientEIN ))
            {
                parms.Add(dbManager.dataBase.CreateParameter("PatientEIN", searchRequest.PatientEIN, 64));
            }
            if ( !string.IsNullOrEmpty( searchRequest.OrderNumber ))
            {
                // Upper-cased to pair with UPPER(OrderNumber) in the text. ToUpper uses the
                // current culture.
                parms.Add(dbManager.dataBase.CreateParameter("OrderNumber", searchRequest.OrderNumber.ToUpper(), 64));
            }
            if ( !string.IsNullOrEmpty( searchRequest.PatientAccount ))
            {
                parms.Add(dbManager.dataBase.CreateParameter("PatientAccount", searchRequest.PatientAccount, 64));
            }

            return parms.ToArray();
        }

        /// <summary>
        /// Without '*' the value passes unchanged, because it is compared with =. With '*', the
        /// LIKE special characters are bracketed first and the wildcard converted last: 'Sm*th_'
        /// becomes 'Sm%th[_]'. '[' must be escaped before the other replacements add their own
        /// brackets, and '*' must become '%' only after literal '%' is escaped, or the new wildcard
        /// would be escaped too.
        /// </summary>
        private SqlParameter CreateMatchParameter(DatabaseManager dbManager, string name, string value, int size)
        {
            string pattern = value.Contains(NORMAL_WILDCARD)
                ? value.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]").Replace(NORMAL_WILDCARD, SQL_WILDCARD)
                : value;
            // The size is at least the pattern length because each escape adds two characters: a
            // 63-character value containing one '_' grows to 65, above the usual 64.
            return dbManager.dataBase.CreateParameter(name, pattern, Math.Max(size, pattern.Length));
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: it's becomes
        /// it''s. Null comes back as null.
        /// </summary>
        private string  EscapeSingleQuote( string val )
        {

            if ( val == null ) return null ;

            return val.Replace("'", "''");
        }



    }
}
