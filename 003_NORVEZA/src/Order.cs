/*
 * Holds one order record as a flat set of public read-write properties, each backed by a private
 * field with no logic in its getter or setter. Alongside them sit string key constants whose
 * values repeat the property names, and integer constants giving a maximum length for most text
 * values. The class never reads these constants itself, so no length is checked and any value,
 * including null or an over-long string, is stored exactly as given. No call order is needed: a
 * new instance starts with every field at its type's default, and each property can be set or read
 * at any time.
 */
using System;

namespace NORVEZA
{
    /// <summary>
    /// A mutable class with only the implicit parameterless constructor, so callers create it empty
    /// and fill the properties one by one; it defines no equality or copying, so two instances
    /// holding the same values are still distinct references.
    /// </summary>
    public class Order
    {
        // Attributes
        public const int    NUM_ORDER_PARAMETERS  = 38;
        /// <summary>
        /// Each key string equals, letter for letter, the name of the property it pairs with; for
        /// example PATIENTDOB_KEY holds "PatientDOB", matching the PatientDOB property, so renaming
        /// a property without its key breaks that name match.
        /// </summary>
        public const string TAG_KEY               = "Tag";
        public const string SCRATCHPAD_KEY        = "ScratchPad";
        public const string EVENTTYPECODE_KEY     = "EventTypeCode";
        public const string ORDERCONTROL_KEY      = "OrderControl";
        public const string MESSAGETIME_KEY       = "MessageTime";
        public const string RECEIVETIME_KEY       = "ReceiveTime";
        public const string PATIENTEIN_KEY        = "PatientEIN";
        public const string PATIENTMRN_KEY        = "PatientMRN";
        public const string PATIENTACCOUNT_KEY    = "PatientAccount";
        public const string PATIENTLASTNAME_KEY   = "PatientLastName";
        public const string PATIENTFIRSTNAME_KEY  = "PatientFirstName";
        public const string PATIENTMIDDLENAME_KEY = "PatientMiddleName";
        public const string PATIENTGENDER_KEY     = "PatientGender";
        public const string PATIENTRACE_KEY       = "PatientRace";
        public const string PATIENTDOB_KEY        = "PatientDOB";
        public const string PATIENTCLASS_KEY      = "PatientClass";
        public const string PATIENTDIAGNOSIS_KEY  = "PatientDiagnosis";
        public const string FACILITYID_KEY        = "FacilityID";
        public const string SERVICEIDENTIFIER_KEY = "ServiceIdentifier";
        public const string SERVICEDESCRIPTION_KEY= "ServiceDescription";
        public const string MODALITY_KEY          = "Modality";
        public const string PRIORITY_KEY          = "Priority";
        public const string TESTLOCATION_KEY      = "TestLocation";
        public const string TESTROOM_KEY          = "TestRoom";
        public const string ORDERNUMBER_KEY       = "OrderNumber";
        public const string ORDERSTATUS_KEY       = "OrderStatus";
        public const string SCHEDULEDTIME_KEY     = "ScheduledTime";
        public const string UPDATETIME_KEY        = "UpdateTime";
        public const string DOWNLOADTIME_KEY      = "DownloadTime";
        public const string REASONFORTEST_KEY     = "ReasonForTest";
        public const string ENTERPERSONNAME_KEY   = "EnterPersonName";
        public const string ENTERPERSONID_KEY     = "EnterPersonID";
        public const string ATTENDDOCTORNAME_KEY  = "AttendDoctorName";
        public const string ATTENDDOCTORID_KEY    = "AttendDoctorID";
        public const string REFERDOCTORNAME_KEY   = "ReferDoctorName";
        public const string REFERDOCTORID_KEY     = "ReferDoctorID";
        public const string REQUESTINGDOCTORNAME_KEY = "RequestingDoctorName";
        public const string REQUESTINGDOCTORID_KEY   = "RequestingDoctorID";
        public const string USERFIELDS_KEY           = "UserFields";


