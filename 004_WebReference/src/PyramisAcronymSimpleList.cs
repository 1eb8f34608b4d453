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
    public class PyramisAcronymSimpleList {
        
        private PyramisSearchResult searchResultField;
        
        private bool inCompleteField;
        
        private PyramisAcronymSimple[] acronymsField;
        
        public PyramisSearchResult SearchResult {
            get {
                return this.searchResultField;
            }
            set {
                this.searchResultField = value;
            }
        }
        
        public bool InComplete {
            get {
                return this.inCompleteField;
            }
            set {
                this.inCompleteField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Acronym", IsNullable=false)]
        public PyramisAcronymSimple[] Acronyms {
            get {
                return this.acronymsField;
            }
            set {
                this.acronymsField = value;
            }
        }
    }
}
