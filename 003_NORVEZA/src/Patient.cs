/*
 * Holds one patient's demographic, identifier, location and doctor data as plain settable
 * properties, together with string key constants and maximum-length constants for those values.
 * Each key string equals the name of the property it goes with (for example PATIENTMRN_KEY is
 * "PatientMRN"), so a caller can match keys to properties by name. ISCASESENSITIVE_KEY and
 * QUERYSIZE_KEY have no matching property and sit under the query-parameter heading. The length
 * limits are not applied anywhere in the class: every setter stores its value unchanged.
 */
using System;

namespace NORVEZA
{
	public class Patient
	{
		/// <summary>
		/// Leaves strings null, both char fields at '\0', Tag at 0 and all three DateTime values at
		/// DateTime.MinValue until they are set.
		/// </summary>
		public Patient (){}

		// Query Parameter Keys
		public const int NUM_PATIENT_PARAMETERS = 27;  // make sure to update when adding a parameter!
		public const string ISCASESENSITIVE_KEY = "IsCaseSensitive";
		public const string QUERYSIZE_KEY = "QuerySize";
		// General Keys
		public const string TAG_KEY = "Tag";
		/// <summary>
		/// These keys, like TAG_KEY above, pair with Tag, ScratchPad, EventTypeCode, MessageTime
		/// and ReceiveTime. Of those, only ScratchPad and EventTypeCode are strings, and only they
		/// get a MAXLEN constant below.
		/// </summary>
		public const string SCRATCHPAD_KEY = "ScratchPad";
		public const string EVENTTYPECODE_KEY = "EventTypeCode";
		public const string MESSAGETIME_KEY = "MessageTime";
		public const string RECEIVETIME_KEY = "ReceiveTime";

		public const string PATIENTEIN_KEY = "PatientEIN";
		public const string PATIENTMRN_KEY = "PatientMRN";
		public const string PATIENTACCOUNT_KEY = "PatientAccount";
		public const string MERGEMRN_KEY = "MergeMRN";
		public const string MERGEACCOUNT_KEY = "MergeAccount";
		public const string PATIENTLASTNAME_KEY = "PatientLastName";
		public const string PATIENTFIRSTNAME_KEY = "PatientFirstName";
		public const string PATIENTMIDDLENAME_KEY = "PatientMiddleName";
		public const string PATIENTGENDER_KEY = "PatientGender";
		public const string PATIENTRACE_KEY = "PatientRace";
		public const string PATIENTDOB_KEY = "PatientDOB";
		public const string FACILITYID_KEY = "FacilityID";
		public const string PATIENTLOCATION_KEY = "PatientLocation";
		public const string PATIENTROOM_KEY = "PatientRoom";
		public const string PATIENTCLASS_KEY = "PatientClass";
		public const string ATTENDDOCTORNAME_KEY = "AttendDoctorName";
		public const string ATTENDDOCTORID_KEY = "AttendDoctorID";
		public const string REFERDOCTORNAME_KEY = "ReferDoctorName";
		public const string REFERDOCTORID_KEY = "ReferDoctorID";
		public const string CONSULTDOCTORNAME_KEY = "ConsultDoctorName";
		public const string CONSULTDOCTORID_KEY = "ConsultDoctorID";
		public const string PRIMARYDOCTORNAME_KEY = "PrimaryDoctorName";
		public const string PRIMARYDOCTORID_KEY = "PrimaryDoctorID";

