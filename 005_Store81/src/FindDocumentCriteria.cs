namespace Store81 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public partial class FindDocumentCriteria {
        
        private bool includePatientInformationField;
        
        private string patientIDField;
        
        private string documentToDatabaseIDField;
        
        private DateRangeSelection documentAttestationDateField;
        
        private FindDocumentIdentifierCriteria documentIdentifierField;
        
        private string documentTypeField;
        
        private string documentSubTypeField;
        
        private string documentTitleField;
        
        private string additionalTextField;
        
        private string documentSpecialtyField;
        
        private string documentOrganisationNameField;
        
        private string documentOrganisationTypeField;
        
        private string consentToShareField;
        
        private string sensitivityField;
        
        private string packageIdentifierField;
        
        private string originatingHCPField;
        
        private string attestingHCPField;
        
        private string receivingHCPField;
        
        private string copiedHCPField;
        
        private string keywordsField;
        
        private string uniqueCarePathwayNumberField;
        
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
        
        public string PatientID {
            get {
                return this.patientIDField;
            }
            set {
                this.patientIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DocumentToDatabaseID {
            get {
                return this.documentToDatabaseIDField;
            }
            set {
                this.documentToDatabaseIDField = value;
            }
        }
        
        public DateRangeSelection DocumentAttestationDate {
            get {
                return this.documentAttestationDateField;
            }
            set {
                this.documentAttestationDateField = value;
            }
        }
        
        public FindDocumentIdentifierCriteria DocumentIdentifier {
            get {
                return this.documentIdentifierField;
            }
            set {
                this.documentIdentifierField = value;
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
        
        public string DocumentTitle {
            get {
                return this.documentTitleField;
            }
            set {
                this.documentTitleField = value;
            }
        }
        
        public string AdditionalText {
            get {
                return this.additionalTextField;
            }
            set {
                this.additionalTextField = value;
            }
        }
        
        public string DocumentSpecialty {
            get {
                return this.documentSpecialtyField;
            }
            set {
                this.documentSpecialtyField = value;
            }
        }
        
        public string DocumentOrganisationName {
            get {
                return this.documentOrganisationNameField;
            }
            set {
                this.documentOrganisationNameField = value;
            }
        }
        
        public string DocumentOrganisationType {
            get {
                return this.documentOrganisationTypeField;
            }
            set {
                this.documentOrganisationTypeField = value;
            }
        }
        
        public string ConsentToShare {
            get {
                return this.consentToShareField;
            }
            set {
                this.consentToShareField = value;
            }
        }
        
        public string Sensitivity {
            get {
                return this.sensitivityField;
            }
            set {
                this.sensitivityField = value;
            }
        }
        
        public string PackageIdentifier {
            get {
                return this.packageIdentifierField;
            }
            set {
                this.packageIdentifierField = value;
            }
        }
        
        public string OriginatingHCP {
            get {
                return this.originatingHCPField;
            }
            set {
                this.originatingHCPField = value;
            }
        }
        
        public string AttestingHCP {
            get {
                return this.attestingHCPField;
            }
            set {
                this.attestingHCPField = value;
            }
        }
        
        public string ReceivingHCP {
            get {
                return this.receivingHCPField;
            }
            set {
                this.receivingHCPField = value;
            }
        }
        
        public string CopiedHCP {
            get {
                return this.copiedHCPField;
            }
            set {
                this.copiedHCPField = value;
            }
        }
        
        public string Keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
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
}
