namespace WebReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="solberel.com/Pyramis/2004", IsNullable=false)]
    public class PyramisSessionToken : System.Web.Services.Protocols.SoapHeader {
        private string iDField;
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisPatient {
        private int iDField;
        private short institutionIDField;
        private string mRNField;
        private string firstNameField;
        private string lastNameField;
        private System.DateTime dOBField;
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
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
        public string MRN {
            get {
                return this.mRNField;
            }
            set {
                this.mRNField = value;
            }
        }
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisProblem {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisSearchRequest {
        private short institutionIDField;
        private string patientMRNField;
        private string patientLastNameField;
        private string patientFirstNameField;
        private string departmentField;
        private string workOrderIDField;
        private ECGTestStatus statusField;
        private ECGTestType typeField;
        private string encounterNumberField;
        private ECGTestPriority priorityField;
        private System.DateTime earliestReceivedField;
        private System.DateTime latestReceivedField;
        private int maximumResultsField;
        public short InstitutionID {
            get {
                return this.institutionIDField;
            }
            set {
                this.institutionIDField = value;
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
        public string PatientLastName {
            get {
                return this.patientLastNameField;
            }
            set {
                this.patientLastNameField = value;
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
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        public string WorkOrderID {
            get {
                return this.workOrderIDField;
            }
            set {
                this.workOrderIDField = value;
            }
        }
        public ECGTestStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        public ECGTestType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        public string EncounterNumber {
            get {
                return this.encounterNumberField;
            }
            set {
                this.encounterNumberField = value;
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
        public System.DateTime EarliestReceived {
            get {
                return this.earliestReceivedField;
            }
            set {
                this.earliestReceivedField = value;
            }
        }
        public System.DateTime LatestReceived {
            get {
                return this.latestReceivedField;
            }
            set {
                this.latestReceivedField = value;
            }
        }
        public int MaximumResults {
            get {
                return this.maximumResultsField;
            }
            set {
                this.maximumResultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisSearchResult {
        private PyramisSearchType searchTypeField;
        private System.DateTime runAtField;
        private int searchMillisecondsField;
        private int totalFoundField;
        private int totalIDsRequestedField;
        private int filterMillisecondsField;
        private PyramisSearchRequest searchRequestField;
        private PyramisProblem[] problemsField;
        public PyramisSearchType SearchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
        public System.DateTime RunAt {
            get {
                return this.runAtField;
            }
            set {
                this.runAtField = value;
            }
        }
        public int SearchMilliseconds {
            get {
                return this.searchMillisecondsField;
            }
            set {
                this.searchMillisecondsField = value;
            }
        }
        public int TotalFound {
            get {
                return this.totalFoundField;
            }
            set {
                this.totalFoundField = value;
            }
        }
        public int TotalIDsRequested {
            get {
                return this.totalIDsRequestedField;
            }
            set {
                this.totalIDsRequestedField = value;
            }
        }
        public int FilterMilliseconds {
            get {
                return this.filterMillisecondsField;
            }
            set {
                this.filterMillisecondsField = value;
            }
        }
        public PyramisSearchRequest SearchRequest {
            get {
                return this.searchRequestField;
            }
            set {
                this.searchRequestField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("Problem", IsNullable=false)]
        public PyramisProblem[] Problems {
            get {
                return this.problemsField;
            }
            set {
                this.problemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisPatientNoteList {
        private string[] notesField;
        [System.Xml.Serialization.XmlArrayItemAttribute("Note", IsNullable=false)]
        public string[] Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisExtendedList {
        private ListTypes listTypeField;
        private PyramisListItem[] listItemsField;
        public ListTypes ListType {
            get {
                return this.listTypeField;
            }
            set {
                this.listTypeField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("ListItem", IsNullable=false)]
        public PyramisListItem[] ListItems {
            get {
                return this.listItemsField;
            }
            set {
                this.listItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisLocationList {
        private ListTypes listTypeField;
        private PyramisListItem[] listItemsField;
        public ListTypes ListType {
            get {
                return this.listTypeField;
            }
            set {
                this.listTypeField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("ListItem", IsNullable=false)]
        public PyramisListItem[] ListItems {
            get {
                return this.listItemsField;
            }
            set {
                this.listItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ECGTestType {
        ECG,
        Stress,
        Holter,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ListTypes {
        Institutions,
        Departments,
        Reviewers,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ECGSaveActions {
        PreConfirm,
        Confirm,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ECGTestEditMode {
        ReadOnly,
        Edit,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ECGTestStatus {
        PreConfirmed,
        Confirmed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ECGTestPriority {
        Routine,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ECGTestAction {
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum ECGTestReEditReason {
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum RequisitionStatus {
        Open,
        Attached,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum RequisitionAttachResult {
        Attached,
        NotFound,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum PyramisSearchType {
        Request,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum PyramisLogoutReason {
        User,
        AutoLogOff,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum PyramisEmailFormats {
        Default,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum PrintRequestScheduleType {
        None,
        Scheduled,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum SystemMessageType {
        Information,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum SystemMessageStatus {
        OK,
        Failed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum AuditStatusType {
        Test,
        Email,
        Fax,
        Order,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum AuditStatusSubType {
        Received,
        Sent,
        Printed,
        Requested,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum AuditEventType {
        View,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum BinaryTypes {
        Image,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum EncodeTestDataType {
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum EditHistoryType {
        All,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum CustomHeaderFieldTypes {
        Text,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum DataListSectionType {
        Demographics,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum UserPrefixes {
        None,
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public enum UserSuffixes {
        None,
        Other,
    }
    
}
