namespace Store81 {
    
    
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class LoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public LoginTokenResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoginTokenResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void LogoutCompletedEventHandler(object sender, LogoutCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class LogoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LogoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    public delegate void GetNotificationsCompletedEventHandler(object sender, GetNotificationsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetNotificationsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetNotificationsResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void DeleteSubscriptionCompletedEventHandler(object sender, DeleteSubscriptionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class DeleteSubscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteSubscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    public delegate void UnSubscribeToStoreCompletedEventHandler(object sender, UnSubscribeToStoreCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class UnSubscribeToStoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UnSubscribeToStoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    public delegate void BreakGlassCompletedEventHandler(object sender, BreakGlassCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class BreakGlassCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BreakGlassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public BreakGlassResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BreakGlassResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetBreakGlassTypesCompletedEventHandler(object sender, GetBreakGlassTypesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetBreakGlassTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBreakGlassTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetBreakGlassTypesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetBreakGlassTypesResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindADTCompletedEventHandler(object sender, FindADTCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindADTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindADTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindADTresponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindADTresponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetADTCompletedEventHandler(object sender, GetADTCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetADTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetADTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetADTResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetADTResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindPatientCompletedEventHandler(object sender, FindPatientCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindPatientResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindPatientResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPatientCompletedEventHandler(object sender, GetPatientCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetPatientResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetPatientResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindResultCompletedEventHandler(object sender, FindResultCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindResultResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindResultResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetResultCompletedEventHandler(object sender, GetResultCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetResultResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetResultResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindDocumentCompletedEventHandler(object sender, FindDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindDocumentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindDocumentResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetDocumentCompletedEventHandler(object sender, GetDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetDocumentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetDocumentResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetDocumentStylesheetCompletedEventHandler(object sender, GetDocumentStylesheetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetDocumentStylesheetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentStylesheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetDocumentStylesheetResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetDocumentStylesheetResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindTreatmentLogCompletedEventHandler(object sender, FindTreatmentLogCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindTreatmentLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindTreatmentLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindTreatmentLogResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindTreatmentLogResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetTreatmentLogCompletedEventHandler(object sender, GetTreatmentLogCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetTreatmentLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTreatmentLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetTreatmentLogResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetTreatmentLogResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindMergeCompletedEventHandler(object sender, FindMergeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindMergeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindMergeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindMergeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindMergeResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void MergePatientCompletedEventHandler(object sender, MergePatientCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class MergePatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MergePatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    public delegate void UnMergePatientCompletedEventHandler(object sender, UnMergePatientCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class UnMergePatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UnMergePatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    public delegate void MessageQueueCountCompletedEventHandler(object sender, MessageQueueCountCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class MessageQueueCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MessageQueueCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public MessageQueueCountResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MessageQueueCountResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void MessageQueueDeleteCompletedEventHandler(object sender, MessageQueueDeleteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class MessageQueueDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MessageQueueDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public MessageQueueDeleteResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MessageQueueDeleteResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void MessageQueuePeekCompletedEventHandler(object sender, MessageQueuePeekCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class MessageQueuePeekCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MessageQueuePeekCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public MessageQueuePeekResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MessageQueuePeekResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindHCPCompletedEventHandler(object sender, FindHCPCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindHCPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindHCPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindHCPResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindHCPResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindOrganisationCompletedEventHandler(object sender, FindOrganisationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindOrganisationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindOrganisationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindOrganisationResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindOrganisationResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetWebTimeoutCompletedEventHandler(object sender, GetWebTimeoutCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetWebTimeoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWebTimeoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetWebTimeoutResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetWebTimeoutResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetInterfaceStatusCompletedEventHandler(object sender, GetInterfaceStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetInterfaceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInterfaceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetInterfaceStatusResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetInterfaceStatusResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindBreakGlassAuditCompletedEventHandler(object sender, FindBreakGlassAuditCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindBreakGlassAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindBreakGlassAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindBreakGlassAuditResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindBreakGlassAuditResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindPatientConsentAuditCompletedEventHandler(object sender, FindPatientConsentAuditCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindPatientConsentAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindPatientConsentAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindPatientConsentAuditResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindPatientConsentAuditResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetCumulativeReportCompletedEventHandler(object sender, GetCumulativeReportCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetCumulativeReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCumulativeReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetCumulativeReportResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetCumulativeReportResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void FindSubscriptionsCompletedEventHandler(object sender, FindSubscriptionsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class FindSubscriptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindSubscriptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FindSubscriptionsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FindSubscriptionsResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void AddSubscriptionCompletedEventHandler(object sender, AddSubscriptionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class AddSubscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddSubscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public AddSubscriptionResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AddSubscriptionResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void AmendSubscriptionCompletedEventHandler(object sender, AmendSubscriptionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class AmendSubscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AmendSubscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    public delegate void GetProviderLocationsCompletedEventHandler(object sender, GetProviderLocationsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetProviderLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProviderLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetProviderLocationsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetProviderLocationsResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void LocatePatientsCompletedEventHandler(object sender, LocatePatientsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class LocatePatientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LocatePatientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public LocatePatientsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LocatePatientsResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPatientsResultListCompletedEventHandler(object sender, GetPatientsResultListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetPatientsResultListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientsResultListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetPatientsResultListResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetPatientsResultListResponse)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPatientsDocumentListCompletedEventHandler(object sender, GetPatientsDocumentListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class GetPatientsDocumentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientsDocumentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetPatientsDocumentListResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetPatientsDocumentListResponse)(this.results[0]));
            }
        }
    }
}
