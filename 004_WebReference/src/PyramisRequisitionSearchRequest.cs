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
    public class PyramisRequisitionSearchRequest {
        
        private short institutionIDField;
        
        private string patientMRNField;
        
        private string patientLastNameField;
        
        private string patientFirstNameField;
        
        private string departmentField;
        
        private string workOrderIDField;
        
        private RequisitionStatus statusField;
        
        private ECGTestType typeField;
        
        private string encounterNumberField;
        
        private ECGTestPriority priorityField;
        
        private string groupCodeField;
        
        private string roomField;
        
        private bool searchForUnknownDeptField;
        
        private System.DateTime earliestReceivedField;
        
        private System.DateTime latestReceivedField;
        
        private int maximumResultsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short InstitutionID {
            get {
                return this.institutionIDField;
            }
            set {
                this.institutionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PatientMRN {
            get {
                return this.patientMRNField;
            }
            set {
                this.patientMRNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PatientLastName {
            get {
                return this.patientLastNameField;
            }
            set {
                this.patientLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PatientFirstName {
            get {
                return this.patientFirstNameField;
            }
            set {
                this.patientFirstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string WorkOrderID {
            get {
                return this.workOrderIDField;
            }
            set {
                this.workOrderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RequisitionStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ECGTestType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string EncounterNumber {
            get {
                return this.encounterNumberField;
            }
            set {
                this.encounterNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ECGTestPriority Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool SearchForUnknownDept {
            get {
                return this.searchForUnknownDeptField;
            }
            set {
                this.searchForUnknownDeptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime EarliestReceived {
            get {
                return this.earliestReceivedField;
            }
            set {
                this.earliestReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime LatestReceived {
            get {
                return this.latestReceivedField;
            }
            set {
                this.latestReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int MaximumResults {
            get {
                return this.maximumResultsField;
            }
            set {
                this.maximumResultsField = value;
            }
        }
    }
}
