namespace Store81 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/General")]
    public class HOUSING_DETAIL_TYPE {
        
        private string accomodationField;
        
        private bool communalControlledDoorField;
        
        private bool communalControlledDoorFieldSpecified;
        
        private bool individualControlledDoorField;
        
        private bool individualControlledDoorFieldSpecified;
        
        private string keyPadNumberField;
        
        private bool communityAlarmField;
        
        private bool smokeAlarmField;
        
        private bool smokeAlarmFieldSpecified;
        
        private string tenureField;
        
        private string householdCompositionField;
        
        public HOUSING_DETAIL_TYPE() {
            this.communityAlarmField = false;
        }

        /// <remarks/>
        public string Accomodation {
            get {
                return this.accomodationField;
            }
            set {
                this.accomodationField = value;
            }
        }
        
        /// <remarks/>
        public bool CommunalControlledDoor {
            get {
                return this.communalControlledDoorField;
            }
            set {
                this.communalControlledDoorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommunalControlledDoorSpecified {
            get {
                return this.communalControlledDoorFieldSpecified;
            }
            set {
                this.communalControlledDoorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IndividualControlledDoor {
            get {
                return this.individualControlledDoorField;
            }
            set {
                this.individualControlledDoorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndividualControlledDoorSpecified {
            get {
                return this.individualControlledDoorFieldSpecified;
            }
            set {
                this.individualControlledDoorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string KeyPadNumber {
            get {
                return this.keyPadNumberField;
            }
            set {
                this.keyPadNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CommunityAlarm {
            get {
                return this.communityAlarmField;
            }
            set {
                this.communityAlarmField = value;
            }
        }
        
        /// <remarks/>
        public bool SmokeAlarm {
            get {
                return this.smokeAlarmField;
            }
            set {
                this.smokeAlarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokeAlarmSpecified {
            get {
                return this.smokeAlarmFieldSpecified;
            }
            set {
                this.smokeAlarmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Tenure {
            get {
                return this.tenureField;
            }
            set {
                this.tenureField = value;
            }
        }
        
        /// <remarks/>
        public string HouseholdComposition {
            get {
                return this.householdCompositionField;
            }
            set {
                this.householdCompositionField = value;
            }
        }
    }
}
