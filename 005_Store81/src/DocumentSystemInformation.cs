namespace Store81 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public partial class DocumentSystemInformation {
        
        private string patientIDField;
        
        private string patientDocumentSearchIDField;
        
        private ProviderItem providerField;
        
        private string documentSourceIDField;
        
        private string patientDocumentIDField;
        
        private string documentToDatabaseIDField;
        
        private string documentStatusIDField;
        
        private bool documentIsLinkedField;
        
        private bool documentHasHistoryField;
        
        private System.Xml.XmlElement[] anyField;
        
        public string PatientID {
            get {
                return this.patientIDField;
            }
            set {
                this.patientIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PatientDocumentSearchID {
            get {
                return this.patientDocumentSearchIDField;
            }
            set {
                this.patientDocumentSearchIDField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
        public string DocumentSourceID {
            get {
                return this.documentSourceIDField;
            }
            set {
                this.documentSourceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PatientDocumentID {
            get {
                return this.patientDocumentIDField;
            }
            set {
                this.patientDocumentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DocumentToDatabaseID {
            get {
                return this.documentToDatabaseIDField;
            }
            set {
                this.documentToDatabaseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DocumentStatusID {
            get {
                return this.documentStatusIDField;
            }
            set {
                this.documentStatusIDField = value;
            }
        }
        
        public bool DocumentIsLinked {
            get {
                return this.documentIsLinkedField;
            }
            set {
                this.documentIsLinkedField = value;
            }
        }
        
        public bool DocumentHasHistory {
            get {
                return this.documentHasHistoryField;
            }
            set {
                this.documentHasHistoryField = value;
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
