/*
 * Reads and writes order rows in the Orders table through the caller's DatabaseManager. Single-row
 * writes and deletes go to named stored procedures, while aggregates, date-of-birth lookups and
 * searches use text SQL. Writes flatten an Order into a fixed array of named parameters in
 * CreateOrderParameters, and reads turn each reader row into an Order in GetOrderFromReader, which
 * starts from InitializeOrder defaults and overwrites only non-NULL columns. Public methods catch
 * every exception, log a line naming the method through dbManager.LogMessage, and return false, -1
 * or null instead of throwing. The class keeps no fields, so the DatabaseManager passed to each
 * call carries all connection state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

namespace NORVEZA
{
	/// <summary>
	/// Holds no instance state; each call works only on its arguments, so one instance can serve
	/// calls against different DatabaseManager objects.
	/// </summary>
	public class OrderManager
	{
		#region Private Constants
		/// <summary>
		/// Stored procedure names, sent with CommandType.StoredProcedure; the tag, count,
		/// date-of-birth and search methods below send inline text SQL instead.
		/// </summary>
		private const string SQL_CreateOrder              = "Orders.CreateOrder";
        private const string SQL_UpdateOrder              = "Orders.UpdateOrder";
        private const string SQL_UpdateOrderStatus        = "Orders.UpdateOrderStatus";
        private const string SQL_DeleteOrderByOrderNumber = "Orders.DeleteOrderByOrderNumber";
        private const string SQL_DeleteOrderByTag         = "Orders.DeleteOrderByTag";
        private const string SQL_DeleteOrdersByScheduledTime = "Orders.DeleteOrdersByScheduledTime";
        private const string SQL_GetMaxOrderTag           = "Orders.GetMaxOrderTag";
		private const string SQL_GetMinOrderTag           = "Orders.GetMinOrderTag";
        private const string SQL_OrdersCount              = "Orders.GetOrdersCount";
		private const string SQL_SelectOrderByOrderNumber = "Orders.SelectOrderByOrderNumber";
		private const string SQL_SelectOrderByTag         = "Orders.SelectOrderByTag";
		private const string SQL_SelectFirstOrder         = "Orders.SelectFirstOrder";
		private const string SQL_SelectOrdersByRequest    = "Orders.SelectOrdersByRequest";
        private const string SQL_PurgeOrders              = "Orders.PurgeOrders";

        /// <summary>
        /// The wildcard users type in search fields; CreateSQLQueryfromRequest swaps it for
        /// SQL_WILDCARD before a LIKE match (e.g. "Sm*" becomes "Sm%"), and the same "*" is the
        /// select list when no result cap is set.
        /// </summary>
        private const string NORMAL_WILDCARD              = "*";
        private const string SQL_WILDCARD                 = "%";
        /// <summary>
        /// Millisecond-precision pattern for the scheduled-time bounds written into the search
        /// text; 14:05:09 plus 7 ms renders as "14:05:09:007", with a colon rather than a dot
        /// before the milliseconds.
        /// </summary>
        private const string FORMAT_DATETIME              = "yyyy-MM-dd HH:mm:ss:fff";

        #endregion

        #region Public Functions

		/// <summary>
		/// Sends the full order parameter set to the create procedure and counts success only when
		/// Execute reports exactly one row; zero, more than one, or an exception (which is logged)
		/// all give false.
		/// </summary>
		public bool CreateOrder(DatabaseManager dbManager, Order order )
		{
			try 
			{
				SqlParameter[] param = CreateOrderParameters(dbManager,order);
				int result = dbManager.dataBase.Execute(SQL_CreateOrder,param,CommandType.StoredProcedure);

				return result == 1;
			}
			catch (Exception exception) 
			{
				string message = String.Format("Method=[CreateOrder], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);

				return false;
			}
		}

		/// <summary>
		/// Uses the same parameter array as CreateOrder, so any change to CreateOrderParameters
		/// changes what both procedures receive; success likewise means a reported count of exactly
		/// one.
		/// </summary>
		public bool UpdateOrder(DatabaseManager dbManager, Order order )
		{
			try 
			{
				SqlParameter[] param = CreateOrderParameters(dbManager,order);
                int result = dbManager.dataBase.Execute(SQL_UpdateOrder, param, CommandType.StoredProcedure);

				return result==1;
			}
			catch (Exception exception) 
			{
				string message = String.Format("Method=[UpdateOrder], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);

				return false;
			}
		}

        /// <summary>
        /// Returns Execute's count unchanged, so a caller can tell 0 from a real count, while -1
        /// means an exception was caught and logged; both strings are sized with the Order
        /// max-length constants.
        /// </summary>
        public int UpdateOrderStatus(DatabaseManager dbManager, string orderNumber, string orderStatus)
		{
			try 
			{
				SqlParameter[] param = new SqlParameter[2];			
				param[0] =  dbManager.dataBase.CreateParameter("OrderNumber",orderNumber,Order.ORDERNUMBER_MAXLEN);
                param[1] = dbManager.dataBase.CreateParameter("OrderStatus", orderStatus, Order.ORDERSTATUS_MAXLEN);
                return dbManager.dataBase.Execute(SQL_UpdateOrderStatus, param, CommandType.StoredProcedure);
			}
			catch (Exception exception) 
			{
                string message = String.Format("Method=[UpdateOrderStatus], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);

				return -1;
			}
		}

		/// <summary>
		/// Returns the count Execute reports, or -1 after logging an exception; the order number
		/// parameter is sized by Order.ORDERNUMBER_MAXLEN.
		/// </summary>
		public int DeleteOrderByOrderNumber(DatabaseManager dbManager, string orderNumber )
		{
			SqlParameter[] param = new SqlParameter[1];			
			try 
			{
				param[0] =  dbManager.dataBase.CreateParameter("OrderNumber",orderNumber,Order.ORDERNUMBER_MAXLEN);
                return dbManager.dataBase.Execute(SQL_DeleteOrderByOrderNumber, param, CommandType.StoredProcedure);
			}
			catch (Exception exception) 
			{
				string message = String.Format("Method=[DeleteOrderByOrderNumber], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);

				return -1;
			}
		
		}

        /// <summary>
        /// Same contract as DeleteOrderByOrderNumber, but keyed on the integer Tag passed as an Int
        /// parameter named "Tag".
        /// </summary>
        public int DeleteOrderByOrderTag(DatabaseManager dbManager, int orderTag)
		{
			SqlParameter[] param = new SqlParameter[1];			
			try 
			{
				param[0] = dbManager.dataBase.CreateParameter("Tag",orderTag,SqlDbType.Int);
                return dbManager.dataBase.Execute(SQL_DeleteOrderByTag, param, CommandType.StoredProcedure);
			}
			catch (Exception exception) 
			{
				string message = String.Format("Method=[DeleteOrderByOrderTag], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);

				return -1;
			}
		
		}

        /// <summary>
        /// Sends the time as DateTime2 so its full precision reaches the procedure; the result is
        /// the reported count, or -1 after logging an exception.
        /// </summary>
        public int DeleteOrdersByScheduledTime(DatabaseManager dbManager, DateTime scheduledTime)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = dbManager.dataBase.CreateParameter("ScheduledTime", scheduledTime, SqlDbType.DateTime2);
                return dbManager.dataBase.Execute(SQL_DeleteOrdersByScheduledTime, param, CommandType.StoredProcedure);
            }
            catch (Exception exception)
            {
                string message = String.Format("Method=[DeleteOrdersByScheduledTime], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
                dbManager.LogMessage(message);

                return -1;
            }
        }
        /// <summary>
        /// Reads the smallest Tag through inline SQL rather than the GetMinOrderTag procedure; -1
        /// means an exception was caught and logged.
        /// </summary>
        public int GetMinOrderTag(DatabaseManager dbManager)
        {
            try
            {
                string SQL = "SELECT MIN(Tag) from Orders";
                return dbManager.dataBase.ExecuteScaler(SQL, null, CommandType.Text);
            }
            catch (Exception exception)
            {
                string message = String.Format("Method=[GetMinOrderTag], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
                dbManager.LogMessage(message);
                return -1;
            }

        }

        /// <summary>
        /// Mirror of GetMinOrderTag using MAX(Tag); -1 is the failure value.
        /// </summary>
        public int GetMaxOrderTag(DatabaseManager dbManager)
		{
			try 
			{
                string SQL = "SELECT MAX(Tag) from Orders";
                return dbManager.dataBase.ExecuteScaler(SQL, null, CommandType.Text);
			}
			catch (Exception exception) 
			{
				string message = String.Format("Method=[GetMaxOrderTag], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);

				return -1;
			}
		}

        /// <summary>
        /// COUNT(*) is never negative, so -1 here can only mean an exception was caught and logged.
        /// </summary>
        public int GetOrdersCount(DatabaseManager dbManager)
        {
            try
            {
                string SQL = "SELECT COUNT(*) FROM Orders";
                return dbManager.dataBase.ExecuteScaler(SQL, null, CommandType.Text);
            }
            catch (Exception exception)
            {
                string message = String.Format("Method=[GetOrdersCount], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
                dbManager.LogMessage(message);

                return -1;
            }
        }

        /// <summary>
        /// Maps only the first row returned; null comes back when there is no row, when an
        /// exception is logged, or when GetOrderFromReader itself failed and returned null. The
        /// using block disposes the reader on the early return too.
        /// </summary>
        public Order SelectOrderByTag(DatabaseManager dbManager, int orderTag)
        {
            Order order = null;
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = dbManager.dataBase.CreateParameter("Tag", orderTag, SqlDbType.Int);
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectOrderByTag, param, CommandType.StoredProcedure))
                {
                    // No row means no order with this tag; returning inside using still closes the
                    // reader.
                    if (!reader.Read())
                    {
                        return null;
                    }
                    order = GetOrderFromReader(reader, dbManager);
                }
            }
            catch (Exception exception)
            {
                string message = String.Format("Method=[SelectOrderByTag], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
                dbManager.LogMessage(message);
                return null;
            }
            return order;
        }

        /// <summary>
        /// Same shape as SelectOrderByTag, keyed on the order number; if the procedure returns
        /// several rows, only the first is mapped and the rest are ignored.
        /// </summary>
        public Order SelectOrderByOrderNumber(DatabaseManager dbManager, string orderNumber)
		{
			Order order = null;
			SqlParameter[] param = new SqlParameter[1];
			try 
			{
				param[0] =  dbManager.dataBase.CreateParameter("OrderNumber",orderNumber,Order.ORDERNUMBER_MAXLEN);
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectOrderByOrderNumber, param, CommandType.StoredProcedure))
                {
                    // The explicit Close calls come before the using block disposes the same
                    // reader; closing first does not change the result.
                    if (!reader.Read())
                    {
                        reader.Close();
                        return null;
                    }
                    order = GetOrderFromReader(reader, dbManager);
                    reader.Close();
                }
			}
			catch (Exception exception) 
			{
                string message = String.Format("Method=[SQL_SelectOrderByOrderNumber], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);
				return null;
			}
			return order;
			
		}

        /// <summary>
        /// Calls the procedure with no parameters (null array) and maps whatever row it returns
        /// first, or returns null when it returns none or an exception is logged.
        /// </summary>
        public Order SelectFirstOrder(DatabaseManager dbManager)
		{
			
			Order order = null;	
			try 
			{
                using (SqlDataReader reader = dbManager.dataBase.Select(SQL_SelectFirstOrder, null, System.Data.CommandType.StoredProcedure))
                {
                    if (!reader.Read())
                    {
                        return null;
                    }
                    order = GetOrderFromReader(reader, dbManager);
                    reader.Close();
                }
			}
			catch (Exception exception) 
			{
				string message = String.Format("Method=[SelectFirstOrder], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);
				return null;
			}
			return order;	
			
		}

		#endregion
		
		/// <summary>
		/// Gives every mapped field a known default before GetOrderFromReader copies columns, so a
		/// NULL column leaves this value in place: empty strings, a single space for the two
		/// attending-doctor fields and the gender and class chars, DateTime.MinValue for times,
		/// Modality "ECG", Priority 'U' and Tag 0. It fills and returns the same instance it was
		/// given.
		/// </summary>
		private Order InitializeOrder(Order order)
		{
            order.AttendDoctorID = " ";
			order.AttendDoctorName = " ";
			order.DownloadTime = DateTime.MinValue;
            order.EnterPersonID = "";
            order.EnterPersonName = "";
			order.EventTypeCode = "";
			order.FacilityID = "";
			order.MessageTime = DateTime.MinValue;
			order.Modality = "ECG";
			order.OrderControl = "";
			order.OrderNumber = "";
			order.OrderStatus = "";
			order.PatientAccount = "";
			order.PatientClass = ' ';
			order.PatientDiagnosis = "";
			order.PatientDOB = DateTime.MinValue;
			order.PatientEIN = "";
			order.PatientFirstName = "";
			order.PatientGender = ' ';
			order.PatientLastName = "";
			order.PatientMiddleName = "";
			order.PatientMRN = "";
			order.PatientRace = "";
			order.PlacerNumber = "";
			order.Priority = 'U';
			order.ReasonForTest = "";
			order.ReceiveTime = DateTime.MinValue;
			order.ReferDoctorID = "";
			order.ReferDoctorName = "";
			order.RequestingDoctorName = "";
			order.RequestingDoctorID = "";
			order.ScheduledTime = DateTime.MinValue;
			order.ScratchPad = "";
			order.ServiceDescription = "";
			order.ServiceIdentifier = "";
			order.Tag = 0;
			order.TestLocation = "";
			order.TestRoom = "";
			order.UserFields = "";
			return order;
		}

        /// <summary>
        /// Puts year, month and day straight into the query text in year-month-day order without
        /// zero padding (month 3 and day 7 become "-3-7"), then maps every row returned. No match
        /// gives an empty list and an exception gives null.
        /// </summary>
        public OrderSearchResultList SelectOrderByDOB(DatabaseManager dbManager, int month, int day, int year)
        {
            Order order = null;
            OrderSearchResultList orders = new OrderSearchResultList();

            try
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("SELECT * FROM Orders WHERE ");
                builder.AppendFormat("PatientDOB = '{0}-{1}-{2}'", year, month, day);

                String sqlQuery = builder.ToString();

                using (SqlDataReader reader = dbManager.dataBase.Select(sqlQuery, null, System.Data.CommandType.Text))
                {
                    // Each result of GetOrderFromReader is added as is, so a row that failed to
                    // map adds a null entry.
                    while (reader.Read())
                    {
                        order = GetOrderFromReader(reader, dbManager);
                        orders.AddOrder(order);
                    }
                }
            }
            catch (Exception exception)
            {
                string message = String.Format("Method=[SelectOrderByDOB], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
                dbManager.LogMessage(message);
                return null;
            }
            return orders;
        }

        public OrderSearchResultList SelectOrderByRequest(DatabaseManager dbManager, OrderSearchRequest searchRequest, bool isCaseSensitive)
        {
            Order order = null;
            OrderSearchResultList orders = new OrderSearchResultList();

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // The list is filled as a side effect of building the text; it must be created
                // here and passed in so the same entries reach Select through ToArray.
                String sqlQuery = CreateSQLQueryfromRequest(searchRequest, isCaseSensitive, parameters);

                using (SqlDataReader reader = dbManager.dataBase.Select(sqlQuery, parameters.ToArray(), System.Data.CommandType.Text))
                {
                    while (reader.Read())
                    {
                        order = GetOrderFromReader(reader, dbManager);
                        orders.AddOrder(order);
                    }
                }
            }
            catch (Exception exception)
            {
                string message = String.Format("Method=[SelectOrderByRequest], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
                dbManager.LogMessage(message);
                return null;
            }
            return orders;
        }

		/// <summary>
		/// Looks up each column by name, so the result set must contain every column listed. A
		/// missing name makes GetOrdinal throw, which is caught here, logged and turned into null.
		/// Each column is read only when not NULL, so NULLs keep the InitializeOrder defaults; for
		/// example a NULL Tag leaves 0, not the -1 that Utility.GetInteger would give.
		/// </summary>
		private Order GetOrderFromReader(SqlDataReader reader, DatabaseManager dbManager)
		{
            try
            {
                Order order = new Order();
                // Defaults have to be set before the column copies because every copy below is
                // skipped when its column is NULL.
                order = InitializeOrder(order);

                // Tag is read as SqlInt32, so the column must be an int type or the cast exception
                // ends mapping and yields null.
                if (!reader.IsDBNull(reader.GetOrdinal("Tag")))                order.Tag = Utility.GetInteger(reader, reader.GetOrdinal("Tag"));
                if (!reader.IsDBNull(reader.GetOrdinal("ScratchPad")))         order.ScratchPad = Utility.GetString(reader, reader.GetOrdinal("ScratchPad"));
                if (!reader.IsDBNull(reader.GetOrdinal("EventTypeCode")))      order.EventTypeCode = Utility.GetString(reader, reader.GetOrdinal("EventTypeCode"));			
                if (!reader.IsDBNull(reader.GetOrdinal("OrderControl")))       order.OrderControl = Utility.GetString(reader, reader.GetOrdinal("OrderControl")); 
                if (!reader.IsDBNull(reader.GetOrdinal("MessageTime")))        order.MessageTime = reader.GetDateTime(reader.GetOrdinal("MessageTime"));					
                if (!reader.IsDBNull(reader.GetOrdinal("ReceiveTime")))        order.ReceiveTime = reader.GetDateTime(reader.GetOrdinal("ReceiveTime"));                   
	            if (!reader.IsDBNull(reader.GetOrdinal("PatientEIN")))         order.PatientEIN = Utility.GetString(reader, reader.GetOrdinal("PatientEIN")); 
                if (!reader.IsDBNull(reader.GetOrdinal("PatientMRN")))         order.PatientMRN = Utility.GetString(reader, reader.GetOrdinal("PatientMRN")); 
                if (!reader.IsDBNull(reader.GetOrdinal("PatientAccount")))     order.PatientAccount = Utility.GetString(reader, reader.GetOrdinal("PatientAccount")); 
                if (!reader.IsDBNull(reader.GetOrdinal("PatientLastName")))    order.PatientLastName = Utility.GetString(reader, reader.GetOrdinal("PatientLastName")); 
                if (!reader.IsDBNull(reader.GetOrdinal("PatientFirstName")))   order.PatientFirstName = Utility.GetString(reader, reader.GetOrdinal("PatientFirstName")); 
                if (!reader.IsDBNull(reader.GetOrdinal("PatientMiddleName")))  order.PatientMiddleName = Utility.GetString(reader, reader.GetOrdinal("PatientMiddleName")); 
                // Gender, class and priority go through GetCharacter, which accepts only
                // one-character text; any other length throws and the whole row maps to null.
                if (!reader.IsDBNull(reader.GetOrdinal("PatientGender")))      order.PatientGender = Utility.GetCharacter(reader, reader.GetOrdinal("PatientGender"));
                if (!reader.IsDBNull(reader.GetOrdinal("PatientRace")))        order.PatientRace = Utility.GetString(reader, reader.GetOrdinal("PatientRace")); 
                if (!reader.IsDBNull(reader.GetOrdinal("PatientDOB")))         order.PatientDOB = reader.GetDateTime(reader.GetOrdinal("PatientDOB"));							
                if (!reader.IsDBNull(reader.GetOrdinal("PatientClass")))       order.PatientClass = Utility.GetCharacter(reader, reader.GetOrdinal("PatientClass")); 
                if (!reader.IsDBNull(reader.GetOrdinal("PatientDiagnosis")))   order.PatientDiagnosis = Utility.GetString(reader, reader.GetOrdinal("PatientDiagnosis")); 
                if (!reader.IsDBNull(reader.GetOrdinal("FacilityID")))         order.FacilityID = Utility.GetString(reader, reader.GetOrdinal("FacilityID")); 
                if (!reader.IsDBNull(reader.GetOrdinal("ServiceIdentifier")))  order.ServiceIdentifier = Utility.GetString(reader, reader.GetOrdinal("ServiceIdentifier")); 
                if (!reader.IsDBNull(reader.GetOrdinal("ServiceDescription"))) order.ServiceDescription = Utility.GetString(reader, reader.GetOrdinal("ServiceDescription")); 
                if (!reader.IsDBNull(reader.GetOrdinal("Modality")))           order.Modality = Utility.GetString(reader, reader.GetOrdinal("Modality")); 
                if (!reader.IsDBNull(reader.GetOrdinal("Priority")))           order.Priority = Utility.GetCharacter(reader, reader.GetOrdinal("Priority"));
                if (!reader.IsDBNull(reader.GetOrdinal("TestLocation")))       order.TestLocation = Utility.GetString(reader, reader.GetOrdinal("TestLocation")); 
                if (!reader.IsDBNull(reader.GetOrdinal("TestRoom")))           order.TestRoom = Utility.GetString(reader, reader.GetOrdinal("TestRoom")); 
                if (!reader.IsDBNull(reader.GetOrdinal("OrderNumber")))        order.OrderNumber = Utility.GetString(reader, reader.GetOrdinal("OrderNumber")); 
                if (!reader.IsDBNull(reader.GetOrdinal("OrderStatus")))        order.OrderStatus = Utility.GetString(reader, reader.GetOrdinal("OrderStatus")); 
                if (!reader.IsDBNull(reader.GetOrdinal("ScheduledTime")))      order.ScheduledTime = reader.GetDateTime(reader.GetOrdinal("ScheduledTime"));
                // UpdateTime gets no default in InitializeOrder, so a NULL column leaves whatever
                // value a new Order already holds.
                if (!reader.IsDBNull(reader.GetOrdinal("UpdateTime")))         order.UpdateTime = reader.GetDateTime(reader.GetOrdinal("UpdateTime"));                 
                if (!reader.IsDBNull(reader.GetOrdinal("DownloadTime")))       order.DownloadTime = reader.GetDateTime(reader.GetOrdinal("DownloadTime"));					
                // From here on, reader.GetString is called directly; the IsDBNull check in front
                // makes this the same as Utility.GetString for these columns.
                if (!reader.IsDBNull(reader.GetOrdinal("ReasonForTest")))      order.ReasonForTest = reader.GetString(reader.GetOrdinal("ReasonForTest"));					
                if (!reader.IsDBNull(reader.GetOrdinal("EnterPersonID")))      order.EnterPersonID = reader.GetString(reader.GetOrdinal("EnterPersonID"));					
                if (!reader.IsDBNull(reader.GetOrdinal("EnterPersonName")))    order.EnterPersonName = reader.GetString(reader.GetOrdinal("EnterPersonName"));					
                if (!reader.IsDBNull(reader.GetOrdinal("AttendDoctorID")))     order.AttendDoctorID = reader.GetString(reader.GetOrdinal("AttendDoctorID"));					
                if (!reader.IsDBNull(reader.GetOrdinal("AttendDoctorName")))   order.AttendDoctorName = reader.GetString(reader.GetOrdinal("AttendDoctorName"));					
                if (!reader.IsDBNull(reader.GetOrdinal("ReferDoctorID")))      order.ReferDoctorID = reader.GetString(reader.GetOrdinal("ReferDoctorID"));					
                if (!reader.IsDBNull(reader.GetOrdinal("ReferDoctorName")))    order.ReferDoctorName = reader.GetString(reader.GetOrdinal("ReferDoctorName"));					
                if (!reader.IsDBNull(reader.GetOrdinal("RequestingDoctorID"))) order.RequestingDoctorID = reader.GetString(reader.GetOrdinal("RequestingDoctorID"));					
                if (!reader.IsDBNull(reader.GetOrdinal("RequestingDoctorName"))) order.RequestingDoctorName = reader.GetString(reader.GetOrdinal("RequestingDoctorName"));					
                if (!reader.IsDBNull(reader.GetOrdinal("UserFields")))         order.UserFields = reader.GetString(reader.GetOrdinal("UserFields"));					

				return order;
			}
			catch (Exception exception) 
			{
				string message = String.Format("Method=[GetOrderFromReader], Msg=[{0}], Source=[{1}], Trace=[{2}]", exception.Message, exception.Source, exception.StackTrace);
				dbManager.LogMessage(message);
				return null;
			}
		}

		/// <summary>
		/// Fills indices 0 through 37, so Order.NUM_ORDER_PARAMETERS must be at least 38 or the
		/// first index past the array throws. Adding a field means adding an index here and raising
		/// that constant. Strings are sized with the matching Order max-length constants, chars go
		/// as Char, times as DateTime2, and UserFields as Xml.
		/// </summary>
		private SqlParameter[] CreateOrderParameters(DatabaseManager dbManager, Order order)
		{
			
			SqlParameter[] param = new SqlParameter[Order.NUM_ORDER_PARAMETERS];		
			param[0] =  dbManager.dataBase.CreateParameter("ScratchPad",order.ScratchPad,Order.SCRATCHPAD_MAXLEN);
			param[1] =  dbManager.dataBase.CreateParameter("EventTypeCode",order.EventTypeCode,Order.EVENTTYPECODE_MAXLEN);
			param[2] =  dbManager.dataBase.CreateParameter("OrderControl",order.OrderControl,Order.ORDERCONTROL_MAXLEN);
            // DateTime2 rather than DateTime: the DateTime.MinValue defaults from InitializeOrder
            // fall inside DateTime2's range, which begins at year 1, but outside SQL datetime's
            // range.
            param[3] = dbManager.dataBase.CreateParameter("MessageTime", order.MessageTime, SqlDbType.DateTime2);
			param[4] = dbManager.dataBase.CreateParameter("ReceiveTime", order.ReceiveTime, SqlDbType.DateTime2);
			param[5] =  dbManager.dataBase.CreateParameter("PatientEIN",order.PatientEIN,Order.PATIENTEIN_MAXLEN);
			param[6] =  dbManager.dataBase.CreateParameter("PatientMRN",order.PatientMRN,Order.PATIENTMRN_MAXLEN);
			param[7] =  dbManager.dataBase.CreateParameter("PatientAccount",order.PatientAccount,Order.PATIENTACCOUNT_MAXLEN);
			param[8] =  dbManager.dataBase.CreateParameter("PatientLastName",order.PatientLastName,Order.PATIENTLASTNAME_MAXLEN);
			param[9] =  dbManager.dataBase.CreateParameter("PatientFirstName",order.PatientFirstName,Order.PATIENTFIRSTNAME_MAXLEN);
			param[10] =  dbManager.dataBase.CreateParameter("PatientMiddleName",order.PatientMiddleName,Order.PATIENTMIDDLENAME_MAXLEN);
			param[11] = dbManager.dataBase.CreateParameter("PatientGender",order.PatientGender,SqlDbType.Char);
			param[12] =  dbManager.dataBase.CreateParameter("PatientRace",order.PatientRace,Order.PATIENTRACE_MAXLEN);
            param[13] = dbManager.dataBase.CreateParameter("PatientDOB", order.PatientDOB, SqlDbType.DateTime2);
			param[14] = dbManager.dataBase.CreateParameter("PatientClass",order.PatientClass,SqlDbType.Char);
			param[15] =  dbManager.dataBase.CreateParameter("PatientDiagnosis",order.PatientDiagnosis,Order.PATIENTDIAGNOSIS_MAXLEN);
			param[16] =  dbManager.dataBase.CreateParameter("FacilityID",order.FacilityID,Order.FACILITYID_MAXLEN);
			param[17] =  dbManager.dataBase.CreateParameter("ServiceIdentifier",order.ServiceIdentifier,Order.SERVICEIDENTIFIER_MAXLEN);
			param[18] =  dbManager.dataBase.CreateParameter("ServiceDescription",order.ServiceDescription,Order.SERVICEDESCRIPTION_MAXLEN);
			param[19] =  dbManager.dataBase.CreateParameter("Modality",order.Modality,Order.MODALITY_MAXLEN);
			param[20] = dbManager.dataBase.CreateParameter("Priority",order.Priority,SqlDbType.Char);
			param[21] =  dbManager.dataBase.CreateParameter("TestLocation",order.TestLocation,Order.TESTLOCATION_MAXLEN);
			param[22] =  dbManager.dataBase.CreateParameter("TestRoom",order.TestRoom,Order.TESTROOM_MAXLEN);
			param[23] =  dbManager.dataBase.CreateParameter("OrderNumber",order.OrderNumber,Order.ORDERNUMBER_MAXLEN);
			param[24] =  dbManager.dataBase.CreateParameter("OrderStatus",order.OrderStatus,Order.ORDERSTATUS_MAXLEN);
            param[25] = dbManager.dataBase.CreateParameter("ScheduledTime", order.ScheduledTime, SqlDbType.DateTime2);
            param[26] = dbManager.dataBase.CreateParameter("UpdateTime", order.UpdateTime, SqlDbType.DateTime2);
			param[27] = dbManager.dataBase.CreateParameter("DownloadTime", order.DownloadTime, SqlDbType.DateTime2);
			param[28] =  dbManager.dataBase.CreateParameter("ReasonForTest",order.ReasonForTest,Order.REASONFORTEST_MAXLEN);
            param[29] = dbManager.dataBase.CreateParameter("EnterPersonName", order.EnterPersonName, Order.ENTERPERSONNAME_MAXLEN);
            param[30] = dbManager.dataBase.CreateParameter("EnterPersonID", order.EnterPersonID, Order.ENTERPERSONID_MAXLEN);
            param[31] = dbManager.dataBase.CreateParameter("AttendDoctorName", order.AttendDoctorName, Order.ATTENDDOCTORNAME_MAXLEN);
            param[32] = dbManager.dataBase.CreateParameter("AttendDoctorID", order.AttendDoctorID, Order.ATTENDDOCTORID_MAXLEN);
            param[33] = dbManager.dataBase.CreateParameter("ReferDoctorName", order.ReferDoctorName, Order.REFERDOCTORNAME_MAXLEN);
            param[34] = dbManager.dataBase.CreateParameter("ReferDoctorID", order.ReferDoctorID, Order.REFERDOCTORID_MAXLEN);
            param[35] = dbManager.dataBase.CreateParameter("RequestingDoctorName", order.RequestingDoctorName, Order.REQUESTINGDOCTORNAME_MAXLEN);
            param[36] = dbManager.dataBase.CreateParameter("RequestingDoctorID", order.RequestingDoctorID, Order.REQUESTINGDOCTORID_MAXLEN);
            // UserFields is sent as Xml, so its text must be well-formed XML for the procedure
            // call to succeed; an empty string is the default InitializeOrder gives.
            param[37] = dbManager.dataBase.CreateParameter("UserFields", order.UserFields, SqlDbType.Xml);
            return param;
		}

		/// <summary>
		/// Builds only the query text; the parameter entries are created in a throwaway list and
		/// never returned.
		/// </summary>
		private String CreateSQLQueryfromRequest(OrderSearchRequest searchRequest, bool useCase)
		{
            return CreateSQLQueryfromRequest(searchRequest, useCase, new List<SqlParameter>());
		}

        /// <summary>
        /// Adds each parameter with its name and value; a null value becomes an empty string so the
        /// parameter always carries a value. For example, a null FacilityID turns into FacilityID =
        /// '' and matches only rows with an empty facility.
        /// </summary>
        private static void AddSearchParameter(List<SqlParameter> parameters, string name, string value)
        {
            parameters.Add(new SqlParameter(name, value ?? String.Empty));
        }

		private String CreateSQLQueryfromRequest(OrderSearchRequest searchRequest, bool useCase, List<SqlParameter> parameters)
		{
            StringBuilder builder = new StringBuilder();
			// MaximumResults 0 means no cap and selects "*"; 25 gives "SELECT TOP(25)* FROM Orders
			// WHERE ", where TOP limits the row count.
			string maxResultFilter = (searchRequest.MaximumResults != 0) ? "TOP(" + searchRequest.MaximumResults.ToString() + ")*" : NORMAL_WILDCARD;

            builder.AppendFormat("SELECT {0} FROM Orders WHERE ", maxResultFilter);

            // The facility clause comes first and is unconditional, so every later clause can
            // begin with AND without checking whether another clause came before it.
            builder.Append("FacilityID = @FacilityID ");
            AddSearchParameter(parameters, "@FacilityID", searchRequest.FacilityID);

            if (!String.IsNullOrEmpty(searchRequest.PatientLastName))
            {
                // Only "*" triggers LIKE; an input such as "Sm*th" becomes "Sm%th". Inputs without
                // "*" use exact equality, but once LIKE is chosen other LIKE characters such as
                // "_" also act as wildcards.
                if (searchRequest.PatientLastName.Contains(NORMAL_WILDCARD))
                {
                    builder.Append(" AND PatientLastName LIKE @PatientLastName ");
                    AddSearchParameter(parameters, "@PatientLastName", searchRequest.PatientLastName.Replace(NORMAL_WILDCARD, SQL_WILDCARD));
                }
                else
                {
                    builder.Append(" AND PatientLastName = @PatientLastName ");
                    AddSearchParameter(parameters, "@PatientLastName", searchRequest.PatientLastName);
                }
            }

            if (!String.IsNullOrEmpty(searchRequest.PatientFirstName))
            {
                if (searchRequest.PatientFirstName.Contains(NORMAL_WILDCARD))
                {
                    builder.Append(" AND PatientFirstName LIKE @PatientFirstName ");
                    AddSearchParameter(parameters, "@PatientFirstName", searchRequest.PatientFirstName.Replace(NORMAL_WILDCARD, SQL_WILDCARD));
                }
                else
                {
                    builder.Append(" AND PatientFirstName = @PatientFirstName ");
                    AddSearchParameter(parameters, "@PatientFirstName", searchRequest.PatientFirstName);
                }
            }

            if (!String.IsNullOrEmpty(searchRequest.TestLocation))
            {
                if (searchRequest.TestLocation.Contains(NORMAL_WILDCARD))
                {
                    builder.Append(" AND TestLocation LIKE @TestLocation ");
                    AddSearchParameter(parameters, "@TestLocation", searchRequest.TestLocation.Replace(NORMAL_WILDCARD, SQL_WILDCARD));
                }
                else
                {
                    builder.Append(" AND TestLocation = @TestLocation ");
                    AddSearchParameter(parameters, "@TestLocation", searchRequest.TestLocation);
                }
            }

            // The case flag affects only MRN and EIN: when set, the column is compared under a
            // case-sensitive, accent-sensitive collation; otherwise the column's own collation
            // decides.
            if (!String.IsNullOrEmpty(searchRequest.PatientMRN))
            {
                if (useCase)
                {
                    builder.Append(" AND PatientMRN COLLATE Latin1_General_CS_AS = @PatientMRN ");
                }
                else
                {
                    builder.Append(" AND PatientMRN   = @PatientMRN ");
                }
                AddSearchParameter(parameters, "@PatientMRN", searchRequest.PatientMRN);
            }

            if (!String.IsNullOrEmpty(searchRequest.PatientEIN))
            {
                if (useCase)
                {
                    builder.Append(" AND PatientEIN COLLATE Latin1_General_CS_AS = @PatientEIN ");
                }
                else
                {
                    builder.Append(" AND PatientEIN   = @PatientEIN ");
                }
                AddSearchParameter(parameters, "@PatientEIN", searchRequest.PatientEIN);
            }

			// Any means no status filter. Any other value is compared as its enum name
			// text, so the stored OrderStatus strings must match those names.
			if (searchRequest.OrderStatus != OrderStatusTypes.Any)
			{
				builder.Append(" AND OrderStatus   = @OrderStatus ");
				AddSearchParameter(parameters, "@OrderStatus", searchRequest.OrderStatus.ToString());
			}

            if (!String.IsNullOrEmpty(searchRequest.OrderNumber))
            {
                // Order numbers match without regard to case because both sides are upper-cased;
                // ToUpper here uses the current culture.
                builder.Append(" AND  UPPER(OrderNumber)  = @OrderNumber ");
                AddSearchParameter(parameters, "@OrderNumber", searchRequest.OrderNumber.ToUpper());
            }

            if (!String.IsNullOrEmpty(searchRequest.PatientAccount))
            {
                // The account number is always compared case-sensitively, whatever the case flag
                // says.
                builder.Append(" AND  PatientAccount  COLLATE Latin1_General_CS_AS =  @PatientAccount ");
                AddSearchParameter(parameters, "@PatientAccount", searchRequest.PatientAccount);
            }

            // Both bounds use the invariant culture so separators do not depend on the machine's
            // locale.
            String sLatestScheduledTime = searchRequest.LatestScheduledTime.ToString(FORMAT_DATETIME, CultureInfo.InvariantCulture);
            String sEarliestScheduledTime = searchRequest.EarliestScheduledTime.ToString(FORMAT_DATETIME, CultureInfo.InvariantCulture);

            // The range is inclusive at both ends and written into the text instead of passed as
            // parameters; a request whose earliest time is later than its latest matches no rows.
            builder.AppendFormat(" AND  ScheduledTime >= Convert(varchar,'{0}',120) AND ScheduledTime <=  Convert(varchar,'{1}',120)", sEarliestScheduledTime, sLatestScheduledTime);
            // Modality is filtered when the request names one; ANY leaves it out. It is compared
            // as the enum name text.
            if (searchRequest.Modality != TestModalityTypes.ANY)
            {
                builder.Append(" AND  Modality = @Modality");
                AddSearchParameter(parameters, "@Modality", searchRequest.Modality.ToString());
            }

            return builder.ToString();
		}

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null is returned as null.
        /// </summary>
        private string EscapeSingleQuote(string val)
        {
            if (val == null)
            {
                return null;
            }

            return val.Replace("'", "''");
        }

        #region Utility

        /// <summary>
        /// Helpers that read one column by ordinal and return a fixed fallback instead of failing
        /// when that column is NULL.
        /// </summary>
        internal class Utility
        {
            public static String GetString(SqlDataReader reader, int index)
            {
                // Preconditions: the ordinal must lie from 0 up to, but not including, the
                // reader's FieldCount.
                Contract.Requires(index >= 0);
                Contract.Requires(index < reader.FieldCount);

                if (reader.IsDBNull(index))
                {
                    // A NULL column reads as an empty string rather than null.
                    return "";
                }
                return reader.GetString(index);
            
            }

            public static int GetInteger(SqlDataReader reader, int index)
            {
                Contract.Requires(index >= 0);
                Contract.Requires(index < reader.FieldCount);

                if (reader.IsDBNull(index))
                {
                    // A NULL column reads as -1; a non-int column makes GetSqlInt32 throw an
                    // invalid-cast exception.
                    return -1;
                }
                return reader.GetSqlInt32(index).Value;
            }

            public static char GetCharacter(SqlDataReader reader, int index)
            {
                Contract.Requires(index >= 0);
                Contract.Requires(index < reader.FieldCount);

                if (reader.IsDBNull(index))
                {
                    return ' ';
                }

                // Convert.ToChar on a string needs exactly one character: "M" gives 'M', while an
                // empty or longer string throws a FormatException, which GetOrderFromReader
                // catches and turns into a null order.
                return Convert.ToChar(reader.GetString(index));

            }
           
        }

        #endregion 


    }
}
