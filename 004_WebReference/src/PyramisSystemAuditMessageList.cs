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
    public class PyramisSystemAuditMessageList {
        
        private PyramisSystemAuditMessage[] auditMessagesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AuditMessage", IsNullable=false)]
        public PyramisSystemAuditMessage[] AuditMessages {
            get {
                return this.auditMessagesField;
            }
            set {
                this.auditMessagesField = value;
            }
        }
    }
}
