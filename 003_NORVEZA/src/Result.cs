/*
 * Holds one result record as a flat set of settable properties: patient identity, order and
 * scheduling details, staff names and IDs, measurement values and free text. Each property has a
 * string key constant of the same spelling and, for most text and char fields, a trailing comment
 * pairing it with one of the MAXLEN constants. The class has no methods beyond the constructor, so
 * callers fill and read the properties directly. Only ReceiveTime and PatientMRN get values on
 * construction; every other property keeps its type default until assigned.
 */
using System;

namespace NORVEZA
{
    public class Result
    {
        /// <summary>
        /// A fixed literal, not computed from the key or property lists, so adding or removing a
        /// key leaves it unchanged unless edited by hand.
        /// </summary>
        public const int NUM_RESULT_PARAMETERS = 54;

        #region Constant strings of result parameter keys
        /// <summary>
        /// Each key string is spelled exactly like the property of the same name below; keep the
        /// two in step when adding or renaming a field.
        /// </summary>
        public const string TAG_KEY = "Tag";
        public const string SCRATCHPAD_KEY = "ScratchPad";
        public const string EVENTTYPECODE_KEY = "EventTypeCode";
        public const string ORDERCONTROL_KEY = "OrderControl";
        public const string MESSAGETIME_KEY = "MessageTime";
        public const string RECEIVETIME_KEY = "ReceiveTime";
        public const string PATIENTEIN_KEY = "PatientEIN";
        public const string PATIENTMRN_KEY = "PatientMRN";
        public const string PATIENTACCOUNT_KEY = "PatientAccount";
        public const string PATIENTLASTNAME_KEY = "PatientLastName";
        public const string PATIENTFIRSTNAME_KEY = "PatientFirstName";
        public const string PATIENTMIDDLENAME_KEY = "PatientMiddleName";
        public const string PATIENTGENDER_KEY = "PatientGender";
        public const string PATIENTRACE_KEY = "PatientRace";
        public const string PATIENTDOB_KEY = "PatientDOB";
        public const string PATIENTCLASS_KEY = "PatientClass";
        public const string PATIENTDIAGNOSIS_KEY = "PatientDiagnosis";
        public const string FACILITYID_KEY = "FacilityID";
        public const string SERVICEIDENTIFIER_KEY = "ServiceIdentifier";
        public const string SERVICEDESCRIPTION_KEY = "ServiceDescription";
        public const string MODALITY_KEY = "Modality";
        public const string PRIORITY_KEY = "Priority";
        public const string TESTLOCATION_KEY = "TestLocation";
        public const string TESTROOM_KEY = "TestRoom";
        public const string ORDERNUMBER_KEY = "OrderNumber";
        public const string PLACERNUMBER_KEY = "PlacerNumber";
        public const string ORDERSTATUS_KEY = "OrderStatus";
        public const string SCHEDULEDTIME_KEY = "ScheduledTime";
        public const string UPDATETIME_KEY = "UpdateTime";
        public const string DOWNLOADTIME_KEY = "DownloadTime";
        public const string REASONFORTEST_KEY = "ReasonForTest";
        public const string ENTERPERSONNAME_KEY = "EnterPersonName";
        public const string ENTERPERSONID_KEY = "EnterPersonID";
        public const string ATTENDDOCTORNAME_KEY = "AttendDoctorName";
        public const string ATTENDDOCTORID_KEY = "AttendDoctorID";
        public const string REFERDOCTORNAME_KEY = "ReferDoctorName";
        public const string REFERDOCTORID_KEY = "ReferDoctorID";
        public const string REQUESTINGDOCTORNAME_KEY = "RequestingDoctorName";
        public const string REQUESTINGDOCTORID_KEY = "RequestingDoctorID";
        public const string ECGPDFFILENAME_KEY = "EcgPdfFilename";
        public const string PWAVEDURATION_KEY = "PWaveDuration";
        public const string VENTRATE_KEY = "VentRate";
        public const string PRINTERVAL_KEY = "PRInterval";
        public const string QRSDURATION_KEY = "QRSDuration";
        public const string QT_KEY = "QT";
        public const string QTC_KEY = "QTc";
        public const string QTCBAZETT_KEY = "QTCBazett";
        public const string QTCFRIDERICIA_KEY = "QTCFridericia";
        public const string PAXIS_KEY = "PAxis";
        public const string QRSAXIS_KEY = "QRSAxis";
        public const string TAXIS_KEY = "TAxis";
        public const string INTERPCONDITION_KEY = "InterpCondition";
        public const string INTERPTEXT_KEY = "InterpText";
        public const string RR_KEY = "RR";
        public const string USERFIELDS_KEY = "UserFields";
        #endregion

        #region Max lengths of parameters
        /// <summary>
        /// These limits are not applied anywhere in this class; setters accept strings of any
        /// length, so any truncation or check must happen where values are assigned or stored.
        /// </summary>
        public const int MAXLEN_64 = 64;
        public const int MAXLEN_32 = 32;
        public const int MAXLEN_1 = 1;
        public const int MAXLEN_256 = 256;
        public const int MAXLEN_4000 = 4000;
        #endregion

