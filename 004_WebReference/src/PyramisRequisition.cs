namespace WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisRequisition {
        
        private string idField;
        
        private short institutionIDField;
        
        private System.DateTime receivedDateTimeField;
        
        private ECGTestPriority priorityField;
        
        private string patientMRNField;
        
        private string patientFirstNameField;
        
        private string patientLastNameField;
        
        private System.DateTime dOBField;
        
        private string raceField;
        
        private string sexField;
        
        private string patientClassField;
        
        private string patientRoomField;
        
        private ECGTestType testTypeField;
        
        private System.DateTime testPlannedDateTimeField;
        
        private RequisitionStatus statusField;
        
        private string departmentField;
        
        private string groupCodeField;
        
        private string accountNumberField;
        
        private string attendingPhysicianNameField;
        
        private string attendingPhysicianIDField;
        
        private string orderingPhysicianNameField;
        
        private string orderingPhysicianIDField;
        
        private string consultingingPhysicianNameField;
        
        private string consultingingPhysicianIDField;
        
        private string subscriberIDField;
        
        private string[] userFieldsField;
        
        private string[] messagesField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public short InstitutionID {
            get {
                return this.institutionIDField;
            }
            set {
                this.institutionIDField = value;
            }
        }
        
        public System.DateTime ReceivedDateTime {
            get {
                return this.receivedDateTimeField;
            }
            set {
                this.receivedDateTimeField = value;
            }
        }
        
        public ECGTestPriority Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public string PatientMRN {
            get {
                return this.patientMRNField;
            }
            set {
                this.patientMRNField = value;
            }
        }
        
        public string PatientFirstName {
            get {
                return this.patientFirstNameField;
            }
            set {
                this.patientFirstNameField = value;
            }
        }
        
        public string PatientLastName {
            get {
                return this.patientLastNameField;
            }
            set {
                this.patientLastNameField = value;
            }
        }
        
        public System.DateTime DOB {
            get {
                return this.dOBField;
            }
            set {
                this.dOBField = value;
            }
        }
        
        public string Race {
            get {
                return this.raceField;
            }
            set {
                this.raceField = value;
            }
        }
        
        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        public string PatientClass {
            get {
                return this.patientClassField;
            }
            set {
                this.patientClassField = value;
            }
        }
        
        public string PatientRoom {
            get {
                return this.patientRoomField;
            }
            set {
                this.patientRoomField = value;
            }
        }
        
        public ECGTestType TestType {
            get {
                return this.testTypeField;
            }
            set {
                this.testTypeField = value;
            }
        }
        
        public System.DateTime TestPlannedDateTime {
            get {
                return this.testPlannedDateTimeField;
            }
            set {
                this.testPlannedDateTimeField = value;
            }
        }
        
        public RequisitionStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        public string AttendingPhysicianName {
            get {
                return this.attendingPhysicianNameField;
            }
            set {
                this.attendingPhysicianNameField = value;
            }
        }
        
        public string AttendingPhysicianID {
            get {
                return this.attendingPhysicianIDField;
            }
            set {
                this.attendingPhysicianIDField = value;
            }
        }
        
        public string OrderingPhysicianName {
            get {
                return this.orderingPhysicianNameField;
            }
            set {
                this.orderingPhysicianNameField = value;
            }
        }
        
        public string OrderingPhysicianID {
            get {
                return this.orderingPhysicianIDField;
            }
            set {
                this.orderingPhysicianIDField = value;
            }
        }
        
        public string ConsultingingPhysicianName {
            get {
                return this.consultingingPhysicianNameField;
            }
            set {
                this.consultingingPhysicianNameField = value;
            }
        }
        
        public string ConsultingingPhysicianID {
            get {
                return this.consultingingPhysicianIDField;
            }
            set {
                this.consultingingPhysicianIDField = value;
            }
        }
        
        public string SubscriberID {
            get {
                return this.subscriberIDField;
            }
            set {
                this.subscriberIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UserField", IsNullable=false)]
        public string[] UserFields {
            get {
                return this.userFieldsField;
            }
            set {
                this.userFieldsField = value;
            }
        }
        
        public string[] Messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
            }
        }
    }
}
