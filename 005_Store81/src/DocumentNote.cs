namespace Store81 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public partial class DocumentNote {
        
        private string noteTextField;
        
        private System.DateTime noteDateField;
        
        private UserInfo noteUserField;
        
        public string NoteText {
            get {
                return this.noteTextField;
            }
            set {
                this.noteTextField = value;
            }
        }
        
        public System.DateTime NoteDate {
            get {
                return this.noteDateField;
            }
            set {
                this.noteDateField = value;
            }
        }
        
        public UserInfo NoteUser {
            get {
                return this.noteUserField;
            }
            set {
                this.noteUserField = value;
            }
        }
    }
}