        //Maximum length param values
        public const int SCRATCHPAD_MAXLEN        = 64;
        /// <summary>
        /// The limits are plain numbers that no setter consults, so trimming or rejecting long
        /// values has to happen in whatever code fills the object; properties that are not strings,
        /// such as Tag and the DateTime values, have no limit here.
        /// </summary>
        public const int EVENTTYPECODE_MAXLEN     = 32;
        public const int ORDERCONTROL_MAXLEN      = 32;
        public const int PATIENTEIN_MAXLEN        = 64;
        public const int PATIENTMRN_MAXLEN        = 64;
        public const int PATIENTACCOUNT_MAXLEN    = 64;
        public const int PATIENTLASTNAME_MAXLEN   = 64;
        public const int PATIENTFIRSTNAME_MAXLEN  = 64;
        public const int PATIENTMIDDLENAME_MAXLEN = 64;
        /// <summary>
        /// A limit of 1 lines up with the char type of the PatientGender property, which can hold
        /// only one character anyway; PatientClass and Priority are paired the same way.
        /// </summary>
        public const int PATIENTGENDER_MAXLEN     = 1;
        public const int PATIENTRACE_MAXLEN       = 32;
        public const int PATIENTCLASS_MAXLEN      = 1;
        public const int PATIENTDIAGNOSIS_MAXLEN  = 64;
        public const int FACILITYID_MAXLEN        = 64;
        public const int SERVICEIDENTIFIER_MAXLEN = 32;
        public const int SERVICEDESCRIPTION_MAXLEN= 64;
        public const int MODALITY_MAXLEN          = 32;
        public const int PRIORITY_MAXLEN          = 1;
        public const int TESTLOCATION_MAXLEN      = 64;
        public const int TESTROOM_MAXLEN          = 64;
        public const int ORDERNUMBER_MAXLEN       = 64;
        public const int PLACERNUMBER_MAXLEN      = 64;
        public const int ORDERSTATUS_MAXLEN       = 32;
        public const int REASONFORTEST_MAXLEN     = 64;
        public const int ENTERPERSONNAME_MAXLEN   = 64;
        public const int ENTERPERSONID_MAXLEN     = 64;
        public const int ATTENDDOCTORNAME_MAXLEN  = 64;
        public const int ATTENDDOCTORID_MAXLEN    = 64;
        public const int REFERDOCTORNAME_MAXLEN   = 64;
        public const int REFERDOCTORID_MAXLEN     = 64;
        public const int REQUESTINGDOCTORNAME_MAXLEN = 64;
        public const int REQUESTINGDOCTORID_MAXLEN   = 64;
        
        // Fields 
        private int       TagField;
        /// <summary>
        /// Backing storage, one field per property, touched only by that property's own accessor.
        /// Until set, string fields are null, DateTime fields hold DateTime.MinValue, char fields
        /// hold '\0' and TagField holds 0.
        /// </summary>
        private string    ScratchPadField;
        /// <summary>
        /// Times are kept with whatever DateTimeKind the caller supplied; no conversion between
        /// local time and UTC happens anywhere in the class.
        /// </summary>
        private DateTime  MessageTimeField;
        private DateTime  ReceiveTimeField;
        private string    EventTypeCodeField;
        private string    OrderControlField;
        private string    PatientEINField;
        private string    PatientMRNField;
        private string    PatientAccountField;
        private string    PatientLastNameField;
        private string    PatientFirstNameField;
        private string    PatientMiddleNameField;
        /// <summary>
        /// A char rather than a string, so an unset value reads back as '\0', not as null or an
        /// empty string.
        /// </summary>
        private char      PatientGenderField;
        private string    PatientRaceField;
        private DateTime  PatientDOBField;
        private char      PatientClassField;
        private string    PatientDiagnosisField;
        private string    FacilityIDField;
        private string    ServiceIdentifierField;
        private string    ServiceDescriptionField;
        private string    ModalityField;
        private char      PriorityField;
        private string    TestLocationField;
        private string    TestRoomField;
        private string    OrderNumberField;
        private string    PlacerNumberField;
        private string    OrderStatusField;
        /// <summary>
        /// These three follow the same default: an unset time is DateTime.MinValue, so a test such
        /// as ScheduledTime &lt; DateTime.Now is true for an order whose schedule was never filled
        /// in.
        /// </summary>
        private DateTime  ScheduledTimeField;
        private DateTime  UpdateTimeField;
        private DateTime  DownloadTimeField;
        private string    ReasonForTestField;
        private string    EnterPersonNameField;
        private string    EnterPersonIDField;
        private string    AttendDoctorNameField;
        private string    AttendDoctorIDField;
        private string    ReferDoctorNameField;
        private string    ReferDoctorIDField;
        private string    RequestingDoctorNameField;
        private string    RequestingDoctorIDField;
        /// <summary>
        /// A single string with no length constant; any structure inside it is left to the code
        /// that writes and reads it.
        /// </summary>
        private string    UserFieldsField;


