namespace Store81 {
    
    // Members only where Store81WS calls the operation (Login, Logout, FindPatient and the Credentials header);
    // the other operations' messages are empty so the proxy can be built.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class Login {
        
        private string userNameField;
        
        private string passwordField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class LoginTokenResponse {
        
        private string tokenField;
        
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages", IsNullable=false)]
    public class Credentials : System.Web.Services.Protocols.SoapHeader {
        
        private string tokenField;
        
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    // The session ends on the token carried in the Credentials header.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class Logout {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindPatientResponse {
        
        private FindPatientItem[] patientsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Patient", IsNullable=false)]
        public FindPatientItem[] Patients {
            get {
                return this.patientsField;
            }
            set {
                this.patientsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class AddSubscription {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class AddSubscriptionResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class AmendSubscription {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class BreakGlassResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class DeleteSubscription {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindADTresponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindBreakGlassAuditResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindDocumentResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindHCPResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindMerge {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindMergeResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindOrganisationResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindPatientConsentAuditResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindResultResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindSubscriptions {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindSubscriptionsResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class FindTreatmentLogResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetADT {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetADTResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetBreakGlassTypesResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetCumulativeReportResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetDocument {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetDocumentResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetDocumentStylesheet {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetDocumentStylesheetResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetInterfaceStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetInterfaceStatusResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetNotifications {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetNotificationsResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetPatient {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetPatientResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetPatientsDocumentList {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetPatientsDocumentListResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetPatientsResultList {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetPatientsResultListResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetProviderLocations {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetProviderLocationsResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetResult {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetResultResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetTreatmentLog {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetTreatmentLogResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class GetWebTimeoutResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class LocatePatientsResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class MergePatient {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class MessageQueueCount {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class MessageQueueCountResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class MessageQueueDelete {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class MessageQueueDeleteResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class MessageQueuePeek {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class MessageQueuePeekResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
    public class UnMergePatient {
    }
}
