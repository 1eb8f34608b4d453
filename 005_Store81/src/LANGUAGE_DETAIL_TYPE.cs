namespace Store81 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/General")]
    public class LANGUAGE_DETAIL_TYPE {
        
        private string preferredLanguageField;
        
        private bool interpreterRequiredField;
        
        private CARER_TYPE[] usualInterpreterField;

        /// <remarks/>
        public string PreferredLanguage {
            get {
                return this.preferredLanguageField;
            }
            set {
                this.preferredLanguageField = value;
            }
        }
        
        /// <remarks/>
        public bool InterpreterRequired {
            get {
                return this.interpreterRequiredField;
            }
            set {
                this.interpreterRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UsualInterpreter")]
        public CARER_TYPE[] UsualInterpreter {
            get {
                return this.usualInterpreterField;
            }
            set {
                this.usualInterpreterField = value;
            }
        }
    }
}