        #region Variables
        /// <summary>
        /// Tag starts at 0 and ScratchPad at null, since the constructor sets neither.
        /// </summary>
        public int Tag { get; set; }
        public string ScratchPad { get; set; }
        /// <summary>
        /// Every DateTime property except ReceiveTime starts as DateTime.MinValue, so an unset time
        /// cannot be told apart from that value.
        /// </summary>
        public DateTime MessageTime { get; set; }
        public DateTime ReceiveTime { get; set; }
        public string EventTypeCode { get; set; }
        public string OrderControl { get; set; }
        /// <summary>
        /// String properties other than PatientMRN start as null, so readers must handle null as
        /// well as empty.
        /// </summary>
        public string PatientEIN { get; set; }             // MAXLEN_32
        public string PatientMRN { get; set; }             // MAXLEN_32
        public string PatientAccount { get; set; }         // MAXLEN_32
        public string PatientLastName { get; set; }        // MAXLEN_256
        public string PatientFirstName { get; set; }       // MAXLEN_256
        public string PatientMiddleName { get; set; }      // MAXLEN_256
        /// <summary>
        /// A char always holds exactly one character, so MAXLEN_1 is kept by the type itself; an
        /// unset value is '\0'.
        /// </summary>
        public char PatientGender { get; set; }			// MAXLEN_1
        public string PatientRace { get; set; }            // MAXLEN_64
        public DateTime PatientDOB { get; set; }
        public char PatientClass { get; set; }				// MAXLEN_1
        public string PatientDiagnosis { get; set; }       // MAXLEN_64
        public string FacilityID { get; set; }             // MAXLEN_64
        public string ServiceIdentifier { get; set; }      // MAXLEN_64
        public string ServiceDescription { get; set; }     // MAXLEN_64
        public string Modality { get; set; }               // MAXLEN_256
        public char Priority { get; set; }					// MAXLEN_1
        public string TestLocation { get; set; }           // MAXLEN_64
        public string TestRoom { get; set; }               // MAXLEN_64
        public string OrderNumber { get; set; }            // MAXLEN_256
        public string PlacerNumber { get; set; }           // MAXLEN_256
        public string OrderStatus { get; set; }            // MAXLEN_64
        public DateTime ScheduledTime { get; set; }
        public DateTime UpdateTime { get; set; }
        public DateTime DownloadTime { get; set; }
        public string ReasonForTest { get; set; }          // MAXLEN_256
        public string EnterPersonName { get; set; }        // MAXLEN_256
        public string EnterPersonID { get; set; }          // MAXLEN_32
        public string AttendDoctorName { get; set; }       // MAXLEN_256
        public string AttendDoctorID { get; set; }         // MAXLEN_32
        public string ReferDoctorName { get; set; }        // MAXLEN_256
        public string ReferDoctorID { get; set; }          // MAXLEN_32
        public string RequestingDoctorName { get; set; }   // MAXLEN_256
        public string RequestingDoctorID { get; set; }     // MAXLEN_32
        public string EcgPdfFilename { get; set; }				// MAXLEN_256
        /// <summary>
        /// Measurement values are kept as strings with no parsing, so whatever format and units the
        /// assigner supplies are stored unchanged, and non-numeric text is accepted.
        /// </summary>
        public string PWaveDuration { get; set; }			// MAXLEN_64
        public string VentRate { get; set; }				// MAXLEN_64
        public string PRInterval { get; set; }				// MAXLEN_64
        public string QRSDuration { get; set; }				// MAXLEN_64
        public string QT { get; set; }						// MAXLEN_64
        public string QTc { get; set; }						// MAXLEN_64
        public string QTCBazett { get; set; }				// MAXLEN_64
        public string QTCFridericia { get; set; }			// MAXLEN_64
        public string PAxis { get; set; }					// MAXLEN_64
        public string QRSAxis { get; set; }					// MAXLEN_64
        public string TAxis { get; set; }					// MAXLEN_64
        public string InterpCondition { get; set; }			// MAXLEN_64
        public string InterpText { get; set; }				// MAXLEN_64
        public string RR { get; set; }						// MAXLEN_64
        /// <summary>
        /// The largest limit in the class, MAXLEN_4000, is paired with this one field.
        /// </summary>
        public string UserFields { get; set; }				// MAXLEN_4000
        #endregion

        /// <summary>
        /// Sets only two properties; all others keep their defaults until a caller assigns them.
        /// </summary>
        public Result()
        {
            // The only string given a non-null default, so PatientMRN reads as "" rather than null
            // on a new record.
            PatientMRN = "";
            // Stamped from the local clock at construction time, not UTC, so it records when the
            // object was created, and two records made in different time zones are not directly
            // comparable.
            ReceiveTime = DateTime.Now;
        }
    }
}
