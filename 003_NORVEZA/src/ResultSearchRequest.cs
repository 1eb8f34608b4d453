using System;


namespace NORVEZA
{
	/// <summary>
	/// Members take their default numeric values from 0 in declaration order, so adding a member
	/// anywhere but at the end changes the stored or transmitted values.
	/// </summary>
	public enum SearchTypes
	{
		General,
		PatientID,
		Patient,
		RequisitionAssigned,
		Barcode,
		TestID,
		Requisition
	}
	
	public enum OrderStatusTypes
	{
		/// <summary>
		/// Any and Current are query values only. Because the members are ordered, Any counts as
		/// every status below Current, which is Unknown through Canceled.
		/// </summary>
		Any,		// Used for API, responds with all known (less than Current)   	
		Unknown,
		Pending, 	// Ordered, but not yet downloaded
		OnHold,		// Not scheduled for download
		Downloaded, 	// Scheduled to be downloaded, could suspend the download from the list
		Acquired,
		Canceled, 	// This order has been canceled, the WL is not in the download queue
		Current, 	// Used for API, any order in current status
		/// <summary>
		/// Reordering or inserting members changes their numeric values and the meaning of ranges
		/// that are based on Current.
		/// </summary>
		CurrentAll	// same as above but search into older orders too
		
	}

	public enum DatabaseTypes
	{
		DATABASE,
			QUEUE,
		/// <summary>
		/// Second name of DATABASE: selects the PELTETIX_DB_* settings.
		/// </summary>
		GENERIC = DATABASE
	}
	
	/// <summary>
	/// Use with SearchProblems in the SerchResults 
	/// </summary>

	public enum SearchProblemTypes
	{
		/// <summary>
		/// UnKnown is 0, so a SearchProblem whose type is never set reads as UnKnown.
		/// </summary>
		UnKnown,
		NoFacility,
		NoOrderNumber,
		NoMRN,
		NoAccount
	}

	/// <summary>
	/// SearchRequest properties for search of results.
	/// </summary>
	public class ResultSearchRequest
	{
		#region Properties

		/// <summary>
		/// the ElectonicImage filename of the accompanyind Electronic Image of the Test Report PDF file, if available
		/// </summary>
		public String EcgPdfFileName
		{
			get; set;
		}
		/// <summary>
		/// the Facility identifier that the Facility EIN or Facility Challenge value
		/// </summary>
		public String FacilityID
		{
			get; set;
		}

		/// <summary>
		/// Patient Ein value.
		/// </summary>
		public String PatientEIN
		{
			get; set;
		}

		/// <summary>
		/// Patient MRN value.
		/// </summary>
		public String PatientMRN
		{
			get; set;
		}
		/// <summary>
		/// Patient Account value.
		/// </summary>
		public String PatientAccount
		{
			get; set;
		}
		/// <summary>
		/// Patients LastName.
		/// </summary>
		public String PatientLastName
		{
			get; set;
		}
		
		/// <summary>
		/// Patients FirstName.
		/// </summary>
		public String PatientFirstName
		{
			get; set;
		}
		/// <summary>
		/// The work list specified modality value
		/// </summary>
		public TestModalityTypes Modality
		{
			get; set;
		}

		/// <summary>
		/// Work Modality Priority.
		/// </summary>
		public TestPriorityTypes Priority 
		{
			get; set;
		}
		/// <summary>
		/// Work list specifed TestLaction
		/// </summary>
		public String TestLocation
		{
			get; set;
		}
		/// <summary>
		/// Work list specified Order number.
		/// </summary>
		public String OrderNumber
		{
			get; set;
		}
		/// <summary>
		/// Work list status at search time, for searches that return items in 
		/// Orders or OrderHistory this is the order status if the work list is not found
		/// and the matching order is in the OrderArchive, the status will be OrderStatusTypes.Canceled
		/// </summary>
		public OrderStatusTypes OrderStatus
		{
			get; set;
		}
		/// <summary>
		/// The Earliest scheduled time, this is not a limit, just a boundary. By applying this limit a search
		/// can be limited to specific to data and time.
		/// </summary>
		public DateTime EarliestScheduledTime
		{
			// DateTime defaults to MinValue when unset, so an unset earliest time puts no lower
			// bound on a window.
			get; set;
		}
		/// <summary>
		/// The Latest scheduled time, this is not a limit, just a boundary. By applying this limit a search
		/// can be limited to specific to late date and time.
		/// </summary>
		public DateTime LatestScheduledTime
		{
			// An unset latest time is also MinValue, which is not an open upper bound, so a caller
			// that wants no upper limit has to set it.
			get; set;
		}
		/// <summary>
		/// Maximum Results
		/// </summary>
		public int MaximumResults
		{
			// This defaults to 0 when unset, and what that means is left to the search code.
			get; set;
		}

		#endregion Properties

	}
}
