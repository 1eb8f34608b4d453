namespace Store81 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/General")]
    public partial class DOCUMENT_DATA_TYPE {
        
        private DOCUMENT_CATEGORY_TYPE documentCategoryField;
        
        private ID_TYPE[] documentIdentifierField;
        
        private string documentRevisionField;
        
        private string documentStatusField;
        
        private string uniqueCarePathwayNumberField;
        
        private HCP_DETAIL_TYPE originatingHcpField;
        
        private HCP_DETAIL_TYPE attesting_HcpField;
        
        private System.DateTime documentAttestationDateField;
        
        private bool documentAttestationDateFieldSpecified;
        
        private System.DateTime documentAttestationTimeField;
        
        private bool documentAttestationTimeFieldSpecified;
        
        private HCP_DETAIL_TYPE receivingHcpField;
        
        private HCP_DETAIL_TYPE[] copiedHcpField;
        
        private ID_TYPE[] patientIdField;
        
        private string consentToShareField;
        
        private string sensitivityField;
        
        private System.DateTime documentCreationDateField;
        
        private System.DateTime documentCreationTimeField;
        
        private System.Xml.XmlElement[] anyField;
        
        public DOCUMENT_CATEGORY_TYPE DocumentCategory {
            get {
                return this.documentCategoryField;
            }
            set {
                this.documentCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentIdentifier")]
        public ID_TYPE[] DocumentIdentifier {
            get {
                return this.documentIdentifierField;
            }
            set {
                this.documentIdentifierField = value;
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
        
        public string DocumentStatus {
            get {
                return this.documentStatusField;
            }
            set {
                this.documentStatusField = value;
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
        
        public HCP_DETAIL_TYPE OriginatingHcp {
            get {
                return this.originatingHcpField;
            }
            set {
                this.originatingHcpField = value;
            }
        }
        
        public HCP_DETAIL_TYPE Attesting_Hcp {
            get {
                return this.attesting_HcpField;
            }
            set {
                this.attesting_HcpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocumentAttestationDate {
            get {
                return this.documentAttestationDateField;
            }
            set {
                this.documentAttestationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentAttestationDateSpecified {
            get {
                return this.documentAttestationDateFieldSpecified;
            }
            set {
                this.documentAttestationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime DocumentAttestationTime {
            get {
                return this.documentAttestationTimeField;
            }
            set {
                this.documentAttestationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentAttestationTimeSpecified {
            get {
                return this.documentAttestationTimeFieldSpecified;
            }
            set {
                this.documentAttestationTimeFieldSpecified = value;
            }
        }
        
        public HCP_DETAIL_TYPE ReceivingHcp {
            get {
                return this.receivingHcpField;
            }
            set {
                this.receivingHcpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CopiedHcp")]
        public HCP_DETAIL_TYPE[] CopiedHcp {
            get {
                return this.copiedHcpField;
            }
            set {
                this.copiedHcpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PatientId")]
        public ID_TYPE[] PatientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocumentCreationDate {
            get {
                return this.documentCreationDateField;
            }
            set {
                this.documentCreationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime DocumentCreationTime {
            get {
                return this.documentCreationTimeField;
            }
            set {
                this.documentCreationTimeField = value;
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
