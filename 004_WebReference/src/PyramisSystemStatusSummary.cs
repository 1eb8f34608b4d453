namespace WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    public class PyramisSystemStatusSummary {
        
        private int testsReceivedOKField;
        
        private int testsReceivedFailedField;
        
        private int emailSentOKField;
        
        private int emailSentFailedField;
        
        private int faxesSentOKField;
        
        private int faxesSentFailedField;
        
        private int testsPrintedOKField;
        
        private int testsPrintedFailedField;
        
        private int ordersReceivedOKField;
        
        private int ordersReceivedFailedField;
        
        private int faxesRequestedOKField;
        
        private int faxesRequestedFailedField;
        
        public int TestsReceivedOK {
            get {
                return this.testsReceivedOKField;
            }
            set {
                this.testsReceivedOKField = value;
            }
        }
        
        public int TestsReceivedFailed {
            get {
                return this.testsReceivedFailedField;
            }
            set {
                this.testsReceivedFailedField = value;
            }
        }
        
        public int EmailSentOK {
            get {
                return this.emailSentOKField;
            }
            set {
                this.emailSentOKField = value;
            }
        }
        
        public int EmailSentFailed {
            get {
                return this.emailSentFailedField;
            }
            set {
                this.emailSentFailedField = value;
            }
        }
        
        public int FaxesSentOK {
            get {
                return this.faxesSentOKField;
            }
            set {
                this.faxesSentOKField = value;
            }
        }
        
        public int FaxesSentFailed {
            get {
                return this.faxesSentFailedField;
            }
            set {
                this.faxesSentFailedField = value;
            }
        }
        
        public int TestsPrintedOK {
            get {
                return this.testsPrintedOKField;
            }
            set {
                this.testsPrintedOKField = value;
            }
        }
        
        public int TestsPrintedFailed {
            get {
                return this.testsPrintedFailedField;
            }
            set {
                this.testsPrintedFailedField = value;
            }
        }
        
        public int OrdersReceivedOK {
            get {
                return this.ordersReceivedOKField;
            }
            set {
                this.ordersReceivedOKField = value;
            }
        }
        
        public int OrdersReceivedFailed {
            get {
                return this.ordersReceivedFailedField;
            }
            set {
                this.ordersReceivedFailedField = value;
            }
        }
        
        public int FaxesRequestedOK {
            get {
                return this.faxesRequestedOKField;
            }
            set {
                this.faxesRequestedOKField = value;
            }
        }
        
        public int FaxesRequestedFailed {
            get {
                return this.faxesRequestedFailedField;
            }
            set {
                this.faxesRequestedFailedField = value;
            }
        }
    }
}
