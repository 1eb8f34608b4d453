/*
 * Holds the criteria for an order search as a plain bag of settable values: facility, patient
 * identifiers and names, modality, priority, test location, order number, status, a scheduled-time
 * window and a result cap. No property checks, trims or combines its input, so any meaning given
 * to an unset value belongs to the code that runs the search. OrderSearchResult keeps the request
 * a search ran with in its SearchRequest property.
 */
using System;

namespace NORVEZA
{
	public class OrderSearchRequest
	{
		/// <summary>
		/// Leaves every string null, every enum at its zero value, both times at DateTime.MinValue
		/// and MaximumResults at 0 until they are set.
		/// </summary>
		public OrderSearchRequest(){}

		public string FacilityID 
		{
			get 
			{
				return this.FacilityIDField;
			}
			set 
			{
				this.FacilityIDField = value;
			}
		}
		
		public string PatientEIN 
		{
			get 
			{
				return this.PatientEINField;
			}
			set 
			{
				this.PatientEINField = value;
			}
		}
		
		public string PatientMRN 
		{
			get 
			{
				return this.PatientMRNField;
			}
			set 
			{
				this.PatientMRNField = value;
			}
		}
		
		public string PatientAccount 
		{
			get 
			{
				return this.PatientAccountField;
			}
			set 
			{
				this.PatientAccountField = value;
			}
		}
		
		public string PatientLastName 
		{
			get 
			{
				return this.PatientLastNameField;
			}
			set 
			{
				this.PatientLastNameField = value;
			}
		}
		
		public string PatientFirstName 
		{
			get 
			{
				return this.PatientFirstNameField;
			}
			set 
			{
				this.PatientFirstNameField = value;
			}
		}
		
		public TestModalityTypes Modality
		{
			get 
			{
				return this.ModalityField;
			}
			set 
			{
				this.ModalityField = value;
			}
		}
		
		public TestPriorityTypes Priority
		{
			get 
			{
				return this.PriorityField;
			}
			set 
			{
				this.PriorityField = value;
			}
		}
		
		public string TestLocation
		{
			get 
			{
				return this.TestLocationField;
			}
			set 
			{
				this.TestLocationField = value;
			}
		}
		
		public string OrderNumber
		{
			get 
			{
				return this.OrderNumberField;
			}
			set 
			{
				this.OrderNumberField = value;
			}
		}
		
		public OrderStatusTypes OrderStatus
		{
			get 
			{
				return this.OrderStatusField;
			}
			set 
			{
				this.OrderStatusField = value;
			}
		}
		
		/// <summary>
		/// EarliestScheduledTime and LatestScheduledTime are stored independently, and nothing here
		/// checks that the earliest is not after the latest.
		/// </summary>
		public System.DateTime EarliestScheduledTime 
		{
			get 
			{
				return this.EarliestScheduledTimeField;
			}
			set 
			{
				this.EarliestScheduledTimeField = value;
			}
		}
		
		public System.DateTime LatestScheduledTime 
		{
			get 
			{
				return this.LatestScheduledTimeField;
			}
			set 
			{
				this.LatestScheduledTimeField = value;
			}
		}
		
		/// <summary>
		/// Stored exactly as given, with no check for zero or negative values.
		/// </summary>
		public int MaximumResults 
		{
			get 
			{
				return this.MaximumResultsField;
			}
			set 
			{
				this.MaximumResultsField = value;
			}
		}

		/// <summary>
		/// Backing fields, one per property, read and written only through the accessors above.
		/// </summary>
		private string FacilityIDField;
		private string PatientEINField;
		private string PatientMRNField;
		private string PatientAccountField;
		private string PatientLastNameField;
		private string PatientFirstNameField;
		private TestModalityTypes ModalityField;
		private TestPriorityTypes PriorityField;
		private string TestLocationField;
		private string OrderNumberField;
		private OrderStatusTypes OrderStatusField;
		private System.DateTime EarliestScheduledTimeField;
		private System.DateTime LatestScheduledTimeField;
		private int MaximumResultsField;
	}
}