		/// <summary>
		/// Only string and char properties have a limit, so Tag, the two message times and
		/// PatientDOB have none. EVENTTYPECODE_MAXLEN and PATIENTRACE_MAXLEN are 32, while the
		/// other strings are 64.
		/// </summary>
		public const int SCRATCHPAD_MAXLEN = 64;
		public const int EVENTTYPECODE_MAXLEN = 32;
		public const int PATIENTEIN_MAXLEN = 64;
		public const int PATIENTMRN_MAXLEN = 64;
		public const int PATIENTACCOUNT_MAXLEN = 64;
		public const int MERGEMRN_MAXLEN = 64;
		public const int MERGEACCOUNT_MAXLEN = 64;
		public const int PATIENTLASTNAME_MAXLEN = 64;
		public const int PATIENTFIRSTNAME_MAXLEN = 64;
		public const int PATIENTMIDDLENAME_MAXLEN = 64;
		/// <summary>
		/// A limit of 1 matches the char type of PatientGender, and PATIENTCLASS_MAXLEN likewise
		/// matches the char PatientClass.
		/// </summary>
		public const int PATIENTGENDER_MAXLEN = 1;
		public const int PATIENTRACE_MAXLEN = 32;
		public const int FACILITYID_MAXLEN = 64;
		public const int PATIENTLOCATION_MAXLEN = 64;
		public const int PATIENTROOM_MAXLEN = 64;
		public const int PATIENTCLASS_MAXLEN = 1;
		public const int ATTENDDOCTORNAME_MAXLEN = 64;
		public const int ATTENDDOCTORID_MAXLEN = 64;
		public const int REFERDOCTORNAME_MAXLEN = 64;
		public const int REFERDOCTORID_MAXLEN = 64;
		public const int CONSULTDOCTORNAME_MAXLEN = 64;
		public const int CONSULTDOCTORID_MAXLEN = 64;
		public const int PRIMARYDOCTORNAME_MAXLEN = 64;
		public const int PRIMARYDOCTORID_MAXLEN = 64;

		/// <summary>
		/// A plain int with no limit and no meaning assigned in this class.
		/// </summary>
		public int Tag 
		{
			get 
			{
				return this.TagField;
			}
			set 
			{
				this.TagField = value;
			}
		}
		
		public string ScratchPad 
		{
			get 
			{
				return this.ScratchPadField;
			}
			set 
			{
				this.ScratchPadField = value;
			}
		}
		
		/// <summary>
		/// MessageTime and ReceiveTime are separate values, and nothing here orders them or fills
		/// either in.
		/// </summary>
		public System.DateTime MessageTime 
		{
			get 
			{
				return this.MessageTimeField;
			}
			set 
			{
				this.MessageTimeField = value;
			}
		}
		
		public System.DateTime ReceiveTime 
		{
			get 
			{
				return this.ReceiveTimeField;
			}
			set 
			{
				this.ReceiveTimeField = value;
			}
		}
		
		public string EventTypeCode
		{
			get 
			{
				return this.EventTypeCodeField;
			}
			set 
			{
				this.EventTypeCodeField = value;
			}
		}
		
		/// <summary>
		/// PatientEIN, PatientMRN and PatientAccount are separate strings, and the class requires
		/// none of them, so an instance can have all three null.
		/// </summary>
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
		
		/// <summary>
		/// MergeMRN and MergeAccount sit beside PatientMRN and PatientAccount with the same 64
		/// limit, but the class does not link or compare them.
		/// </summary>
		public string MergeMRN 
		{
			get 
			{
				return this.MergeMRNField;
			}
			set 
			{
				this.MergeMRNField = value;
			}
		}
		
