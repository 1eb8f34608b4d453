namespace Store81 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public partial class FindDocumentIdentifierCriteria {
        
        private string identifierField;
        
        private SearchComparator comparatorField;
        
        private bool comparatorFieldSpecified;
        
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        public SearchComparator Comparator {
            get {
                return this.comparatorField;
            }
            set {
                this.comparatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComparatorSpecified {
            get {
                return this.comparatorFieldSpecified;
            }
            set {
                this.comparatorFieldSpecified = value;
            }
        }
    }
}
