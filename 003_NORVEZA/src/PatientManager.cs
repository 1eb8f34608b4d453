/*
 * Wraps patient reads and writes against the database in one class that has no fields, so the
 * DatabaseManager passed to each call supplies all connection and logging state. Each public
 * method builds SqlParameter arrays through dbManager.dataBase.CreateParameter, runs a stored
 * procedure or inline SQL through Execute, ExecuteScaler or Select, and turns the outcome into a
 * plain return value. Create, update and merge share CreatePatientParameters, so all three send
 * the same parameter set. Every lookup that yields patients maps rows through
 * GetPatientFromReader, which relies on the nested Utility helpers to turn database nulls into
 * defaults. Each public method catches any exception, logs it with LogExceptionMessage under its
 * procedure-name constant, and returns false, -1 or null instead.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace NORVEZA
{
    public class PatientManager
    {
        #region SQL Queries
        /// <summary>
        /// Procedure names run with CommandType.StoredProcedure; each constant is also the label
        /// handed to LogExceptionMessage when its call fails.
        /// </summary>
        private const string SQL_CreatePatient = "Patients.CreatePatient";
        private const string SQL_UpdatePatient = "Patients.UpdatePatient";
        private const string SQL_MergePatient = "Patients.MergePatient";
        private const string SQL_DeletePatient = "Patients.DeletePatient";
        private const string SQL_DeletePatientByTag = "Patients.DeletePatientByTag";
        private const string SQL_DeletePatientsByReceiveTime = "Patients.DeletePatientsByReceiveTime";

        /// <summary>
        /// These three names serve only as log labels: the matching methods run inline SELECT text
        /// with CommandType.Text and do not call the procedures.
        /// </summary>
        private const string SQL_GetMaxPatientTag = "Patients.GetMaxPatientTag";
        private const string SQL_GetMinPatientTag = "Patients.GetMinPatientTag";
        private const string SQL_PatientCount = "Patients.GetPatientCount";

        private const string SQL_SelectFirstPatient = "Patients.SelectFirstPatient";

        private const string SQL_SelectPatientByAccountNumber = "Patients.SelectPatientByAccountNumber";
        private const string SQL_SelectPatientByEIN = "Patients.SelectPatientByEIN";
        private const string SQL_SelectPatientByMRN = "Patients.SelectPatientByMRN";
        private const string SQL_SelectPatientByMRNAccount = "Patients.SelectPatientByMRNAccount";
        private const string SQL_SelectPatientByName = "Patients.SelectPatientByName";
        private const string SQL_SelectPatientByFacilityID = "Patients.SelectPatientsByFacilityID";
        private const string SQL_SelectPatientByLocation = "Patients.SelectPatientsByLocation";
        private const string SQL_SelectPatientByTag = "Patients.SelectPatientByTag";
        private const string SQL_SelectPatientFacilityList = "Patients.SelectPatientFacilityList";
        private const string SQL_SelectPatientLocationList = "Patients.SelectPatientLocationList";
        #endregion

        #region Data
        private const string NORMAL_WILDCARD = "*";
        private const string SQL_WILDCARD = "%";
        private const string FORMAT_DATETIME = "yyyy-MM-dd HH:mm:ss:fff";
        #endregion

        /// <summary>
        /// Returns true only when Execute returns exactly 1; a result of 0 or 2 gives false, as
        /// does any exception, which is logged under SQL_CreatePatient. A caller therefore cannot
        /// tell a rejected insert from a database error.
        /// </summary>
        public bool CreatePatient(DatabaseManager dbManager, Patient patient)
        {
            try
            {
                SqlParameter[] paramater = CreatePatientParameters(dbManager, patient);
                int result = dbManager.dataBase.Execute(SQL_CreatePatient, paramater, CommandType.StoredProcedure);
                return result == 1;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_CreatePatient, ex);
                return false;
            }
        }
        /// <summary>
        /// Unlike CreatePatient, hands Execute's integer back unchanged and leaves its meaning to
        /// the caller; a caught exception is logged and becomes -1.
        /// </summary>
        public int UpdatePatient(DatabaseManager dbManager, Patient patient)
        {
            try
            {
                // Note: The patient where the location (building, floor, etc.) or room has changed need to be updated as their
                // HL7 clients will need to refresh the patient demographics.
                SqlParameter[] paramater = CreatePatientParameters(dbManager, patient);
                int result = dbManager.dataBase.Execute(SQL_UpdatePatient, paramater, CommandType.StoredProcedure);

                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_UpdatePatient, ex);
                return -1;
            }
        }
        /// <summary>
        /// Sends the same full parameter set as create and update, with MergeMRN and MergeAccount
        /// in slots 7 and 8, to the merge procedure. Returns Execute's integer as is, or -1 after a
        /// logged exception.
        /// </summary>
        public int MergePatient(DatabaseManager dbManager, Patient patient)
        {
            try
            {
                SqlParameter[] paramater = CreatePatientParameters(dbManager, patient);
                int result = dbManager.dataBase.Execute(SQL_MergePatient, paramater, CommandType.StoredProcedure);

                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_MergePatient, ex);
                return -1;
            }
        }

        /// <summary>
        /// Identifies the patient by facility, account and MRN together, all typed as
        /// SqlDbType.Text. The array is allocated before the try, so only parameter creation and
        /// execution are guarded. Returns the procedure's result, or -1 when either step throws.
        /// </summary>
        public int DeletePatient(DatabaseManager dbManager, string facilityID, string patientAccount, string patientMRN)
        {
            SqlParameter[] paramater = new SqlParameter[3];
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", facilityID, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("PatientAccount", patientAccount, SqlDbType.Text);
                paramater[2] = dbManager.dataBase.CreateParameter("PatientMRN", patientMRN, SqlDbType.Text);

                int result = dbManager.dataBase.Execute(SQL_DeletePatient, paramater, CommandType.StoredProcedure);
                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_DeletePatient, ex);
                return -1;
            }
        }
        /// <summary>
        /// Deletes by the integer Tag, the same key that SelectPatientByTag reads and that
        /// GetMinPatientTag and GetMaxPatientTag bound. Returns Execute's result, or -1 after a
        /// logged exception.
        /// </summary>
        public int DeletePatientByPatientTag(DatabaseManager dbManager, Int32 patientTag)
        {
            SqlParameter[] paramater = new SqlParameter[1];
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("Tag", patientTag, SqlDbType.Int);
                int result = dbManager.dataBase.Execute(SQL_DeletePatientByTag, paramater, CommandType.StoredProcedure);
                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_DeletePatientByTag, ex);
                return -1;
            }
        }
        public int DeletePatientsByReceiveTime(DatabaseManager dbManager, DateTime receiveTime)
        {
            SqlParameter[] paramater = new SqlParameter[1];
            try
            {
                // The cutoff is typed DateTime2, the same type CreatePatientParameters uses when
                // storing ReceiveTime; which side of the cutoff is removed is decided inside the
                // procedure.
                paramater[0] = dbManager.dataBase.CreateParameter("ReceiveTime", receiveTime, SqlDbType.DateTime2);
                int result = dbManager.dataBase.Execute(SQL_DeletePatientsByReceiveTime, paramater, CommandType.StoredProcedure);
                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_DeletePatientsByReceiveTime, ex);
                return -1;
            }
        }

        /// <summary>
        /// Takes no parameters and passes null as the parameter array. A return of -1 is what the
        /// method yields after a caught and logged exception.
        /// </summary>
        public int GetMinPatientTag(DatabaseManager dbManager)
        {
            try
            {
                int result = dbManager.dataBase.ExecuteScaler("SELECT MIN(Tag) from Patients", null, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_GetMinPatientTag, ex);
                return -1;
            }
        }
        /// <summary>
        /// Mirrors GetMinPatientTag with MAX, and shares its -1 return after a logged exception.
        /// </summary>
        public int GetMaxPatientTag(DatabaseManager dbManager)
        {
            try
            {
                int result = dbManager.dataBase.ExecuteScaler("SELECT MAX(Tag) from Patients", null, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_GetMaxPatientTag, ex);
                return -1;
            }
        }
        /// <summary>
        /// Counts every row in Patients. Because COUNT(*) is never negative, a result of -1 can
        /// only mark a caught and logged exception.
        /// </summary>
        public int GetPatientCount(DatabaseManager dbManager)
        {
            try
            {
                int result = dbManager.dataBase.ExecuteScaler("SELECT COUNT(*) FROM Patients", null, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_PatientCount, ex);
                return -1;
            }
        }

        /// <summary>
        /// Maps only the first row the procedure yields; any further rows are ignored. Returns null
        /// both when no row exists and after a logged exception, so a missing patient and a failed
        /// query look the same to the caller.
        /// </summary>
        public Patient SelectPatientByAccountNumber(DatabaseManager dbManager, string FacilityID, string PatientAccount, bool isCaseSensitive)
        {
            SqlParameter[] paramater = new SqlParameter[3];
            Patient patient = null;
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", FacilityID, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("PatientAccount", PatientAccount, SqlDbType.Text);
                // Every lookup sends the bool case-sensitivity flag as a parameter typed
                // SqlDbType.Int.
                paramater[2] = dbManager.dataBase.CreateParameter("IsCaseSensitive", isCaseSensitive, SqlDbType.Int);
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByAccountNumber, paramater, CommandType.StoredProcedure))
                {
                    // Returning from inside the using block still disposes the reader before the
                    // method exits.
                    if (!reader.Read())
                        return null;
                    patient = GetPatientFromReader(reader);
                }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByAccountNumber, ex);
                return null;
            }
            return patient;
        }
        /// <summary>
        /// Unlike the MRN and account lookups, this method sends no FacilityID, so the match is not
        /// restricted to one facility here. The first row wins, and null covers both no match and a
        /// logged exception.
        /// </summary>
        public Patient SelectPatientByEIN(DatabaseManager dbManager, string PatientEIN, bool isCaseSensitive)
        {
            SqlParameter[] paramater = new SqlParameter[2];
            Patient patient = null;
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("PatientEIN", PatientEIN, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("IsCaseSensitive", isCaseSensitive, SqlDbType.Int);
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByEIN, paramater, CommandType.StoredProcedure))
                {
                    if (!reader.Read())
                        return null;
                    patient = GetPatientFromReader(reader);
                }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByEIN, ex);
                return null;
            }
            return patient;
        }
        /// <summary>
        /// Same single-row pattern as SelectPatientByAccountNumber, keyed by facility and MRN.
        /// </summary>
        public Patient SelectPatientByMRN(DatabaseManager dbManager, string FacilityID, string PatientMRN, bool isCaseSensitive)
        {
            SqlParameter[] paramater = new SqlParameter[3];
            Patient patient = null;
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", FacilityID, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("PatientMRN", PatientMRN, SqlDbType.Text);
                paramater[2] = dbManager.dataBase.CreateParameter("IsCaseSensitive", isCaseSensitive, SqlDbType.Int);
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByMRN, paramater, CommandType.StoredProcedure))
                {
                    if (!reader.Read())
                        return null;
                    patient = GetPatientFromReader(reader);
                }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByMRN, ex);
                return null;
            }
            return patient;
        }
        /// <summary>
        /// Requires MRN and account to be supplied together with the facility. It takes the first
        /// row only, and returns null on no match or error.
        /// </summary>
        public Patient SelectPatientByMRNAccount(DatabaseManager dbManager, string FacilityID, string PatientMRN, string PatientAccount, bool isCaseSensitive)
        {
            SqlParameter[] paramater = new SqlParameter[4];
            Patient patient = null;
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", FacilityID, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("PatientMRN", PatientMRN, SqlDbType.Text);
                paramater[2] = dbManager.dataBase.CreateParameter("PatientAccount", PatientAccount, SqlDbType.Text);
                paramater[3] = dbManager.dataBase.CreateParameter("IsCaseSensitive", isCaseSensitive, SqlDbType.Int);
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByMRNAccount, paramater, CommandType.StoredProcedure))
                {
                    if (!reader.Read())
                        return null;
                    patient = GetPatientFromReader(reader);
                }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByMRNAccount, ex);
                return null;
            }
            return patient;
        }
        /// <summary>
        /// Collects at most MaxRecords patients. InComplete is set exactly when the count reaches
        /// MaxRecords: with MaxRecords 10, ten or more rows give 10 patients and true, while seven
        /// rows give 7 patients and false. A negative MaxRecords gives no patients and false.
        /// SearchResult is left null, and the whole method returns null after a logged exception.
        /// </summary>
        public PatientSearchResultList SelectPatientByName(DatabaseManager dbManager, string FacilityID, string LastName, string FirstName, int MaxRecords, bool isCaseSensitive)
        {
            SqlParameter[] paramater = new SqlParameter[5];
            PatientSearchResultList searchResult = new PatientSearchResultList();
            List<Patient> patientList = new List<Patient>();
            int patientCount = 0;
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", FacilityID, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("PatientLastName", LastName, SqlDbType.Text);
                paramater[2] = dbManager.dataBase.CreateParameter("PatientFirstName", FirstName, SqlDbType.Text);
                // QuerySize passes to the procedure the same limit that the read loop enforces on
                // the client side.
                paramater[3] = dbManager.dataBase.CreateParameter("QuerySize", MaxRecords, SqlDbType.Int);
                paramater[4] = dbManager.dataBase.CreateParameter("IsCaseSensitive", isCaseSensitive, SqlDbType.Int);

                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByName, paramater, CommandType.StoredProcedure))
                {
                    // NOTE: The reader does not have a count property but completed when no more records are read
                    while ((reader.Read()) && (patientCount < MaxRecords))
                    {
                        // The while condition calls Read before it checks the count, so once
                        // MaxRecords patients are held, one more row is advanced past without
                        // being added. With MaxRecords 0, the first row is read and skipped, the
                        // list stays empty, and InComplete becomes true.
                        patientList.Add(GetPatientFromReader(reader));
                        patientCount++;
                    }

                    // Determine whether there was a list of results that was not returned
                    if (patientCount == MaxRecords)
                        searchResult.InComplete = true;
                }

                // Convert the list of patients to the array return type
                searchResult.Patients = patientList.ToArray();
                return searchResult;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByName, ex);
                return null;
            }
        }
        /// <summary>
        /// Reads every matching row with no limit. No matches give an empty Patients array rather
        /// than null; null is returned only after a logged exception, and SearchResult is left
        /// unset.
        /// </summary>
        public PatientSearchResultList SelectPatientByFacilityID(DatabaseManager dbManager, string FacilityID, bool isCaseSensitive)
        {
            SqlParameter[] paramater = new SqlParameter[2];
            PatientSearchResultList searchResult = new PatientSearchResultList();
            List<Patient> patientList = new List<Patient>();
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", FacilityID, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("IsCaseSensitive", isCaseSensitive, SqlDbType.Int);

                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByFacilityID, paramater, CommandType.StoredProcedure))
                {
                    // Set explicitly because this search has no cap, so the list is never partial.
                    searchResult.InComplete = false;
                    while (reader.Read())
                    {
                        patientList.Add(GetPatientFromReader(reader));
                    }
                }

                // Convert the list of patients to the array return type
                searchResult.Patients = patientList.ToArray();
                return searchResult;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByFacilityID, ex);
                return null;
            }
        }
        /// <summary>
        /// Uses the same unbounded collection as SelectPatientByFacilityID, narrowed by both
        /// facility and location text; SearchResult is left unset here as well.
        /// </summary>
        public PatientSearchResultList SelectPatientByLocation(DatabaseManager dbManager, string FacilityID, string Location, bool isCaseSensitive)
        {
            SqlParameter[] paramater = new SqlParameter[3];
            PatientSearchResultList searchResult = new PatientSearchResultList();
            List<Patient> patientList = new List<Patient>();
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", FacilityID, SqlDbType.Text);
                paramater[1] = dbManager.dataBase.CreateParameter("PatientLocation", Location, SqlDbType.Text);
                paramater[2] = dbManager.dataBase.CreateParameter("IsCaseSensitive", isCaseSensitive, SqlDbType.Int);

                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByLocation, paramater, CommandType.StoredProcedure))
                {
                    searchResult.InComplete = false;
                    while (reader.Read())
                    {
                        patientList.Add(GetPatientFromReader(reader));
                    }
                }

                // Convert the list of patients to the array return type
                searchResult.Patients = patientList.ToArray();
                return searchResult;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByLocation, ex);
                return null;
            }
        }

        public Patient SelectPatientByTag(DatabaseManager dbManager, Int32 patientTag)
        {
            SqlParameter[] paramater = new SqlParameter[1];
            Patient patient = null;
            try
            {
                // The tag is the only key and is typed SqlDbType.Int, matching the column
                // GetPatientFromReader reads through GetInteger.
                paramater[0] = dbManager.dataBase.CreateParameter("Tag", patientTag, SqlDbType.Int);

                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectPatientByTag, paramater, CommandType.StoredProcedure))
                {
                    // If no record was found, then return null
                    if (!reader.Read())
                        return null;
                    patient = GetPatientFromReader(reader);
                }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientByTag, ex);
                return null;
            }
            return patient;
        }
        /// <summary>
        /// Calls the procedure with a null parameter array. Which row counts as first is decided by
        /// the procedure; only that one row is mapped, and null means either an empty table or a
        /// logged exception.
        /// </summary>
        public Patient SelectFirstPatient(DatabaseManager dbManager)
        {
            Patient patient = null;
            try
            {
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectFirstPatient, null, CommandType.StoredProcedure))
                {
                    // If no record was found, then return null
                    if (!reader.Read())
                        return null;
                    patient = GetPatientFromReader(reader);
                }
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectFirstPatient, ex);
                return null;
            }
            return patient;
        }
        /// <summary>
        /// Collects column 0 of each row as a string, with database nulls turned into "" by
        /// Utility.GetString. An empty ArrayList means no rows, while null means a logged
        /// exception.
        /// </summary>
        public ArrayList SelectPatientFacilityList(DatabaseManager dbManager)
        {
            ArrayList facilityList = new ArrayList();
            try
            {
                using (SqlDataReader reader = dbManager.dataBase.Select(PatientManager.SQL_SelectPatientFacilityList, null, CommandType.StoredProcedure))
                {
                    while (reader.Read())
                    {
                        facilityList.Add(Utility.GetString(reader, 0));
                    }
                }
                return facilityList;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientFacilityList, ex);
                return null;
            }
        }
        /// <summary>
        /// Same column-0 string collection as SelectPatientFacilityList, scoped to one facility by
        /// its single Text parameter.
        /// </summary>
        public ArrayList SelectPatientLocationList(DatabaseManager dbManager, string FacilityID)
        {
            ArrayList facilityList = new ArrayList();
            SqlParameter[] paramater = new SqlParameter[1];
            try
            {
                paramater[0] = dbManager.dataBase.CreateParameter("FacilityID", FacilityID, SqlDbType.Text);

                using (SqlDataReader reader = dbManager.dataBase.Select(PatientManager.SQL_SelectPatientLocationList, paramater, CommandType.StoredProcedure))
                {
                    while (reader.Read())
                    {
                        facilityList.Add(Utility.GetString(reader, 0));
                    }
                }
                return facilityList;
            }
            catch (Exception ex)
            {
                dbManager.LogExceptionMessage(PatientManager.SQL_SelectPatientLocationList, ex);
                return null;
            }
        }

        /// <summary>
        /// Maps the reader's current row to a new Patient by column name, so the column order in
        /// the procedures does not matter. Every listed column must be present, or GetOrdinal
        /// throws IndexOutOfRangeException, which the calling Select method logs and turns into
        /// null. Null text becomes "", a null Tag -1, and a null gender or class ' '.
        /// </summary>
        private Patient GetPatientFromReader(SqlDataReader reader)
        {
            Patient patient = new Patient();
            patient.Tag = Utility.GetInteger(reader, reader.GetOrdinal("Tag"));
            patient.ScratchPad = Utility.GetString(reader, reader.GetOrdinal("ScratchPad"));
            patient.EventTypeCode = Utility.GetString(reader, reader.GetOrdinal("EventTypeCode"));
            // MessageTime, ReceiveTime and PatientDOB are read with GetDateTime directly, without
            // the null checks the Utility helpers make. A NULL in any of them throws
            // SqlNullValueException, and the whole lookup then returns null.
            patient.MessageTime = reader.GetDateTime(reader.GetOrdinal("MessageTime"));
            patient.ReceiveTime = reader.GetDateTime(reader.GetOrdinal("ReceiveTime"));

            // Patient demographic segment
            patient.PatientEIN = Utility.GetString(reader, reader.GetOrdinal("PatientEIN"));
            patient.PatientMRN = Utility.GetString(reader, reader.GetOrdinal("PatientMRN"));
            patient.PatientAccount = Utility.GetString(reader, reader.GetOrdinal("PatientAccount"));
            patient.MergeMRN = Utility.GetString(reader, reader.GetOrdinal("MergeMRN"));
            patient.MergeAccount = Utility.GetString(reader, reader.GetOrdinal("MergeAccount"));

            patient.PatientLastName = Utility.GetString(reader, reader.GetOrdinal("PatientLastName"));
            patient.PatientFirstName = Utility.GetString(reader, reader.GetOrdinal("PatientFirstName"));
            patient.PatientMiddleName = Utility.GetString(reader, reader.GetOrdinal("PatientMiddleName"));

            patient.PatientGender = Utility.GetCharacter(reader, reader.GetOrdinal("PatientGender"));
            patient.PatientRace = Utility.GetString(reader, reader.GetOrdinal("PatientRace"));
            patient.PatientDOB = reader.GetDateTime(reader.GetOrdinal("PatientDOB"));

            // Patient visit segment
            patient.PatientClass = Utility.GetCharacter(reader, reader.GetOrdinal("PatientClass"));
            patient.FacilityID = Utility.GetString(reader, reader.GetOrdinal("FacilityID"));
            patient.PatientLocation = Utility.GetString(reader, reader.GetOrdinal("PatientLocation"));
            patient.PatientRoom = Utility.GetString(reader, reader.GetOrdinal("PatientRoom"));

            // Doctor name and ID segment
            patient.AttendDoctorID = Utility.GetString(reader, reader.GetOrdinal("AttendDoctorID"));
            patient.AttendDoctorName = Utility.GetString(reader, reader.GetOrdinal("AttendDoctorName"));
            patient.ReferDoctorID = Utility.GetString(reader, reader.GetOrdinal("ReferDoctorID"));
            patient.ReferDoctorName = Utility.GetString(reader, reader.GetOrdinal("ReferDoctorName"));
            patient.ConsultDoctorID = Utility.GetString(reader, reader.GetOrdinal("ConsultDoctorID"));
            patient.ConsultDoctorName = Utility.GetString(reader, reader.GetOrdinal("ConsultDoctorName"));
            patient.PrimaryDoctorID = Utility.GetString(reader, reader.GetOrdinal("PrimaryDoctorID"));
            patient.PrimaryDoctorName = Utility.GetString(reader, reader.GetOrdinal("PrimaryDoctorName"));

            return patient;
        }
        private SqlParameter[] CreatePatientParameters(DatabaseManager dbManager, Patient patient)
        {
            // Slots 0 through 26 are filled, so NUM_PATIENT_PARAMETERS must be at least 27 or the
            // assignments throw IndexOutOfRangeException; any slot past 26 would stay null. Tag is
            // not among the parameters, so create, update and merge never send it.
            SqlParameter[] paramater = new SqlParameter[Patient.NUM_PATIENT_PARAMETERS];

            // Basic segment
            paramater[0] = dbManager.dataBase.CreateParameter("ScratchPad", patient.ScratchPad, Patient.SCRATCHPAD_MAXLEN);
            paramater[1] = dbManager.dataBase.CreateParameter("EventTypeCode", patient.EventTypeCode, Patient.EVENTTYPECODE_MAXLEN);
            paramater[2] = dbManager.dataBase.CreateParameter("MessageTime", patient.MessageTime, SqlDbType.DateTime2);
            paramater[3] = dbManager.dataBase.CreateParameter("ReceiveTime", patient.ReceiveTime, SqlDbType.DateTime2);

            // Patient demographic segment
            paramater[4] = dbManager.dataBase.CreateParameter("PatientEIN", patient.PatientEIN, Patient.PATIENTEIN_MAXLEN);
            paramater[5] = dbManager.dataBase.CreateParameter("PatientMRN", patient.PatientMRN, Patient.PATIENTMRN_MAXLEN);
            paramater[6] = dbManager.dataBase.CreateParameter("PatientAccount", patient.PatientAccount, Patient.PATIENTACCOUNT_MAXLEN);
            paramater[7] = dbManager.dataBase.CreateParameter("MergeMRN", patient.MergeMRN, Patient.MERGEMRN_MAXLEN);
            paramater[8] = dbManager.dataBase.CreateParameter("MergeAccount", patient.MergeAccount, Patient.MERGEACCOUNT_MAXLEN);

            paramater[9] = dbManager.dataBase.CreateParameter("PatientLastName", patient.PatientLastName, Patient.PATIENTLASTNAME_MAXLEN);
            paramater[10] = dbManager.dataBase.CreateParameter("PatientFirstName", patient.PatientFirstName, Patient.PATIENTFIRSTNAME_MAXLEN);
            paramater[11] = dbManager.dataBase.CreateParameter("PatientMiddleName", patient.PatientMiddleName, Patient.PATIENTMIDDLENAME_MAXLEN);

            paramater[12] = dbManager.dataBase.CreateParameter("PatientGender", patient.PatientGender, SqlDbType.Char);
            paramater[13] = dbManager.dataBase.CreateParameter("PatientRace", patient.PatientRace, Patient.PATIENTRACE_MAXLEN);
            paramater[14] = dbManager.dataBase.CreateParameter("PatientDOB", patient.PatientDOB, SqlDbType.DateTime2);

            // Patient visit segment
            paramater[15] = dbManager.dataBase.CreateParameter("FacilityID", patient.FacilityID, Patient.FACILITYID_MAXLEN);
            paramater[16] = dbManager.dataBase.CreateParameter("PatientLocation", patient.PatientLocation, Patient.PATIENTLOCATION_MAXLEN);
            paramater[17] = dbManager.dataBase.CreateParameter("PatientRoom", patient.PatientRoom, Patient.PATIENTROOM_MAXLEN);
            paramater[18] = dbManager.dataBase.CreateParameter("PatientClass", patient.PatientClass, SqlDbType.Char);

            // Doctor name and ID segment
            paramater[19] = dbManager.dataBase.CreateParameter("AttendDoctorName", patient.AttendDoctorName, Patient.ATTENDDOCTORNAME_MAXLEN);
            paramater[20] = dbManager.dataBase.CreateParameter("AttendDoctorID", patient.AttendDoctorID, Patient.ATTENDDOCTORID_MAXLEN);
            paramater[21] = dbManager.dataBase.CreateParameter("ReferDoctorName", patient.ReferDoctorName, Patient.REFERDOCTORNAME_MAXLEN);
            paramater[22] = dbManager.dataBase.CreateParameter("ReferDoctorID", patient.ReferDoctorID, Patient.REFERDOCTORID_MAXLEN);
            paramater[23] = dbManager.dataBase.CreateParameter("ConsultDoctorName", patient.ConsultDoctorName, Patient.CONSULTDOCTORNAME_MAXLEN);
            paramater[24] = dbManager.dataBase.CreateParameter("ConsultDoctorID", patient.ConsultDoctorID, Patient.CONSULTDOCTORID_MAXLEN);
            paramater[25] = dbManager.dataBase.CreateParameter("PrimaryDoctorName", patient.PrimaryDoctorName, Patient.PRIMARYDOCTORNAME_MAXLEN);
            paramater[26] = dbManager.dataBase.CreateParameter("PrimaryDoctorID", patient.PrimaryDoctorID, Patient.PRIMARYDOCTORID_MAXLEN);

            return paramater;
        }


        /// <summary>
        /// Null-tolerant column readers used by GetPatientFromReader and the list methods. Each
        /// requires through Contract.Requires that index lies between 0 and FieldCount minus 1
        /// before it reads.
        /// </summary>
        internal class Utility
        {
            public static string GetString(SqlDataReader reader, int index)
            {
                Contract.Requires(index >= 0, "");
                Contract.Requires(index < reader.FieldCount, "");

                // A database NULL becomes an empty string, so callers cannot tell NULL from a
                // stored empty value.
                if (reader.IsDBNull(index))
                    return "";

                return reader.GetString(index);
            }
            public static int GetInteger(SqlDataReader reader, int index)
            {
                Contract.Requires(index >= 0, "");
                Contract.Requires(index < reader.FieldCount, "");

                // -1 stands in for NULL. GetSqlInt32 requires the column to hold an SQL int, so a
                // column of another type throws InvalidCastException.
                if (reader.IsDBNull(index))
                    return -1;

                return reader.GetSqlInt32(index).Value;
            }
            public static char GetCharacter(SqlDataReader reader, int index)
            {
                Contract.Requires(index >= 0, "");
                Contract.Requires(index < reader.FieldCount, "");

                if (reader.IsDBNull(index))
                    return ' ';
                // Convert.ToChar accepts only a one-character string: "F" gives 'F', while "" or
                // "FM" throws FormatException, which aborts the mapping of the whole row.
                return System.Convert.ToChar(reader.GetString(index));
            }
        }

    }
}
