namespace WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisCustomHeaderField {
        
        private int idField;
        
        private string descriptionField;
        
        private CustomHeaderFieldTypes typeField;
        
        private int maxLengthField;
        
        private ListTypes listTypeField;
        
        private int editOrderField;
        
        private int dataItemField;
        
        private string cartLabelField;
        
        private int cartLabelRowField;
        
        private int cartLabelColField;
        
        private int cartDataRowField;
        
        private int cartDataColField;
        
        private string printLabelField;
        
        private int printLabelRowField;
        
        private int printLabelColField;
        
        private int printDataRowField;
        
        private int printDataColField;
        
        private string attributesField;
        
        private string defaultField;
        
        private string editMaskField;
        
        private string minValueField;
        
        private string maxValueField;
        
        private string linkedFieldField;
        
        private string nameField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public CustomHeaderFieldTypes Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public int MaxLength {
            get {
                return this.maxLengthField;
            }
            set {
                this.maxLengthField = value;
            }
        }
        
        public ListTypes ListType {
            get {
                return this.listTypeField;
            }
            set {
                this.listTypeField = value;
            }
        }
        
        public int EditOrder {
            get {
                return this.editOrderField;
            }
            set {
                this.editOrderField = value;
            }
        }
        
        public int DataItem {
            get {
                return this.dataItemField;
            }
            set {
                this.dataItemField = value;
            }
        }
        
        public string CartLabel {
            get {
                return this.cartLabelField;
            }
            set {
                this.cartLabelField = value;
            }
        }
        
        public int CartLabelRow {
            get {
                return this.cartLabelRowField;
            }
            set {
                this.cartLabelRowField = value;
            }
        }
        
        public int CartLabelCol {
            get {
                return this.cartLabelColField;
            }
            set {
                this.cartLabelColField = value;
            }
        }
        
        public int CartDataRow {
            get {
                return this.cartDataRowField;
            }
            set {
                this.cartDataRowField = value;
            }
        }
        
        public int CartDataCol {
            get {
                return this.cartDataColField;
            }
            set {
                this.cartDataColField = value;
            }
        }
        
        public string PrintLabel {
            get {
                return this.printLabelField;
            }
            set {
                this.printLabelField = value;
            }
        }
        
        public int PrintLabelRow {
            get {
                return this.printLabelRowField;
            }
            set {
                this.printLabelRowField = value;
            }
        }
        
        public int PrintLabelCol {
            get {
                return this.printLabelColField;
            }
            set {
                this.printLabelColField = value;
            }
        }
        
        public int PrintDataRow {
            get {
                return this.printDataRowField;
            }
            set {
                this.printDataRowField = value;
            }
        }
        
        public int PrintDataCol {
            get {
                return this.printDataColField;
            }
            set {
                this.printDataColField = value;
            }
        }
        
        public string Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public string Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
        
        public string EditMask {
            get {
                return this.editMaskField;
            }
            set {
                this.editMaskField = value;
            }
        }
        
