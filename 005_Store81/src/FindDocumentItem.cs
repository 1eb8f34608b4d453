namespace Store81 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public partial class FindDocumentItem {
        
        private DocumentSystemInformation systemInformationField;
        
        private DocumentMetadata documentDetailsField;
        
        private FindPatientItem patientDetailsField;
        
        private System.Xml.XmlElement[] anyField;
        
        public DocumentSystemInformation SystemInformation {
            get {
                return this.systemInformationField;
            }
            set {
                this.systemInformationField = value;
            }
        }
        
        public DocumentMetadata DocumentDetails {
            get {
                return this.documentDetailsField;
            }
            set {
                this.documentDetailsField = value;
            }
        }
        
        public FindPatientItem PatientDetails {
            get {
                return this.patientDetailsField;
            }
            set {
                this.patientDetailsField = value;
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
