namespace Store81 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/General")]
    public partial class ATTACHMENT_TYPE {
        
        private string displayNameField;
        
        private string originalFileNameField;
        
        private string fileTypeField;
        
        private string fileSizeInBytesField;
        
        private string compressionMethodField;
        
        private string compressedSizeInBytesField;
        
        private byte[] attachmentDataField;
        
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string OriginalFileName {
            get {
                return this.originalFileNameField;
            }
            set {
                this.originalFileNameField = value;
            }
        }
        
        public string FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FileSizeInBytes {
            get {
                return this.fileSizeInBytesField;
            }
            set {
                this.fileSizeInBytesField = value;
            }
        }
        
        public string CompressionMethod {
            get {
                return this.compressionMethodField;
            }
            set {
                this.compressionMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CompressedSizeInBytes {
            get {
                return this.compressedSizeInBytesField;
            }
            set {
                this.compressedSizeInBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AttachmentData {
            get {
                return this.attachmentDataField;
            }
            set {
                this.attachmentDataField = value;
            }
        }
    }
}