		public string MergeAccount 
		{
			get 
			{
				return this.MergeAccountField;
			}
			set 
			{
				this.MergeAccountField = value;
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
		
		public string PatientMiddleName 
		{
			get 
			{
				return this.PatientMiddleNameField;
			}
			set 
			{
				this.PatientMiddleNameField = value;
			}
		}
		
		/// <summary>
		/// A char holds a single value, so a setter call can never exceed PATIENTGENDER_MAXLEN. An
		/// unset gender reads as '\0', not as a space.
		/// </summary>
		public char PatientGender 
		{
			get 
			{
				return this.PatientGenderField;
			}
			set 
			{
				this.PatientGenderField = value;
			}
		}
		
		public string PatientRace 
		{
			get 
			{
				return this.PatientRaceField;
			}
			set 
			{
				this.PatientRaceField = value;
			}
		}
		
		/// <summary>
		/// Stored as a full DateTime, so any time-of-day part passes through unchanged.
		/// </summary>
		public System.DateTime PatientDOB 
		{
			get 
			{
				return this.PatientDOBField;
			}
			set 
			{
				this.PatientDOBField = value;
			}
		}
		
		/// <summary>
		/// The key string "FacilityID" is also the name of the matching property in
		/// OrderSearchRequest.
		/// </summary>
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
		
		public string PatientLocation 
		{
			get 
			{
				return this.PatientLocationField;
			}
			set 
			{
				this.PatientLocationField = value;
			}
		}
		
		public string PatientRoom 
		{
			get 
			{
				return this.PatientRoomField;
			}
			set 
			{
				this.PatientRoomField = value;
			}
		}
		
		/// <summary>
		/// Like PatientGender, a single char that reads as '\0' until it is set.
		/// </summary>
		public char PatientClass 
		{
			get 
			{
				return this.PatientClassField;
			}
			set 
			{
				this.PatientClassField = value;
			}
		}
		
		/// <summary>
		/// Each of the four doctor roles comes as a name property and an ID property, each with its
		/// own key and a 64 limit. A name and its ID are stored independently, so nothing keeps
		/// them in step.
		/// </summary>
		public string AttendDoctorName 
		{
			get 
			{
				return this.AttendDoctorNameField;
			}
			set 
			{
				this.AttendDoctorNameField = value;
			}
		}
		
		public string AttendDoctorID 
		{
			get 
			{
				return this.AttendDoctorIDField;
			}
			set 
			{
				this.AttendDoctorIDField = value;
			}
		}
		
		public string ReferDoctorName 
		{
			get 
			{
				return this.ReferDoctorNameField;
			}
			set 
			{
				this.ReferDoctorNameField = value;
			}
		}
		
		public string ReferDoctorID 
		{
			get 
			{
				return this.ReferDoctorIDField;
			}
			set 
			{
				this.ReferDoctorIDField = value;
			}
		}
		
		public string ConsultDoctorName 
		{
			get 
			{
				return this.ConsultDoctorNameField;
			}
			set 
			{
				this.ConsultDoctorNameField = value;
			}
		}
		
		public string ConsultDoctorID 
		{
			get 
			{
				return this.ConsultDoctorIDField;
			}
			set 
			{
				this.ConsultDoctorIDField = value;
			}
		}
		
		public string PrimaryDoctorName 
		{
			get 
			{
				return this.PrimaryDoctorNameField;
			}
			set 
			{
				this.PrimaryDoctorNameField = value;
			}
		}
		
		public string PrimaryDoctorID 
		{
			get 
			{
				return this.PrimaryDoctorIDField;
			}
			set 
			{
				this.PrimaryDoctorIDField = value;
			}
		}

		/// <summary>
		/// One backing field per property, in the same order as the properties; no code ties the
		/// key constants to them.
		/// </summary>
		private int TagField;
		private string ScratchPadField;
		private System.DateTime MessageTimeField;
		private System.DateTime ReceiveTimeField;
		private string EventTypeCodeField;
		private string PatientEINField;
		private string PatientMRNField;
		private string PatientAccountField;
		private string MergeMRNField;
		private string MergeAccountField;
		private string PatientLastNameField;
		private string PatientFirstNameField;
		private string PatientMiddleNameField;
		private char PatientGenderField;
		private string PatientRaceField;
		private System.DateTime PatientDOBField;
		private string FacilityIDField;
		private string PatientLocationField;
		private string PatientRoomField;
		private char PatientClassField;
		private string AttendDoctorNameField;
		private string AttendDoctorIDField;
		private string ReferDoctorNameField;
		private string ReferDoctorIDField;
		private string ConsultDoctorNameField;
		private string ConsultDoctorIDField;
		private string PrimaryDoctorNameField;
		private string PrimaryDoctorIDField;
	}
}
