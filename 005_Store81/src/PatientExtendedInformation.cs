namespace Store81 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore")]
    public class PatientExtendedInformation {
        
        private ID_TYPE currentUIDField;
        
        private UniqueCarePathwayNumberDataType[] patientUCPNField;
        
        private bool consentField;
        
        private bool consentFieldSpecified;
        
        private HCP_DETAIL_TYPE consultantField;
        
        private ORGANISATION_TYPE hospitalField;
        
        private ORGANISATION_TYPE wardField;
        
        private ORGANISATION_TYPE gPpracticeField;
        
        private bool isDeadField;
        
        private bool isDeadFieldSpecified;
        
        private System.Nullable<System.DateTime> dateOfDeathField;
        
        private bool dateOfDeathFieldSpecified;
        
        private System.Nullable<System.DateTime> timeofDeathField;
        
        private bool timeofDeathFieldSpecified;
        
        private string locationOfDeathField;
        
        private PERSONAL_NAME_TYPE[] previousNamesField;
        
        private ADDRESS_TYPE[] previousAddressesField;
        
        private string currentPatientStatusField;
        
        private string patientNationalityField;
        
        private string overseasStatusField;
        
        private bool isAnomymousField;
        
        private bool isAnomymousFieldSpecified;
        
        private NextOfKinInfo nextOfKinField;
        
        private ProviderItem providerField;
        
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        public ID_TYPE CurrentUID {
            get {
                return this.currentUIDField;
            }
            set {
                this.currentUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PatientUCPN")]
        public UniqueCarePathwayNumberDataType[] PatientUCPN {
            get {
                return this.patientUCPNField;
            }
            set {
                this.patientUCPNField = value;
            }
        }
        
        /// <remarks/>
        public bool Consent {
            get {
                return this.consentField;
            }
            set {
                this.consentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified {
            get {
                return this.consentFieldSpecified;
            }
            set {
                this.consentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public HCP_DETAIL_TYPE Consultant {
            get {
                return this.consultantField;
            }
            set {
                this.consultantField = value;
            }
        }
        
        /// <remarks/>
        public ORGANISATION_TYPE Hospital {
            get {
                return this.hospitalField;
            }
            set {
                this.hospitalField = value;
            }
        }
        
        /// <remarks/>
        public ORGANISATION_TYPE Ward {
            get {
                return this.wardField;
            }
            set {
                this.wardField = value;
            }
        }
        
        /// <remarks/>
        public ORGANISATION_TYPE GPpractice {
            get {
                return this.gPpracticeField;
            }
            set {
                this.gPpracticeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDead {
            get {
                return this.isDeadField;
            }
            set {
                this.isDeadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDeadSpecified {
            get {
                return this.isDeadFieldSpecified;
            }
            set {
                this.isDeadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DateOfDeath {
            get {
                return this.dateOfDeathField;
            }
            set {
                this.dateOfDeathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfDeathSpecified {
            get {
                return this.dateOfDeathFieldSpecified;
            }
            set {
                this.dateOfDeathFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", IsNullable=true)]
        public System.Nullable<System.DateTime> TimeofDeath {
            get {
                return this.timeofDeathField;
            }
            set {
                this.timeofDeathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeofDeathSpecified {
            get {
                return this.timeofDeathFieldSpecified;
            }
            set {
                this.timeofDeathFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string LocationOfDeath {
            get {
                return this.locationOfDeathField;
            }
            set {
                this.locationOfDeathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PreviousName", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PERSONAL_NAME_TYPE[] PreviousNames {
            get {
                return this.previousNamesField;
            }
            set {
                this.previousNamesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PreviousAddresses")]
        public ADDRESS_TYPE[] PreviousAddresses {
            get {
                return this.previousAddressesField;
            }
            set {
                this.previousAddressesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CurrentPatientStatus {
            get {
                return this.currentPatientStatusField;
            }
            set {
                this.currentPatientStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PatientNationality {
            get {
                return this.patientNationalityField;
            }
            set {
                this.patientNationalityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OverseasStatus {
            get {
                return this.overseasStatusField;
            }
            set {
                this.overseasStatusField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAnomymous {
            get {
                return this.isAnomymousField;
            }
            set {
                this.isAnomymousField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAnomymousSpecified {
            get {
                return this.isAnomymousFieldSpecified;
            }
            set {
                this.isAnomymousFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public NextOfKinInfo NextOfKin {
            get {
                return this.nextOfKinField;
            }
            set {
                this.nextOfKinField = value;
            }
        }
        
        /// <remarks/>
        public ProviderItem Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
