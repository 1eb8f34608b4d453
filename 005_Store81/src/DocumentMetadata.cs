namespace Store81 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public partial class DocumentMetadata {
        
        private CLINICAL_INDEX_TYPE documentCategoryField;
        
        private string documentIdentifierField;
        
        private string uniqueCarePathwayNumberField;
        
        private string documentTitleField;
        
        private string documentRevisionField;
        
        private SPECIALTY_TYPE documentSpecialtyField;
        
        private string documentOrganisationNameField;
        
        private string documentOrganisationTypeField;
        
        private string stylesheetField;
        
        private string additionalTextField;
        
        private System.DateTime documentAttestationDateTimeField;
        
        private string originatingHcp_HealthcareProfessionalIDField;
        
        private string attestingHcp_HealthcareProfessionalIDField;
        
        private string receivingHcp_HealthcareProfessionalIDField;
        
        private string[] copiedHcp_HealthcareProfessionalIDsField;
        
        private string consentToShareField;
        
        private string sensitivityField;
        
        private string packageIdentifierField;
        
        private DocumentNote[] userNotesField;
        
        private string[] stylesheetsField;
        
        private string keywordsField;
        
        private bool userNotesAvailableField;
        
        private bool additionalStylesheetsAvailableField;
        
        private bool isRetiredField;
        
        private System.Xml.XmlElement[] anyField;
        
        public CLINICAL_INDEX_TYPE DocumentCategory {
            get {
                return this.documentCategoryField;
            }
            set {
                this.documentCategoryField = value;
            }
        }
        
        public string DocumentIdentifier {
            get {
                return this.documentIdentifierField;
            }
            set {
                this.documentIdentifierField = value;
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
        
        public string DocumentTitle {
            get {
                return this.documentTitleField;
            }
            set {
                this.documentTitleField = value;
            }
        }
        
        public string DocumentRevision {
            get {
                return this.documentRevisionField;
            }
            set {
                this.documentRevisionField = value;
            }
        }
        
        public SPECIALTY_TYPE DocumentSpecialty {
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
        
        public string Stylesheet {
            get {
                return this.stylesheetField;
            }
            set {
                this.stylesheetField = value;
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
        
        public System.DateTime DocumentAttestationDateTime {
            get {
                return this.documentAttestationDateTimeField;
            }
            set {
                this.documentAttestationDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OriginatingHcp_HealthcareProfessionalID {
            get {
                return this.originatingHcp_HealthcareProfessionalIDField;
            }
            set {
                this.originatingHcp_HealthcareProfessionalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AttestingHcp_HealthcareProfessionalID {
            get {
                return this.attestingHcp_HealthcareProfessionalIDField;
            }
            set {
                this.attestingHcp_HealthcareProfessionalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ReceivingHcp_HealthcareProfessionalID {
            get {
                return this.receivingHcp_HealthcareProfessionalIDField;
            }
            set {
                this.receivingHcp_HealthcareProfessionalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CopiedHcp_HealthcareProfessionalID", DataType="integer", IsNullable=false)]
        public string[] CopiedHcp_HealthcareProfessionalIDs {
            get {
                return this.copiedHcp_HealthcareProfessionalIDsField;
            }
            set {
                this.copiedHcp_HealthcareProfessionalIDsField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Note", IsNullable=false)]
        public DocumentNote[] UserNotes {
            get {
                return this.userNotesField;
            }
            set {
                this.userNotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Stylesheet", IsNullable=false)]
        public string[] Stylesheets {
            get {
                return this.stylesheetsField;
            }
            set {
                this.stylesheetsField = value;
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
        
        public bool UserNotesAvailable {
            get {
                return this.userNotesAvailableField;
            }
            set {
                this.userNotesAvailableField = value;
            }
        }
        
        public bool AdditionalStylesheetsAvailable {
            get {
                return this.additionalStylesheetsAvailableField;
            }
            set {
                this.additionalStylesheetsAvailableField = value;
            }
        }
        
        public bool IsRetired {
            get {
                return this.isRetiredField;
            }
            set {
                this.isRetiredField = value;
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
