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
    public class PyramisRequisitionSearchResult {
        
        private PyramisSearchType searchTypeField;
        
        private System.DateTime runAtField;
        
        private int searchMillisecondsField;
        
        private int totalFoundField;
        
        private int totalIDsRequestedField;
        
        private int filterMillisecondsField;
        
        private PyramisRequisitionSearchRequest searchRequestField;
        
        private PyramisProblem[] problemsField;
        
        public PyramisSearchType SearchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
        
        public System.DateTime RunAt {
            get {
                return this.runAtField;
            }
            set {
                this.runAtField = value;
            }
        }
        
        public int SearchMilliseconds {
            get {
                return this.searchMillisecondsField;
            }
            set {
                this.searchMillisecondsField = value;
            }
        }
        
        public int TotalFound {
            get {
                return this.totalFoundField;
            }
            set {
                this.totalFoundField = value;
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
        
        public int FilterMilliseconds {
            get {
                return this.filterMillisecondsField;
            }
            set {
                this.filterMillisecondsField = value;
            }
        }
        
        public PyramisRequisitionSearchRequest SearchRequest {
            get {
                return this.searchRequestField;
            }
            set {
                this.searchRequestField = value;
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
