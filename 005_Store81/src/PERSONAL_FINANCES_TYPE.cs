namespace Store81 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/General")]
    public class PERSONAL_FINANCES_TYPE {
        
        private PERSONAL_FINANCES_TYPEBenefitsCheckRequired benefitsCheckRequiredField;
        
        private bool benefitsCheckRequiredFieldSpecified;
        
        private PERSONAL_FINANCES_TYPEBenefitsReceived[] benefitsReceivedField;
        
        private string pensionDayField;
        
        private string nINumberField;
        
        private bool selfManagedField;
        
        private CARER_TYPE financialManagerField;

        /// <remarks/>
        public PERSONAL_FINANCES_TYPEBenefitsCheckRequired BenefitsCheckRequired {
            get {
                return this.benefitsCheckRequiredField;
            }
            set {
                this.benefitsCheckRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenefitsCheckRequiredSpecified {
            get {
                return this.benefitsCheckRequiredFieldSpecified;
            }
            set {
                this.benefitsCheckRequiredFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsReceived")]
        public PERSONAL_FINANCES_TYPEBenefitsReceived[] BenefitsReceived {
            get {
                return this.benefitsReceivedField;
            }
            set {
                this.benefitsReceivedField = value;
            }
        }
        
        /// <remarks/>
        public string PensionDay {
            get {
                return this.pensionDayField;
            }
            set {
                this.pensionDayField = value;
            }
        }
        
        /// <remarks/>
        public string NINumber {
            get {
                return this.nINumberField;
            }
            set {
                this.nINumberField = value;
            }
        }
        
        /// <remarks/>
        public bool SelfManaged {
            get {
                return this.selfManagedField;
            }
            set {
                this.selfManagedField = value;
            }
        }
        
        /// <remarks/>
        public CARER_TYPE FinancialManager {
            get {
                return this.financialManagerField;
            }
            set {
                this.financialManagerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/General")]
    public class PERSONAL_FINANCES_TYPEBenefitsReceived {
        
        private string benefitNameField;
        
        private decimal amountField;
        
        private bool amountFieldSpecified;

        /// <remarks/>
        public string BenefitName {
            get {
                return this.benefitNameField;
            }
            set {
                this.benefitNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
    }
}