        // Accessors for each field
        public int Tag
        {
            // Tag is an int with no limit constant and starts at 0, so a value of 0 alone cannot
            // tell an order never tagged from one tagged 0.
            get { return this.TagField; }
            set { this.TagField = value; }
        }

        /// <summary>
        /// Keeps the reference passed in; a string longer than SCRATCHPAD_MAXLEN is stored whole
        /// because the limit is not applied.
        /// </summary>
        public string ScratchPad
        {
            get { return this.ScratchPadField; }
            set { this.ScratchPadField = value; }
        }

        /// <summary>
        /// Stored as given, so the value's DateTimeKind and any fractional seconds survive
        /// unchanged until read back.
        /// </summary>
        public DateTime MessageTime
        {
            get { return this.MessageTimeField; }
            set { this.MessageTimeField = value; }
        }

        public DateTime ReceiveTime
        {
            get { return this.ReceiveTimeField; }
            set { this.ReceiveTimeField = value; }
        }

        public string EventTypeCode
        {
            get { return this.EventTypeCodeField; }
            set { this.EventTypeCodeField = value; }
        }

        public string OrderControl
        {
            get { return this.OrderControlField; }
            set { this.OrderControlField = value; }
        }

        public string PatientEIN
        {
            get { return this.PatientEINField; }
            set { this.PatientEINField = value; }
        }

        public string PatientMRN
        {
            get { return this.PatientMRNField; }
            set { this.PatientMRNField = value; }
        }

        public string PatientAccount
        {
            get { return this.PatientAccountField; }
            set { this.PatientAccountField = value; }
        }

        public string PatientLastName
        {
            get { return this.PatientLastNameField; }
            set { this.PatientLastNameField = value; }
        }

        public string PatientFirstName
        {
            get { return this.PatientFirstNameField; }
            set { this.PatientFirstNameField = value; }
        }

        public string PatientMiddleName
        {
            get { return this.PatientMiddleNameField; }
            set { this.PatientMiddleNameField = value; }
        }

        /// <summary>
        /// Reads back as '\0' until set; any char is accepted, not only letters.
        /// </summary>
        public char PatientGender
        {
            get { return this.PatientGenderField; }
            set { this.PatientGenderField = value; }
        }

        public string PatientRace
        {
            get { return this.PatientRaceField; }
            set { this.PatientRaceField = value; }
        }

        /// <summary>
        /// A full DateTime, so any time-of-day part passed in is kept rather than cut to the date.
        /// </summary>
        public DateTime PatientDOB
        {
            get { return this.PatientDOBField; }
            set { this.PatientDOBField = value; }
        }

        public char PatientClass
        {
            get { return this.PatientClassField; }
            set { this.PatientClassField = value; }
        }

