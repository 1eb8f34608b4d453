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
    public class PyramisAssignResult {
        
        private System.DateTime runAtField;
        
        private int assignMillisecondsField;
        
        private int totalAssignedField;
        
        private int totalIDsRequestedField;
        
        private PyramisIDList iDsAssignedField;
        
        private PyramisProblem[] problemsField;
        
        public System.DateTime RunAt {
            get {
                return this.runAtField;
            }
            set {
                this.runAtField = value;
            }
        }
        
        public int AssignMilliseconds {
            get {
                return this.assignMillisecondsField;
            }
            set {
                this.assignMillisecondsField = value;
            }
        }
        
        public int TotalAssigned {
            get {
                return this.totalAssignedField;
            }
            set {
                this.totalAssignedField = value;
            }
        }
        
        public int TotalIDsRequested {
            get {
                return this.totalIDsRequestedField;
            }
            set {
                this.totalIDsRequestedField = value;
            }
        }
        
        public PyramisIDList IDsAssigned {
            get {
                return this.iDsAssignedField;
            }
            set {
                this.iDsAssignedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Problem", IsNullable=false)]
        public PyramisProblem[] Problems {
            get {
                return this.problemsField;
            }
            set {
                this.problemsField = value;
            }
        }
    }
}
