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
    public class PyramisSystemAuditMessage {
        
        private int idField;
        
        private System.DateTime occuredDateTimeField;
        
        private string workStationField;
        
        private SystemMessageType messageTypeField;
        
        private SystemMessageStatus statusField;
        
        private string messageField;
        
        private string applicationField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public System.DateTime OccuredDateTime {
            get {
                return this.occuredDateTimeField;
            }
            set {
                this.occuredDateTimeField = value;
            }
        }
        
        public string WorkStation {
            get {
                return this.workStationField;
            }
            set {
                this.workStationField = value;
            }
        }
        
        public SystemMessageType MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
            }
        }
        
        public SystemMessageStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
}