        public string PatientDiagnosis
        {
            get { return this.PatientDiagnosisField; }
            set { this.PatientDiagnosisField = value; }
        }

        public string FacilityID
        {
            get { return this.FacilityIDField; }
            set { this.FacilityIDField = value; }
        }

        public string ServiceIdentifier
        {
            get { return this.ServiceIdentifierField; }
            set { this.ServiceIdentifierField = value; }
        }

        public string ServiceDescription
        {
            get { return this.ServiceDescriptionField; }
            set { this.ServiceDescriptionField = value; }
        }

        public string Modality
        {
            get { return this.ModalityField; }
            set { this.ModalityField = value; }
        }

        /// <summary>
        /// Like PatientGender and PatientClass, accepts any char; nothing restricts it to a set of
        /// codes.
        /// </summary>
        public char Priority
        {
            get { return this.PriorityField; }
            set { this.PriorityField = value; }
        }

        public string TestLocation
        {
            get { return this.TestLocationField; }
            set { this.TestLocationField = value; }
        }

        public string TestRoom
        {
            get { return this.TestRoomField; }
            set { this.TestRoomField = value; }
        }

        /// <summary>
        /// No uniqueness is kept; two Order instances may hold the same OrderNumber, and the setter
        /// accepts null.
        /// </summary>
        public string OrderNumber
        {
            get { return this.OrderNumberField; }
            set { this.OrderNumberField = value; }
        }

        /// <summary>
        /// PLACERNUMBER_MAXLEN gives a limit for this value, but the setter stores any string
        /// regardless of length.
        /// </summary>
        public string PlacerNumber
        {
            get { return this.PlacerNumberField; }
            set { this.PlacerNumberField = value; }
        }

        public string OrderStatus
        {
            get { return this.OrderStatusField; }
            set { this.OrderStatusField = value; }
        }

        /// <summary>
        /// Unset reads as DateTime.MinValue, the same as UpdateTime and DownloadTime below.
        /// </summary>
        public DateTime ScheduledTime
        {
            get { return this.ScheduledTimeField; }
            set { this.ScheduledTimeField = value; }
        }

        public DateTime UpdateTime
        {
            get { return this.UpdateTimeField; }
            set { this.UpdateTimeField = value; }
        }

        public DateTime DownloadTime
        {
            get { return this.DownloadTimeField; }
            set { this.DownloadTimeField = value; }
        }

        public string ReasonForTest
        {
            get { return this.ReasonForTestField; }
            set { this.ReasonForTestField = value; }
        }

        public string EnterPersonName
        {
            get { return this.EnterPersonNameField; }
            set { this.EnterPersonNameField = value; }
        }

        public string EnterPersonID
        {
            get { return this.EnterPersonIDField; }
            set { this.EnterPersonIDField = value; }
        }

        public string AttendDoctorName
        {
            get { return this.AttendDoctorNameField; }
            set { this.AttendDoctorNameField = value; }
        }

        public string AttendDoctorID
        {
            get { return this.AttendDoctorIDField; }
            set { this.AttendDoctorIDField = value; }
        }

        public string ReferDoctorName
        {
            get { return this.ReferDoctorNameField; }
            set { this.ReferDoctorNameField = value; }
        }

        public string ReferDoctorID
        {
            get { return this.ReferDoctorIDField; }
            set { this.ReferDoctorIDField = value; }
        }

        public string RequestingDoctorName
        {
            get { return this.RequestingDoctorNameField; }
            set { this.RequestingDoctorNameField = value; }
        }

        public string RequestingDoctorID
        {
            get { return this.RequestingDoctorIDField; }
            set { this.RequestingDoctorIDField = value; }
        }

        /// <summary>
        /// The last property; a null stays null, so readers get null for an order whose UserFields
        /// was never set.
        /// </summary>
        public string UserFields
        {
            get { return this.UserFieldsField; }
            set { this.UserFieldsField = value; }
        }
    }
}
