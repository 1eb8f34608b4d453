namespace Store81 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class UniqueCarePathwayNumberDataType {
        
        private string uniqueCarePathwayNumberField;
        
        private System.DateTime firstEncounteredDateField;
        
        private bool firstEncounteredDateFieldSpecified;
        
        private System.DateTime firstEncounteredTimeField;
        
        private bool firstEncounteredTimeFieldSpecified;
        
        private System.DateTime lastEncounteredDateField;
        
        private bool lastEncounteredDateFieldSpecified;
        
        private System.DateTime lastEncounteredTimeField;
        
        private bool lastEncounteredTimeFieldSpecified;
        
        private UniqueCarePathwayNumberUsageType[] uCPNusageField;

        /// <remarks/>
        public string UniqueCarePathwayNumber {
            get {
                return this.uniqueCarePathwayNumberField;
            }
            set {
                this.uniqueCarePathwayNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FirstEncounteredDate {
            get {
                return this.firstEncounteredDateField;
            }
            set {
                this.firstEncounteredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstEncounteredDateSpecified {
            get {
                return this.firstEncounteredDateFieldSpecified;
            }
            set {
                this.firstEncounteredDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime FirstEncounteredTime {
            get {
                return this.firstEncounteredTimeField;
            }
            set {
                this.firstEncounteredTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstEncounteredTimeSpecified {
            get {
                return this.firstEncounteredTimeFieldSpecified;
            }
            set {
                this.firstEncounteredTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastEncounteredDate {
            get {
                return this.lastEncounteredDateField;
            }
            set {
                this.lastEncounteredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastEncounteredDateSpecified {
            get {
                return this.lastEncounteredDateFieldSpecified;
            }
            set {
                this.lastEncounteredDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime LastEncounteredTime {
            get {
                return this.lastEncounteredTimeField;
            }
            set {
                this.lastEncounteredTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastEncounteredTimeSpecified {
            get {
                return this.lastEncounteredTimeFieldSpecified;
            }
            set {
                this.lastEncounteredTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UCPNusage")]
        public UniqueCarePathwayNumberUsageType[] UCPNusage {
            get {
                return this.uCPNusageField;
            }
            set {
                this.uCPNusageField = value;
            }
        }
    }
}
