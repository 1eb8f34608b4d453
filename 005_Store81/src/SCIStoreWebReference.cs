namespace Store81 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindResultItemReportDetails {
        
        private string testReportIDField;
        
        private string patientIDField;
        
        private string requestingPartyHealthcareProfessionalIDField;
        
        private string requestingOrganisationIDField;
        
        private string confidentialityStatusField;
        
        private string patientDemographicsIDField;
        
        private string disciplineField;
        
        private string sectionNameField;
        
        private string reportIdentifierField;
        
        private System.DateTime reportDateTimeField;
        
        private bool reportDateTimeFieldSpecified;
        
        private System.DateTime eventDateTimeField;
        
        private bool eventDateTimeFieldSpecified;
        
        private string eventUserField;
        
        private string recipientOrganisationIDField;
        
        private string documentTypeField;
        
        private string documentSubTypeField;
        
        private bool reportAbnormalField;
        
        private string numCommentsField;
        
        private System.DateTime dateTimeCreatedField;
        
        private ProviderItem providerField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TestReportID {
            get {
                return this.testReportIDField;
            }
            set {
                this.testReportIDField = value;
            }
        }
        
        public string PatientID {
            get {
                return this.patientIDField;
            }
            set {
                this.patientIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RequestingPartyHealthcareProfessionalID {
            get {
                return this.requestingPartyHealthcareProfessionalIDField;
            }
            set {
                this.requestingPartyHealthcareProfessionalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RequestingOrganisationID {
            get {
                return this.requestingOrganisationIDField;
            }
            set {
                this.requestingOrganisationIDField = value;
            }
        }
        
        public string ConfidentialityStatus {
            get {
                return this.confidentialityStatusField;
            }
            set {
                this.confidentialityStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PatientDemographicsID {
            get {
                return this.patientDemographicsIDField;
            }
            set {
                this.patientDemographicsIDField = value;
            }
        }
        
        public string Discipline {
            get {
                return this.disciplineField;
            }
            set {
                this.disciplineField = value;
            }
        }
        
        public string SectionName {
            get {
                return this.sectionNameField;
            }
            set {
                this.sectionNameField = value;
            }
        }
        
        public string ReportIdentifier {
            get {
                return this.reportIdentifierField;
            }
            set {
                this.reportIdentifierField = value;
            }
        }
        
        public System.DateTime ReportDateTime {
            get {
                return this.reportDateTimeField;
            }
            set {
                this.reportDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportDateTimeSpecified {
            get {
                return this.reportDateTimeFieldSpecified;
            }
            set {
                this.reportDateTimeFieldSpecified = value;
            }
        }
        
        public System.DateTime EventDateTime {
            get {
                return this.eventDateTimeField;
            }
            set {
                this.eventDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventDateTimeSpecified {
            get {
                return this.eventDateTimeFieldSpecified;
            }
            set {
                this.eventDateTimeFieldSpecified = value;
            }
        }
        
        public string EventUser {
            get {
                return this.eventUserField;
            }
            set {
                this.eventUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RecipientOrganisationID {
            get {
                return this.recipientOrganisationIDField;
            }
            set {
                this.recipientOrganisationIDField = value;
            }
        }
        
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        public string DocumentSubType {
            get {
                return this.documentSubTypeField;
            }
            set {
                this.documentSubTypeField = value;
            }
        }
        
        public bool ReportAbnormal {
            get {
                return this.reportAbnormalField;
            }
            set {
                this.reportAbnormalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumComments {
            get {
                return this.numCommentsField;
            }
            set {
                this.numCommentsField = value;
            }
        }
        
        public System.DateTime DateTimeCreated {
            get {
                return this.dateTimeCreatedField;
            }
            set {
                this.dateTimeCreatedField = value;
            }
        }
        
        public ProviderItem Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindResultItemSampleDetails {
        
        private string sampleIDField;
        
        private string sampleCodeField;
        
        private string sampleDescriptionField;
        
        private System.DateTime dateTimeSampledField;
        
        private bool dateTimeSampledFieldSpecified;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SampleID {
            get {
                return this.sampleIDField;
            }
            set {
                this.sampleIDField = value;
            }
        }
        
        public string SampleCode {
            get {
                return this.sampleCodeField;
            }
            set {
                this.sampleCodeField = value;
            }
        }
        
        public string SampleDescription {
            get {
                return this.sampleDescriptionField;
            }
            set {
                this.sampleDescriptionField = value;
            }
        }
        
        public System.DateTime DateTimeSampled {
            get {
                return this.dateTimeSampledField;
            }
            set {
                this.dateTimeSampledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSampledSpecified {
            get {
                return this.dateTimeSampledFieldSpecified;
            }
            set {
                this.dateTimeSampledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindResultItemSetDetails {
        
        private string testIDField;
        
        private string setDescriptionField;
        
        private TEST_STATUS_TYPE resultSetStatusField;
        
        private bool setAbnormalField;
        
        private string uniqueCarePathwayNumberField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TestID {
            get {
                return this.testIDField;
            }
            set {
                this.testIDField = value;
            }
        }
        
        public string SetDescription {
            get {
                return this.setDescriptionField;
            }
            set {
                this.setDescriptionField = value;
            }
        }
        
        public TEST_STATUS_TYPE ResultSetStatus {
            get {
                return this.resultSetStatusField;
            }
            set {
                this.resultSetStatusField = value;
            }
        }
        
        public bool SetAbnormal {
            get {
                return this.setAbnormalField;
            }
            set {
                this.setAbnormalField = value;
            }
        }
        
        public string UniqueCarePathwayNumber {
            get {
                return this.uniqueCarePathwayNumberField;
            }
            set {
                this.uniqueCarePathwayNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindDateTimeRange {
        
        private System.DateTime dateFromField;
        
        private System.DateTime dateToField;
        
        public System.DateTime DateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }
        
        public System.DateTime DateTo {
            get {
                return this.dateToField;
            }
            set {
                this.dateToField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindResultCriteria {
        
        private bool includePatientInformationField;
        
        private bool includeInactiveResultsField;
        
        private bool includeInactiveResultsFieldSpecified;
        
        private FindResultGroupByType groupResponseByField;
        
        private bool groupResponseByFieldSpecified;
        
        private string patientIDField;
        
        private string reportIdentifierField;
        
        private FindDateRange reportDateField;
        
        private FindDateTimeRange eventDateTimeField;
        
        private FindDateRange dateSampledField;
        
        private FindDateRange sampleDateReceivedField;
        
        private FindDateRange sampleDateTestedField;
        
        private string testResultSetField;
        
        private string requestingPartyHealthcareProfessionalIDField;
        
        private string requestingOrganisationIDField;
        
        private string sampleDescriptionField;
        
        private string searchNotesField;
        
        private string testPerformedField;
        
        private string disciplineField;
        
        private string gPidField;
        
        private string practiceIDField;
        
        private string consultantIDField;
        
        private string uniqueCarePathwayNumberField;
        
        private RESULT_STATUS_TYPE resultStatusTypeField;
        
        private bool resultStatusTypeFieldSpecified;
        
        private FindPatientBasicCriteria patientDetailsField;
        
        private ProviderSearchCriteria providerSearchField;
        
        private BreakGlassItem[] breakGlassItemsField;
        
        private System.Xml.XmlElement[] anyField;
        
        public bool IncludePatientInformation {
            get {
                return this.includePatientInformationField;
            }
            set {
                this.includePatientInformationField = value;
            }
        }
        
        public bool IncludeInactiveResults {
            get {
                return this.includeInactiveResultsField;
            }
            set {
                this.includeInactiveResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeInactiveResultsSpecified {
            get {
                return this.includeInactiveResultsFieldSpecified;
            }
            set {
                this.includeInactiveResultsFieldSpecified = value;
            }
        }
        
        public FindResultGroupByType GroupResponseBy {
            get {
                return this.groupResponseByField;
            }
            set {
                this.groupResponseByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupResponseBySpecified {
            get {
                return this.groupResponseByFieldSpecified;
            }
            set {
                this.groupResponseByFieldSpecified = value;
            }
        }
        
        public string PatientID {
            get {
                return this.patientIDField;
            }
            set {
                this.patientIDField = value;
            }
        }
        
        public string ReportIdentifier {
            get {
                return this.reportIdentifierField;
            }
            set {
                this.reportIdentifierField = value;
            }
        }
        
        public FindDateRange ReportDate {
            get {
                return this.reportDateField;
            }
            set {
                this.reportDateField = value;
            }
        }
        
        public FindDateTimeRange EventDateTime {
            get {
                return this.eventDateTimeField;
            }
            set {
                this.eventDateTimeField = value;
            }
        }
        
        public FindDateRange DateSampled {
            get {
                return this.dateSampledField;
            }
            set {
                this.dateSampledField = value;
            }
        }
        
        public FindDateRange SampleDateReceived {
            get {
                return this.sampleDateReceivedField;
            }
            set {
                this.sampleDateReceivedField = value;
            }
        }
        
        public FindDateRange SampleDateTested {
            get {
                return this.sampleDateTestedField;
            }
            set {
                this.sampleDateTestedField = value;
            }
        }
        
        public string TestResultSet {
            get {
                return this.testResultSetField;
            }
            set {
                this.testResultSetField = value;
            }
        }
        
        public string RequestingPartyHealthcareProfessionalID {
            get {
                return this.requestingPartyHealthcareProfessionalIDField;
            }
            set {
                this.requestingPartyHealthcareProfessionalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RequestingOrganisationID {
            get {
                return this.requestingOrganisationIDField;
            }
            set {
                this.requestingOrganisationIDField = value;
            }
        }
        
        public string SampleDescription {
            get {
                return this.sampleDescriptionField;
            }
            set {
                this.sampleDescriptionField = value;
            }
        }
        
        public string SearchNotes {
            get {
                return this.searchNotesField;
            }
            set {
                this.searchNotesField = value;
            }
        }
        
        public string TestPerformed {
            get {
                return this.testPerformedField;
            }
            set {
                this.testPerformedField = value;
            }
        }
        
        public string Discipline {
            get {
                return this.disciplineField;
            }
            set {
                this.disciplineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GPid {
            get {
                return this.gPidField;
            }
            set {
                this.gPidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PracticeID {
            get {
                return this.practiceIDField;
            }
            set {
                this.practiceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ConsultantID {
            get {
                return this.consultantIDField;
            }
            set {
                this.consultantIDField = value;
            }
        }
        
        public string UniqueCarePathwayNumber {
            get {
                return this.uniqueCarePathwayNumberField;
            }
            set {
                this.uniqueCarePathwayNumberField = value;
            }
        }
        
        public RESULT_STATUS_TYPE ResultStatusType {
            get {
                return this.resultStatusTypeField;
            }
            set {
                this.resultStatusTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResultStatusTypeSpecified {
            get {
                return this.resultStatusTypeFieldSpecified;
            }
            set {
                this.resultStatusTypeFieldSpecified = value;
            }
        }
        
        public FindPatientBasicCriteria PatientDetails {
            get {
                return this.patientDetailsField;
            }
            set {
                this.patientDetailsField = value;
            }
        }
        
        public ProviderSearchCriteria ProviderSearch {
            get {
                return this.providerSearchField;
            }
            set {
                this.providerSearchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BreakGlassItem[] BreakGlassItems {
            get {
                return this.breakGlassItemsField;
            }
            set {
                this.breakGlassItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class PatientSystemInformation {
        
        private string patientIDField;
        
        private bool consentField;
        
        private ID_TYPE currentUIDField;
        
        private string originatingSystemField;
        
        private string originatingUserField;
        
        private string effectiveDateField;
        
        private ProviderItem providerField;
        
        private System.Xml.XmlElement[] anyField;
        
        public string PatientID {
            get {
                return this.patientIDField;
            }
            set {
                this.patientIDField = value;
            }
        }
        
        public bool Consent {
            get {
                return this.consentField;
            }
            set {
                this.consentField = value;
            }
        }
        
        public ID_TYPE CurrentUID {
            get {
                return this.currentUIDField;
            }
            set {
                this.currentUIDField = value;
            }
        }
        
        public string OriginatingSystem {
            get {
                return this.originatingSystemField;
            }
            set {
                this.originatingSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginatingUser {
            get {
                return this.originatingUserField;
            }
            set {
                this.originatingUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        public ProviderItem Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindPatientAddressCriteria {
        
        private string postcodeField;
        
        private SearchComparator postCodeComparatorField;
        
        private bool postCodeComparatorFieldSpecified;
        
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        public SearchComparator PostCodeComparator {
            get {
                return this.postCodeComparatorField;
            }
            set {
                this.postCodeComparatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostCodeComparatorSpecified {
            get {
                return this.postCodeComparatorFieldSpecified;
            }
            set {
                this.postCodeComparatorFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindPatientCriteria {
        
        private FindPatientNameCriteria nameField;
        
        private FindPatientAddressCriteria addressField;
        
        private FindPatientIDCriteria idsField;
        
        private FindPatientCriteriaDate dateField;
        
        private string sexField;
        
        private string gPidField;
        
        private string practiceIDField;
        
        private string consultantIDField;
        
        private string hospitalIDField;
        
        private string wardIDField;
        
        private string uniqueCarePathwayNumberField;
        
        private bool includeAnonymousField;
        
        private bool includeAnonymousFieldSpecified;
        
        private bool includeInactiveDemographicsField;
        
        private bool includeInactiveDemographicsFieldSpecified;
        
        private ProviderSearchCriteria providerSearchField;
        
        private BreakGlassItem[] breakGlassItemsField;
        
        private System.Xml.XmlElement[] anyField;
        
        public FindPatientNameCriteria Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public FindPatientAddressCriteria Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public FindPatientIDCriteria Ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
        
        public FindPatientCriteriaDate Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GPid {
            get {
                return this.gPidField;
            }
            set {
                this.gPidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PracticeID {
            get {
                return this.practiceIDField;
            }
            set {
                this.practiceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ConsultantID {
            get {
                return this.consultantIDField;
            }
            set {
                this.consultantIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string HospitalID {
            get {
                return this.hospitalIDField;
            }
            set {
                this.hospitalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string WardID {
            get {
                return this.wardIDField;
            }
            set {
                this.wardIDField = value;
            }
        }
        
        public string UniqueCarePathwayNumber {
            get {
                return this.uniqueCarePathwayNumberField;
            }
            set {
                this.uniqueCarePathwayNumberField = value;
            }
        }
        
        public bool IncludeAnonymous {
            get {
                return this.includeAnonymousField;
            }
            set {
                this.includeAnonymousField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAnonymousSpecified {
            get {
                return this.includeAnonymousFieldSpecified;
            }
            set {
                this.includeAnonymousFieldSpecified = value;
            }
        }
        
        public bool IncludeInactiveDemographics {
            get {
                return this.includeInactiveDemographicsField;
            }
            set {
                this.includeInactiveDemographicsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeInactiveDemographicsSpecified {
            get {
                return this.includeInactiveDemographicsFieldSpecified;
            }
            set {
                this.includeInactiveDemographicsFieldSpecified = value;
            }
        }
        
        public ProviderSearchCriteria ProviderSearch {
            get {
                return this.providerSearchField;
            }
            set {
                this.providerSearchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BreakGlassItem[] BreakGlassItems {
            get {
                return this.breakGlassItemsField;
            }
            set {
                this.breakGlassItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class FindPatientCriteriaDate {
        
        private System.DateTime dateOfBirthField;
        
        private bool dateOfBirthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified {
            get {
                return this.dateOfBirthFieldSpecified;
            }
            set {
                this.dateOfBirthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class MESSAGE_HEADER_TYPE {
        
        private ID_TYPE[] messageIdentifierField;
        
        private string originatingSystemField;
        
        private System.DateTime messageCreationDateField;
        
        private System.DateTime messageCreationTimeField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute("MessageIdentifier")]
        public ID_TYPE[] MessageIdentifier {
            get {
                return this.messageIdentifierField;
            }
            set {
                this.messageIdentifierField = value;
            }
        }
        
        public string OriginatingSystem {
            get {
                return this.originatingSystemField;
            }
            set {
                this.originatingSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MessageCreationDate {
            get {
                return this.messageCreationDateField;
            }
            set {
                this.messageCreationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime MessageCreationTime {
            get {
                return this.messageCreationTimeField;
            }
            set {
                this.messageCreationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