        public string MinValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
            }
        }
        
        public string MaxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
            }
        }
        
        public string LinkedField {
            get {
                return this.linkedFieldField;
            }
            set {
                this.linkedFieldField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisCustomHeaderSection {
        
        private DataListSectionType idField;
        
        private PyramisCustomHeaderField[] dataField;
        
        public DataListSectionType ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public PyramisCustomHeaderField[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisCustomHeader {
        
        private string idField;
        
        private string nameField;
        
        private short institutionIDField;
        
        private PyramisCustomHeaderSection[] sectionsField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        public PyramisCustomHeaderSection[] Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisECGTestUserState {
        
        private ECGTestEditMode requestedEditModeField;
        
        private bool historyLoadedField;
        
        private bool canEditField;
        
        private bool canEditDemographicsField;
        
        private ECGSaveActions allowedActionField;
        
        private string actionBillingCodeField;
        
        private bool actionNeedsReEditResonField;
        
        private PyramisPrintDestination printDestinationField;
        
        private PyramisProblem[] problemsField;
        
        public ECGTestEditMode RequestedEditMode {
            get {
                return this.requestedEditModeField;
            }
            set {
                this.requestedEditModeField = value;
            }
        }
        
        public bool HistoryLoaded {
            get {
                return this.historyLoadedField;
            }
            set {
                this.historyLoadedField = value;
            }
        }
        
        public bool CanEdit {
            get {
                return this.canEditField;
            }
            set {
                this.canEditField = value;
            }
        }
        
        public bool CanEditDemographics {
            get {
                return this.canEditDemographicsField;
            }
            set {
                this.canEditDemographicsField = value;
            }
        }
        
        public ECGSaveActions AllowedAction {
            get {
                return this.allowedActionField;
            }
            set {
                this.allowedActionField = value;
            }
        }
        
        public string ActionBillingCode {
            get {
                return this.actionBillingCodeField;
            }
            set {
                this.actionBillingCodeField = value;
            }
        }
        
        public bool ActionNeedsReEditReson {
            get {
                return this.actionNeedsReEditResonField;
            }
            set {
                this.actionNeedsReEditResonField = value;
            }
        }
        
        public PyramisPrintDestination PrintDestination {
            get {
                return this.printDestinationField;
            }
            set {
                this.printDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItem("Problem", IsNullable=false)]
        public PyramisProblem[] Problems {
            get {
                return this.problemsField;
            }
            set {
                this.problemsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisPrintDestination {
        
        private string printerField;
        
        private byte numCopiesField;
        
        private string faxNumberField;
        
        private string faxCommentField;
        
        private string emailAddressField;
        
        private bool paceMakerEnhancementField;
        
        private bool printGridField;
        
        private PyramisEmailFormats emailFormatField;
        
        private bool useForAllField;
        
        public string Printer {
            get {
                return this.printerField;
            }
            set {
                this.printerField = value;
            }
        }
        
        public byte NumCopies {
            get {
                return this.numCopiesField;
            }
            set {
                this.numCopiesField = value;
            }
        }
        
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        public string FaxComment {
            get {
                return this.faxCommentField;
            }
            set {
                this.faxCommentField = value;
            }
        }
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public bool PaceMakerEnhancement {
            get {
                return this.paceMakerEnhancementField;
            }
            set {
                this.paceMakerEnhancementField = value;
            }
        }
        
        public bool PrintGrid {
            get {
                return this.printGridField;
            }
            set {
                this.printGridField = value;
            }
        }
        
        public PyramisEmailFormats EmailFormat {
            get {
                return this.emailFormatField;
            }
            set {
                this.emailFormatField = value;
            }
        }
        
        public bool UseForAll {
            get {
                return this.useForAllField;
            }
            set {
                this.useForAllField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisWebDataListBinary {
        
        private string idField;
        
        private string mimeTypeField;
        
        private byte[] streamDataField;
        
        private string uRLField;

        private string fileNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MimeType {
            get {
                return this.mimeTypeField;
            }
            set {
                this.mimeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] StreamData {
            get {
                return this.streamDataField;
            }
            set {
                this.streamDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisWebDataList {
        
        private short customHeaderIDField;
        
        private PyramisWebDataListSection[] sectionsField;
        
        private PyramisWebDataListBinary[] binaryDataField;
        
        public short CustomHeaderID {
            get {
                return this.customHeaderIDField;
            }
            set {
                this.customHeaderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItem("Section", IsNullable=false)]
        public PyramisWebDataListSection[] Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItem("Binary", IsNullable=false)]
        public PyramisWebDataListBinary[] BinaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisWebDataListSection {
        
        private DataListSectionType idField;
        
        private bool dirtyField;
        
        private PyramisWebDataListField[] fieldsField;
        
        public DataListSectionType ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool Dirty {
            get {
                return this.dirtyField;
            }
            set {
                this.dirtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItem("Field", IsNullable=false)]
        public PyramisWebDataListField[] Fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisWebDataListField {
        
        private string nameField;
        
        private string dataField;
        
        private bool dirtyField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public bool Dirty {
            get {
                return this.dirtyField;
            }
            set {
                this.dirtyField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class ECGTestSummary {
        
        private int eCGTestIdField;
        
        private ECGTestType typeField;
        
        private string barCodeField;
        
        private ECGTestStatus statusField;
        
        private System.DateTime eCGDateTimePerformedField;
        
        private System.DateTime eCGDateTimeReceivedField;
        
        private short institutionIDField;
        
        private string reviewerField;
        
        private string attendingField;
        
        private string departmentField;
        
        private string patientMRNField;
        
        private string patientFirstNameField;
        
        private string patientLastNameField;
        
        private System.DateTime patientDOBField;
        
        private string workOrderIDField;
        
        private string interpretationField;
        
        private bool lockedField;
        
        private string checkedOutByField;
        
        private System.DateTime checkedOutAtField;
        
        private ECGTestAction actionField;
        
        private System.DateTime addedAtField;
        
        private bool overDueField;
        
        private bool isPediatricField;
        
        private string encounterNumberField;
        
        private ECGTestPriority priorityField;
        
        private string sourceField;
        
        private string archiveIDField;

        public int ECGTestId {
            get {
                return this.eCGTestIdField;
            }
            set {
                this.eCGTestIdField = value;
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
        
        public string BarCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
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
        
        public System.DateTime ECGDateTimePerformed {
            get {
                return this.eCGDateTimePerformedField;
            }
            set {
                this.eCGDateTimePerformedField = value;
            }
        }
        
        public System.DateTime ECGDateTimeReceived {
            get {
                return this.eCGDateTimeReceivedField;
            }
            set {
                this.eCGDateTimeReceivedField = value;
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
        
        public string Reviewer {
            get {
                return this.reviewerField;
            }
            set {
                this.reviewerField = value;
            }
        }
        
        public string Attending {
            get {
                return this.attendingField;
            }
            set {
                this.attendingField = value;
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
        
        public System.DateTime PatientDOB {
            get {
                return this.patientDOBField;
            }
            set {
                this.patientDOBField = value;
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
        
        public string Interpretation {
            get {
                return this.interpretationField;
            }
            set {
                this.interpretationField = value;
            }
        }
        
        public bool Locked {
            get {
                return this.lockedField;
            }
            set {
                this.lockedField = value;
            }
        }
        
        public string CheckedOutBy {
            get {
                return this.checkedOutByField;
            }
            set {
                this.checkedOutByField = value;
            }
        }
        
        public System.DateTime CheckedOutAt {
            get {
                return this.checkedOutAtField;
            }
            set {
                this.checkedOutAtField = value;
            }
        }
        
        public ECGTestAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public System.DateTime AddedAt {
            get {
                return this.addedAtField;
            }
            set {
                this.addedAtField = value;
            }
        }
        
        public bool OverDue {
            get {
                return this.overDueField;
            }
            set {
                this.overDueField = value;
            }
        }
        
        public bool IsPediatric {
            get {
                return this.isPediatricField;
            }
            set {
                this.isPediatricField = value;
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
        
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public string ArchiveID {
            get {
                return this.archiveIDField;
            }
            set {
                this.archiveIDField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisWorklist {
        
        private PyramisSearchResult searchResultField;
        
        private bool inCompleteField;
        
        private ECGTestSummary[] eCGTestsField;
        
        public PyramisSearchResult SearchResult {
            get {
                return this.searchResultField;
            }
            set {
                this.searchResultField = value;
            }
        }
        
        public bool InComplete {
            get {
                return this.inCompleteField;
            }
            set {
                this.inCompleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
        public ECGTestSummary[] ECGTests {
            get {
                return this.eCGTestsField;
            }
            set {
                this.eCGTestsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisECGTest {
        
        private int idField;
        
        private string tagField;
        
        private PyramisPatient patientField;
        
        private PyramisPatient masterPatientField;
        
        private PyramisWorklist patientECGTestsField;
        
        private string requisitionIDField;
        
        private ECGTestType typeField;
        
        private int subTypeField;
        
        private PyramisWebDataList dataListField;
        
        private string attendingPhysicianField;
        
        private string reviewerField;
        
        private ECGTestStatus statusField;
        
        private ECGTestPriority priorityField;
        
        private System.DateTime performedField;
        
        private System.DateTime receivedField;
        
        private short institutionIDField;
        
        private string institutionField;
        
        private short departmentIDField;
        
        private string departmentField;
        
        private string barCodeField;
        
        private string billingCodeField;
        
        private string diagnosisCodeField;
        
        private bool lockedField;
        
        private bool qAStatusField;
        
        private ECGTestReEditReason[] reEditReasonsField;
        
        private PyramisECGTestUserState userStateField;
        
        private bool dirtyField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        public PyramisPatient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        public PyramisPatient MasterPatient {
            get {
                return this.masterPatientField;
            }
            set {
                this.masterPatientField = value;
            }
        }
        
        public PyramisWorklist PatientECGTests {
            get {
                return this.patientECGTestsField;
            }
            set {
                this.patientECGTestsField = value;
            }
        }
        
        public string RequisitionID {
            get {
                return this.requisitionIDField;
            }
            set {
                this.requisitionIDField = value;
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
        
        public int SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public PyramisWebDataList DataList {
            get {
                return this.dataListField;
            }
            set {
                this.dataListField = value;
            }
        }
        
        public string AttendingPhysician {
            get {
                return this.attendingPhysicianField;
            }
            set {
                this.attendingPhysicianField = value;
            }
        }
        
        public string Reviewer {
            get {
                return this.reviewerField;
            }
            set {
                this.reviewerField = value;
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
        
        public ECGTestPriority Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public System.DateTime Performed {
            get {
                return this.performedField;
            }
            set {
                this.performedField = value;
            }
        }
        
        public System.DateTime Received {
            get {
                return this.receivedField;
            }
            set {
                this.receivedField = value;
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
        
        public string Institution {
            get {
                return this.institutionField;
            }
            set {
                this.institutionField = value;
            }
        }
        
        public short DepartmentID {
            get {
                return this.departmentIDField;
            }
            set {
                this.departmentIDField = value;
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
        
        public string BarCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
            }
        }
        
        public string BillingCode {
            get {
                return this.billingCodeField;
            }
            set {
                this.billingCodeField = value;
            }
        }
        
        public string DiagnosisCode {
            get {
                return this.diagnosisCodeField;
            }
            set {
                this.diagnosisCodeField = value;
            }
        }
        
        public bool Locked {
            get {
                return this.lockedField;
            }
            set {
                this.lockedField = value;
            }
        }
        
        public bool QAStatus {
            get {
                return this.qAStatusField;
            }
            set {
                this.qAStatusField = value;
            }
        }
        
        public ECGTestReEditReason[] ReEditReasons {
            get {
                return this.reEditReasonsField;
            }
            set {
                this.reEditReasonsField = value;
            }
        }
        
        public PyramisECGTestUserState UserState {
            get {
                return this.userStateField;
            }
            set {
                this.userStateField = value;
            }
        }
        
        public bool Dirty {
            get {
                return this.dirtyField;
            }
            set {
                this.dirtyField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisIDList {
        
        private int[] iDsField;
        
        [System.Xml.Serialization.XmlArrayItem("ID", IsNullable=false)]
        public int[] IDs {
            get {
                return this.iDsField;
            }
            set {
                this.iDsField = value;
            }
        }
    }
}
