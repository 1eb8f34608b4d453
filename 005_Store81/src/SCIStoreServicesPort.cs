namespace Store81 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.EnterpriseServices;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SCIStoreServices", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Webservices")]
    public class SCIStoreServicesPort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private Credentials userCredentialsField;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnSubscribeToStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback BreakGlassOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBreakGlassTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindADTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADTOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentStylesheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindTreatmentLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTreatmentLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindMergeOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergePatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnMergePatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageQueueCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageQueueDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageQueuePeekOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindHCPOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindOrganisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebTimeoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInterfaceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindBreakGlassAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPatientConsentAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCumulativeReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AmendSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProviderLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocatePatientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientsResultListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientsDocumentListOperationCompleted;
        
        public event LoginCompletedEventHandler LoginCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_LoginCompleted(object value0, LoginCompletedEventArgs value1) {
            LoginCompletedEventHandler e = null;
            e = this.LoginCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_LogoutCompleted(object value0, LogoutCompletedEventArgs value1) {
            LogoutCompletedEventHandler e = null;
            e = this.LogoutCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetNotificationsCompletedEventHandler GetNotificationsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetNotificationsCompleted(object value0, GetNotificationsCompletedEventArgs value1) {
            GetNotificationsCompletedEventHandler e = null;
            e = this.GetNotificationsCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event DeleteSubscriptionCompletedEventHandler DeleteSubscriptionCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_DeleteSubscriptionCompleted(object value0, DeleteSubscriptionCompletedEventArgs value1) {
            DeleteSubscriptionCompletedEventHandler e = null;
            e = this.DeleteSubscriptionCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event UnSubscribeToStoreCompletedEventHandler UnSubscribeToStoreCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_UnSubscribeToStoreCompleted(object value0, UnSubscribeToStoreCompletedEventArgs value1) {
            UnSubscribeToStoreCompletedEventHandler e = null;
            e = this.UnSubscribeToStoreCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event BreakGlassCompletedEventHandler BreakGlassCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_BreakGlassCompleted(object value0, BreakGlassCompletedEventArgs value1) {
            BreakGlassCompletedEventHandler e = null;
            e = this.BreakGlassCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetBreakGlassTypesCompletedEventHandler GetBreakGlassTypesCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetBreakGlassTypesCompleted(object value0, GetBreakGlassTypesCompletedEventArgs value1) {
            GetBreakGlassTypesCompletedEventHandler e = null;
            e = this.GetBreakGlassTypesCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindADTCompletedEventHandler FindADTCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindADTCompleted(object value0, FindADTCompletedEventArgs value1) {
            FindADTCompletedEventHandler e = null;
            e = this.FindADTCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetADTCompletedEventHandler GetADTCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetADTCompleted(object value0, GetADTCompletedEventArgs value1) {
            GetADTCompletedEventHandler e = null;
            e = this.GetADTCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindPatientCompletedEventHandler FindPatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindPatientCompleted(object value0, FindPatientCompletedEventArgs value1) {
            FindPatientCompletedEventHandler e = null;
            e = this.FindPatientCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetPatientCompletedEventHandler GetPatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetPatientCompleted(object value0, GetPatientCompletedEventArgs value1) {
            GetPatientCompletedEventHandler e = null;
            e = this.GetPatientCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindResultCompletedEventHandler FindResultCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindResultCompleted(object value0, FindResultCompletedEventArgs value1) {
            FindResultCompletedEventHandler e = null;
            e = this.FindResultCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetResultCompletedEventHandler GetResultCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetResultCompleted(object value0, GetResultCompletedEventArgs value1) {
            GetResultCompletedEventHandler e = null;
            e = this.GetResultCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindDocumentCompletedEventHandler FindDocumentCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindDocumentCompleted(object value0, FindDocumentCompletedEventArgs value1) {
            FindDocumentCompletedEventHandler e = null;
            e = this.FindDocumentCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetDocumentCompletedEventHandler GetDocumentCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetDocumentCompleted(object value0, GetDocumentCompletedEventArgs value1) {
            GetDocumentCompletedEventHandler e = null;
            e = this.GetDocumentCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetDocumentStylesheetCompletedEventHandler GetDocumentStylesheetCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetDocumentStylesheetCompleted(object value0, GetDocumentStylesheetCompletedEventArgs value1) {
            GetDocumentStylesheetCompletedEventHandler e = null;
            e = this.GetDocumentStylesheetCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindTreatmentLogCompletedEventHandler FindTreatmentLogCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindTreatmentLogCompleted(object value0, FindTreatmentLogCompletedEventArgs value1) {
            FindTreatmentLogCompletedEventHandler e = null;
            e = this.FindTreatmentLogCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetTreatmentLogCompletedEventHandler GetTreatmentLogCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetTreatmentLogCompleted(object value0, GetTreatmentLogCompletedEventArgs value1) {
            GetTreatmentLogCompletedEventHandler e = null;
            e = this.GetTreatmentLogCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindMergeCompletedEventHandler FindMergeCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindMergeCompleted(object value0, FindMergeCompletedEventArgs value1) {
            FindMergeCompletedEventHandler e = null;
            e = this.FindMergeCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event MergePatientCompletedEventHandler MergePatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MergePatientCompleted(object value0, MergePatientCompletedEventArgs value1) {
            MergePatientCompletedEventHandler e = null;
            e = this.MergePatientCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event UnMergePatientCompletedEventHandler UnMergePatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_UnMergePatientCompleted(object value0, UnMergePatientCompletedEventArgs value1) {
            UnMergePatientCompletedEventHandler e = null;
            e = this.UnMergePatientCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event MessageQueueCountCompletedEventHandler MessageQueueCountCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MessageQueueCountCompleted(object value0, MessageQueueCountCompletedEventArgs value1) {
            MessageQueueCountCompletedEventHandler e = null;
            e = this.MessageQueueCountCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event MessageQueueDeleteCompletedEventHandler MessageQueueDeleteCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MessageQueueDeleteCompleted(object value0, MessageQueueDeleteCompletedEventArgs value1) {
            MessageQueueDeleteCompletedEventHandler e = null;
            e = this.MessageQueueDeleteCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event MessageQueuePeekCompletedEventHandler MessageQueuePeekCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MessageQueuePeekCompleted(object value0, MessageQueuePeekCompletedEventArgs value1) {
            MessageQueuePeekCompletedEventHandler e = null;
            e = this.MessageQueuePeekCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindHCPCompletedEventHandler FindHCPCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindHCPCompleted(object value0, FindHCPCompletedEventArgs value1) {
            FindHCPCompletedEventHandler e = null;
            e = this.FindHCPCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindOrganisationCompletedEventHandler FindOrganisationCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindOrganisationCompleted(object value0, FindOrganisationCompletedEventArgs value1) {
            FindOrganisationCompletedEventHandler e = null;
            e = this.FindOrganisationCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetWebTimeoutCompletedEventHandler GetWebTimeoutCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetWebTimeoutCompleted(object value0, GetWebTimeoutCompletedEventArgs value1) {
            GetWebTimeoutCompletedEventHandler e = null;
            e = this.GetWebTimeoutCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetInterfaceStatusCompletedEventHandler GetInterfaceStatusCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetInterfaceStatusCompleted(object value0, GetInterfaceStatusCompletedEventArgs value1) {
            GetInterfaceStatusCompletedEventHandler e = null;
            e = this.GetInterfaceStatusCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindBreakGlassAuditCompletedEventHandler FindBreakGlassAuditCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindBreakGlassAuditCompleted(object value0, FindBreakGlassAuditCompletedEventArgs value1) {
            FindBreakGlassAuditCompletedEventHandler e = null;
            e = this.FindBreakGlassAuditCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindPatientConsentAuditCompletedEventHandler FindPatientConsentAuditCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindPatientConsentAuditCompleted(object value0, FindPatientConsentAuditCompletedEventArgs value1) {
            FindPatientConsentAuditCompletedEventHandler e = null;
            e = this.FindPatientConsentAuditCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetCumulativeReportCompletedEventHandler GetCumulativeReportCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetCumulativeReportCompleted(object value0, GetCumulativeReportCompletedEventArgs value1) {
            GetCumulativeReportCompletedEventHandler e = null;
            e = this.GetCumulativeReportCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event FindSubscriptionsCompletedEventHandler FindSubscriptionsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindSubscriptionsCompleted(object value0, FindSubscriptionsCompletedEventArgs value1) {
            FindSubscriptionsCompletedEventHandler e = null;
            e = this.FindSubscriptionsCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event AddSubscriptionCompletedEventHandler AddSubscriptionCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_AddSubscriptionCompleted(object value0, AddSubscriptionCompletedEventArgs value1) {
            AddSubscriptionCompletedEventHandler e = null;
            e = this.AddSubscriptionCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event AmendSubscriptionCompletedEventHandler AmendSubscriptionCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_AmendSubscriptionCompleted(object value0, AmendSubscriptionCompletedEventArgs value1) {
            AmendSubscriptionCompletedEventHandler e = null;
            e = this.AmendSubscriptionCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetProviderLocationsCompletedEventHandler GetProviderLocationsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetProviderLocationsCompleted(object value0, GetProviderLocationsCompletedEventArgs value1) {
            GetProviderLocationsCompletedEventHandler e = null;
            e = this.GetProviderLocationsCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event LocatePatientsCompletedEventHandler LocatePatientsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_LocatePatientsCompleted(object value0, LocatePatientsCompletedEventArgs value1) {
            LocatePatientsCompletedEventHandler e = null;
            e = this.LocatePatientsCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetPatientsResultListCompletedEventHandler GetPatientsResultListCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetPatientsResultListCompleted(object value0, GetPatientsResultListCompletedEventArgs value1) {
            GetPatientsResultListCompletedEventHandler e = null;
            e = this.GetPatientsResultListCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public event GetPatientsDocumentListCompletedEventHandler GetPatientsDocumentListCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetPatientsDocumentListCompleted(object value0, GetPatientsDocumentListCompletedEventArgs value1) {
            GetPatientsDocumentListCompletedEventHandler e = null;
            e = this.GetPatientsDocumentListCompleted;
            if ((e != null)) {
                e(value0, value1);
            }
        }
        
        public SCIStoreServicesPort() {
            bool useDefaultCredentialsSetExplicitly = false;
            try {
                this.Url = "https://203.0.113.10/StoreWS/Store81/SCIStoreServices.asmx";
                useDefaultCredentialsSetExplicitly = true;
            }
            finally {
                if ((useDefaultCredentialsSetExplicitly == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        public Credentials UserCredentials {
            get {
                Credentials e = this.userCredentialsField;
                return e;
            }
            set {
                this.userCredentialsField = value;
            }
        }
        #region LOGIN 

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:loginIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public LoginTokenResponse Login([System.Xml.Serialization.XmlElementAttribute("Login", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] Login Login1) {
            object[] results = this.Invoke("Login", new object[] {
                        Login1});
            LoginTokenResponse e = ((LoginTokenResponse)(results[0]));
            return e;
        }

        public System.IAsyncResult BeginLogin(Login Login1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("Login", new object[] {
                        Login1}, callback, asyncState);
            return e;
        }

        public LoginTokenResponse EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            LoginTokenResponse e = ((LoginTokenResponse)(results[0]));
            return e;
        }
        
        public void LoginAsync(Login Login1, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        Login1}, this.LoginOperationCompleted, userState);
        }
        
        public void LoginAsync(Login Login1) {
            this.LoginAsync(Login1, null);
        }
        
        private void OnLoginOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion
        #region LOGOUT 

        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:logoutIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LogoutResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public System.Xml.XmlElement Logout([System.Xml.Serialization.XmlElementAttribute("Logout", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] Logout Logout1) {
            object[] results = this.Invoke("Logout", new object[] {
                        Logout1});
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginLogout(Logout Logout1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("Logout", new object[] {
                        Logout1}, callback, asyncState);
            return e;
        }
        
        public System.Xml.XmlElement EndLogout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public void LogoutAsync(Logout Logout1, object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[] {
                        Logout1}, this.LogoutOperationCompleted, userState);
        }
        
        public void LogoutAsync(Logout Logout1) {
            this.LogoutAsync(Logout1, null);
        }
        
        private void OnLogoutOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_LogoutCompleted(this, new LogoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion
        #region SUBSCTIPTION 

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getNotificationsIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetNotificationsResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetNotificationsResponse GetNotifications([System.Xml.Serialization.XmlElementAttribute("GetNotifications", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetNotifications GetNotifications1) {
            object[] results = this.Invoke("GetNotifications", new object[] {
                        GetNotifications1});
            GetNotificationsResponse e = ((GetNotificationsResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetNotifications(GetNotifications GetNotifications1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetNotifications", new object[] {
                        GetNotifications1}, callback, asyncState);
            return e;
        }
        
        public GetNotificationsResponse EndGetNotifications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetNotificationsResponse e = ((GetNotificationsResponse)(results[0]));
            return e;
        }
        
        public void GetNotificationsAsync(GetNotifications GetNotifications1, object userState) {
            if ((this.GetNotificationsOperationCompleted == null)) {
                this.GetNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationsOperationCompleted);
            }
            this.InvokeAsync("GetNotifications", new object[] {
                        GetNotifications1}, this.GetNotificationsOperationCompleted, userState);
        }
        
        public void GetNotificationsAsync(GetNotifications GetNotifications1) {
            this.GetNotificationsAsync(GetNotifications1, null);
        }
        
        private void OnGetNotificationsOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetNotificationsCompleted(this, new GetNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:deleteSubscriptionIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSubscriptionResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public System.Xml.XmlElement DeleteSubscription([System.Xml.Serialization.XmlElementAttribute("DeleteSubscription", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] DeleteSubscription DeleteSubscription1) {
            object[] results = this.Invoke("DeleteSubscription", new object[] {
                        DeleteSubscription1});
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginDeleteSubscription(DeleteSubscription DeleteSubscription1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("DeleteSubscription", new object[] {
                        DeleteSubscription1}, callback, asyncState);
            return e;
        }
        
        public System.Xml.XmlElement EndDeleteSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public void DeleteSubscriptionAsync(DeleteSubscription DeleteSubscription1, object userState) {
            if ((this.DeleteSubscriptionOperationCompleted == null)) {
                this.DeleteSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSubscriptionOperationCompleted);
            }
            this.InvokeAsync("DeleteSubscription", new object[] {
                        DeleteSubscription1}, this.DeleteSubscriptionOperationCompleted, userState);
        }
        
        public void DeleteSubscriptionAsync(DeleteSubscription DeleteSubscription1) {
            this.DeleteSubscriptionAsync(DeleteSubscription1, null);
        }
        
        private void OnDeleteSubscriptionOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_DeleteSubscriptionCompleted(this, new DeleteSubscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:unSubscribeToStoreIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnSubscribeToStoreResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public System.Xml.XmlElement UnSubscribeToStore([System.Xml.Serialization.XmlElementAttribute("UnSubscribeToStore", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] System.Xml.XmlElement UnSubscribeToStore1) {
            object[] results = this.Invoke("UnSubscribeToStore", new object[] {
                        UnSubscribeToStore1});
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginUnSubscribeToStore(System.Xml.XmlElement UnSubscribeToStore1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("UnSubscribeToStore", new object[] {
                        UnSubscribeToStore1}, callback, asyncState);
            return e;
        }
        
        public System.Xml.XmlElement EndUnSubscribeToStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public void UnSubscribeToStoreAsync(System.Xml.XmlElement UnSubscribeToStore1, object userState) {
            if ((this.UnSubscribeToStoreOperationCompleted == null)) {
                this.UnSubscribeToStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnSubscribeToStoreOperationCompleted);
            }
            this.InvokeAsync("UnSubscribeToStore", new object[] {
                        UnSubscribeToStore1}, this.UnSubscribeToStoreOperationCompleted, userState);
        }
        
        public void UnSubscribeToStoreAsync(System.Xml.XmlElement UnSubscribeToStore1) {
            this.UnSubscribeToStoreAsync(UnSubscribeToStore1, null);
        }
        
        private void OnUnSubscribeToStoreOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_UnSubscribeToStoreCompleted(this, new UnSubscribeToStoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion
        #region BREAK GLASS 

        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:breakGlassIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BreakGlassResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public BreakGlassResponse BreakGlass([System.Xml.Serialization.XmlElementAttribute("BreakGlass", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] BreakGlassInfo BreakGlass1) {
            object[] results = this.Invoke("BreakGlass", new object[] {
                        BreakGlass1});
            BreakGlassResponse e = ((BreakGlassResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginBreakGlass(BreakGlassInfo BreakGlass1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("BreakGlass", new object[] {
                        BreakGlass1}, callback, asyncState);
            return e;
        }
        
        public BreakGlassResponse EndBreakGlass(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            BreakGlassResponse e = ((BreakGlassResponse)(results[0]));
            return e;
        }
        
        public void BreakGlassAsync(BreakGlassInfo BreakGlass1, object userState) {
            if ((this.BreakGlassOperationCompleted == null)) {
                this.BreakGlassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBreakGlassOperationCompleted);
            }
            this.InvokeAsync("BreakGlass", new object[] {
                        BreakGlass1}, this.BreakGlassOperationCompleted, userState);
        }
        
        public void BreakGlassAsync(BreakGlassInfo BreakGlass1) {
            this.BreakGlassAsync(BreakGlass1, null);
        }
        
        private void OnBreakGlassOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_BreakGlassCompleted(this, new BreakGlassCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getBreakGlassTypesIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBreakGlassTypesResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetBreakGlassTypesResponse GetBreakGlassTypes([System.Xml.Serialization.XmlElementAttribute("GetBreakGlassTypes", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] System.Xml.XmlElement GetBreakGlassTypes1) {
            object[] results = this.Invoke("GetBreakGlassTypes", new object[] {
                        GetBreakGlassTypes1});
            GetBreakGlassTypesResponse e = ((GetBreakGlassTypesResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetBreakGlassTypes(System.Xml.XmlElement GetBreakGlassTypes1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetBreakGlassTypes", new object[] {
                        GetBreakGlassTypes1}, callback, asyncState);
            return e;
        }
        
        public GetBreakGlassTypesResponse EndGetBreakGlassTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetBreakGlassTypesResponse e = ((GetBreakGlassTypesResponse)(results[0]));
            return e;
        }
        
        public void GetBreakGlassTypesAsync(System.Xml.XmlElement GetBreakGlassTypes1, object userState) {
            if ((this.GetBreakGlassTypesOperationCompleted == null)) {
                this.GetBreakGlassTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBreakGlassTypesOperationCompleted);
            }
            this.InvokeAsync("GetBreakGlassTypes", new object[] {
                        GetBreakGlassTypes1}, this.GetBreakGlassTypesOperationCompleted, userState);
        }
        
        public void GetBreakGlassTypesAsync(System.Xml.XmlElement GetBreakGlassTypes1) {
            this.GetBreakGlassTypesAsync(GetBreakGlassTypes1, null);
        }
        
        private void OnGetBreakGlassTypesOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetBreakGlassTypesCompleted(this, new GetBreakGlassTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion

        #region patientlookup 
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findADTIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindADTresponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindADTresponse FindADT([System.Xml.Serialization.XmlElementAttribute("FindADT", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindADTcriteria FindADT1) {
            object[] results = this.Invoke("FindADT", new object[] {
                        FindADT1});
            FindADTresponse e = ((FindADTresponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindADT(FindADTcriteria FindADT1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindADT", new object[] {
                        FindADT1}, callback, asyncState);
            return e;
        }
        
        public FindADTresponse EndFindADT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindADTresponse e = ((FindADTresponse)(results[0]));
            return e;
        }
        
        public void FindADTAsync(FindADTcriteria FindADT1, object userState) {
            if ((this.FindADTOperationCompleted == null)) {
                this.FindADTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindADTOperationCompleted);
            }
            this.InvokeAsync("FindADT", new object[] {
                        FindADT1}, this.FindADTOperationCompleted, userState);
        }
        
        public void FindADTAsync(FindADTcriteria FindADT1) {
            this.FindADTAsync(FindADT1, null);
        }
        
        private void OnFindADTOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindADTCompleted(this, new FindADTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getADTIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetADTResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetADTResponse GetADT([System.Xml.Serialization.XmlElementAttribute("GetADT", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetADT GetADT1) {
            object[] results = this.Invoke("GetADT", new object[] {
                        GetADT1});
            GetADTResponse e = ((GetADTResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetADT(GetADT GetADT1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetADT", new object[] {
                        GetADT1}, callback, asyncState);
            return e;
        }
        
        public GetADTResponse EndGetADT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetADTResponse e = ((GetADTResponse)(results[0]));
            return e;
        }
        
        public void GetADTAsync(GetADT GetADT1, object userState) {
            if ((this.GetADTOperationCompleted == null)) {
                this.GetADTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetADTOperationCompleted);
            }
            this.InvokeAsync("GetADT", new object[] {
                        GetADT1}, this.GetADTOperationCompleted, userState);
        }
        
        public void GetADTAsync(GetADT GetADT1) {
            this.GetADTAsync(GetADT1, null);
        }
        
        private void OnGetADTOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetADTCompleted(this, new GetADTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findPatientIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindPatientResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindPatientResponse FindPatient([System.Xml.Serialization.XmlElementAttribute("FindPatient", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindPatientCriteria FindPatient1) {
            object[] results = this.Invoke("FindPatient", new object[] {
                        FindPatient1});
            FindPatientResponse e = ((FindPatientResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindPatient(FindPatientCriteria FindPatient1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindPatient", new object[] {
                        FindPatient1}, callback, asyncState);
            return e;
        }
        
        public FindPatientResponse EndFindPatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindPatientResponse e = ((FindPatientResponse)(results[0]));
            return e;
        }
        
        public void FindPatientAsync(FindPatientCriteria FindPatient1, object userState) {
            if ((this.FindPatientOperationCompleted == null)) {
                this.FindPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindPatientOperationCompleted);
            }
            this.InvokeAsync("FindPatient", new object[] {
                        FindPatient1}, this.FindPatientOperationCompleted, userState);
        }
        
        public void FindPatientAsync(FindPatientCriteria FindPatient1) {
            this.FindPatientAsync(FindPatient1, null);
        }
        
        private void OnFindPatientOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindPatientCompleted(this, new FindPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getPatientIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPatientResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetPatientResponse GetPatient([System.Xml.Serialization.XmlElementAttribute("GetPatient", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetPatient GetPatient1) {
            object[] results = this.Invoke("GetPatient", new object[] {
                        GetPatient1});
            GetPatientResponse e = ((GetPatientResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetPatient(GetPatient GetPatient1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetPatient", new object[] {
                        GetPatient1}, callback, asyncState);
            return e;
        }
        
        public GetPatientResponse EndGetPatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetPatientResponse e = ((GetPatientResponse)(results[0]));
            return e;
        }
        
        public void GetPatientAsync(GetPatient GetPatient1, object userState) {
            if ((this.GetPatientOperationCompleted == null)) {
                this.GetPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientOperationCompleted);
            }
            this.InvokeAsync("GetPatient", new object[] {
                        GetPatient1}, this.GetPatientOperationCompleted, userState);
        }
        
        public void GetPatientAsync(GetPatient GetPatient1) {
            this.GetPatientAsync(GetPatient1, null);
        }
        
        private void OnGetPatientOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetPatientCompleted(this, new GetPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion

        #region RESULTS 

        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findResultIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindResultResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindResultResponse FindResult([System.Xml.Serialization.XmlElementAttribute("FindResult", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindResultCriteria FindResult1) {
            object[] results = this.Invoke("FindResult", new object[] {
                        FindResult1});
            FindResultResponse e = ((FindResultResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindResult(FindResultCriteria FindResult1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindResult", new object[] {
                        FindResult1}, callback, asyncState);
            return e;
        }
        
        public FindResultResponse EndFindResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindResultResponse e = ((FindResultResponse)(results[0]));
            return e;
        }
        
        public void FindResultAsync(FindResultCriteria FindResult1, object userState) {
            if ((this.FindResultOperationCompleted == null)) {
                this.FindResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindResultOperationCompleted);
            }
            this.InvokeAsync("FindResult", new object[] {
                        FindResult1}, this.FindResultOperationCompleted, userState);
        }
        
        public void FindResultAsync(FindResultCriteria FindResult1) {
            this.FindResultAsync(FindResult1, null);
        }
        
        private void OnFindResultOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindResultCompleted(this, new FindResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getResultIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetResultResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetResultResponse GetResult([System.Xml.Serialization.XmlElementAttribute("GetResult", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetResult GetResult1) {
            object[] results = this.Invoke("GetResult", new object[] {
                        GetResult1});
            GetResultResponse e = ((GetResultResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetResult(GetResult GetResult1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetResult", new object[] {
                        GetResult1}, callback, asyncState);
            return e;
        }
        
        public GetResultResponse EndGetResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetResultResponse e = ((GetResultResponse)(results[0]));
            return e;
        }
        
        public void GetResultAsync(GetResult GetResult1, object userState) {
            if ((this.GetResultOperationCompleted == null)) {
                this.GetResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultOperationCompleted);
            }
            this.InvokeAsync("GetResult", new object[] {
                        GetResult1}, this.GetResultOperationCompleted, userState);
        }
        
        public void GetResultAsync(GetResult GetResult1) {
            this.GetResultAsync(GetResult1, null);
        }
        
        private void OnGetResultOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetResultCompleted(this, new GetResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion

        #region DOCUMENTS 
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findDocumentIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindDocumentResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindDocumentResponse FindDocument([System.Xml.Serialization.XmlElementAttribute("FindDocument", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindDocumentCriteria FindDocument1) {
            object[] results = this.Invoke("FindDocument", new object[] {
                        FindDocument1});
            FindDocumentResponse e = ((FindDocumentResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindDocument(FindDocumentCriteria FindDocument1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindDocument", new object[] {
                        FindDocument1}, callback, asyncState);
            return e;
        }
        
        public FindDocumentResponse EndFindDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindDocumentResponse e = ((FindDocumentResponse)(results[0]));
            return e;
        }
        
        public void FindDocumentAsync(FindDocumentCriteria FindDocument1, object userState) {
            if ((this.FindDocumentOperationCompleted == null)) {
                this.FindDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDocumentOperationCompleted);
            }
            this.InvokeAsync("FindDocument", new object[] {
                        FindDocument1}, this.FindDocumentOperationCompleted, userState);
        }
        
        public void FindDocumentAsync(FindDocumentCriteria FindDocument1) {
            this.FindDocumentAsync(FindDocument1, null);
        }
        
        private void OnFindDocumentOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindDocumentCompleted(this, new FindDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getDocumentIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetDocumentResponse GetDocument([System.Xml.Serialization.XmlElementAttribute("GetDocument", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetDocument GetDocument1) {
            object[] results = this.Invoke("GetDocument", new object[] {
                        GetDocument1});
            GetDocumentResponse e = ((GetDocumentResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetDocument(GetDocument GetDocument1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetDocument", new object[] {
                        GetDocument1}, callback, asyncState);
            return e;
        }
        
        public GetDocumentResponse EndGetDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetDocumentResponse e = ((GetDocumentResponse)(results[0]));
            return e;
        }
        
        public void GetDocumentAsync(GetDocument GetDocument1, object userState) {
            if ((this.GetDocumentOperationCompleted == null)) {
                this.GetDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentOperationCompleted);
            }
            this.InvokeAsync("GetDocument", new object[] {
                        GetDocument1}, this.GetDocumentOperationCompleted, userState);
        }
        
        public void GetDocumentAsync(GetDocument GetDocument1) {
            this.GetDocumentAsync(GetDocument1, null);
        }
        
        private void OnGetDocumentOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetDocumentCompleted(this, new GetDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getDocumentStylesheetIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentStylesheetResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetDocumentStylesheetResponse GetDocumentStylesheet([System.Xml.Serialization.XmlElementAttribute("GetDocumentStylesheet", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetDocumentStylesheet GetDocumentStylesheet1) {
            object[] results = this.Invoke("GetDocumentStylesheet", new object[] {
                        GetDocumentStylesheet1});
            GetDocumentStylesheetResponse e = ((GetDocumentStylesheetResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetDocumentStylesheet(GetDocumentStylesheet GetDocumentStylesheet1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetDocumentStylesheet", new object[] {
                        GetDocumentStylesheet1}, callback, asyncState);
            return e;
        }
        
        public GetDocumentStylesheetResponse EndGetDocumentStylesheet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetDocumentStylesheetResponse e = ((GetDocumentStylesheetResponse)(results[0]));
            return e;
        }
        
        public void GetDocumentStylesheetAsync(GetDocumentStylesheet GetDocumentStylesheet1, object userState) {
            if ((this.GetDocumentStylesheetOperationCompleted == null)) {
                this.GetDocumentStylesheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentStylesheetOperationCompleted);
            }
            this.InvokeAsync("GetDocumentStylesheet", new object[] {
                        GetDocumentStylesheet1}, this.GetDocumentStylesheetOperationCompleted, userState);
        }
        
        public void GetDocumentStylesheetAsync(GetDocumentStylesheet GetDocumentStylesheet1) {
            this.GetDocumentStylesheetAsync(GetDocumentStylesheet1, null);
        }
        
        private void OnGetDocumentStylesheetOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetDocumentStylesheetCompleted(this, new GetDocumentStylesheetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findTreatmentLogIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindTreatmentLogResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindTreatmentLogResponse FindTreatmentLog([System.Xml.Serialization.XmlElementAttribute("FindTreatmentLog", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindTreatmentLogCriteria FindTreatmentLog1) {
            object[] results = this.Invoke("FindTreatmentLog", new object[] {
                        FindTreatmentLog1});
            FindTreatmentLogResponse e = ((FindTreatmentLogResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindTreatmentLog(FindTreatmentLogCriteria FindTreatmentLog1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindTreatmentLog", new object[] {
                        FindTreatmentLog1}, callback, asyncState);
            return e;
        }
        
        public FindTreatmentLogResponse EndFindTreatmentLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindTreatmentLogResponse e = ((FindTreatmentLogResponse)(results[0]));
            return e;
        }
        
        public void FindTreatmentLogAsync(FindTreatmentLogCriteria FindTreatmentLog1, object userState) {
            if ((this.FindTreatmentLogOperationCompleted == null)) {
                this.FindTreatmentLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindTreatmentLogOperationCompleted);
            }
            this.InvokeAsync("FindTreatmentLog", new object[] {
                        FindTreatmentLog1}, this.FindTreatmentLogOperationCompleted, userState);
        }
        
        public void FindTreatmentLogAsync(FindTreatmentLogCriteria FindTreatmentLog1) {
            this.FindTreatmentLogAsync(FindTreatmentLog1, null);
        }
        
        private void OnFindTreatmentLogOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindTreatmentLogCompleted(this, new FindTreatmentLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getTreatmentLogIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTreatmentLogResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetTreatmentLogResponse GetTreatmentLog([System.Xml.Serialization.XmlElementAttribute("GetTreatmentLog", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetTreatmentLog GetTreatmentLog1) {
            object[] results = this.Invoke("GetTreatmentLog", new object[] {
                        GetTreatmentLog1});
            GetTreatmentLogResponse e = ((GetTreatmentLogResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetTreatmentLog(GetTreatmentLog GetTreatmentLog1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetTreatmentLog", new object[] {
                        GetTreatmentLog1}, callback, asyncState);
            return e;
        }
        
        public GetTreatmentLogResponse EndGetTreatmentLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetTreatmentLogResponse e = ((GetTreatmentLogResponse)(results[0]));
            return e;
        }
        
        public void GetTreatmentLogAsync(GetTreatmentLog GetTreatmentLog1, object userState) {
            if ((this.GetTreatmentLogOperationCompleted == null)) {
                this.GetTreatmentLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTreatmentLogOperationCompleted);
            }
            this.InvokeAsync("GetTreatmentLog", new object[] {
                        GetTreatmentLog1}, this.GetTreatmentLogOperationCompleted, userState);
        }
        
        public void GetTreatmentLogAsync(GetTreatmentLog GetTreatmentLog1) {
            this.GetTreatmentLogAsync(GetTreatmentLog1, null);
        }
        
        private void OnGetTreatmentLogOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetTreatmentLogCompleted(this, new GetTreatmentLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }

        #region merge 
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findMergeIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindMergeResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindMergeResponse FindMerge([System.Xml.Serialization.XmlElementAttribute("FindMerge", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindMerge FindMerge1) {
            object[] results = this.Invoke("FindMerge", new object[] {
                        FindMerge1});
            FindMergeResponse e = ((FindMergeResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindMerge(FindMerge FindMerge1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindMerge", new object[] {
                        FindMerge1}, callback, asyncState);
            return e;
        }
        
        public FindMergeResponse EndFindMerge(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindMergeResponse e = ((FindMergeResponse)(results[0]));
            return e;
        }
        
        public void FindMergeAsync(FindMerge FindMerge1, object userState) {
            if ((this.FindMergeOperationCompleted == null)) {
                this.FindMergeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindMergeOperationCompleted);
            }
            this.InvokeAsync("FindMerge", new object[] {
                        FindMerge1}, this.FindMergeOperationCompleted, userState);
        }
        
        public void FindMergeAsync(FindMerge FindMerge1) {
            this.FindMergeAsync(FindMerge1, null);
        }
        
        private void OnFindMergeOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindMergeCompleted(this, new FindMergeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:mergePatientIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MergePatientResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public System.Xml.XmlElement MergePatient([System.Xml.Serialization.XmlElementAttribute("MergePatient", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] MergePatient MergePatient1) {
            object[] results = this.Invoke("MergePatient", new object[] {
                        MergePatient1});
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginMergePatient(MergePatient MergePatient1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("MergePatient", new object[] {
                        MergePatient1}, callback, asyncState);
            return e;
        }
        
        public System.Xml.XmlElement EndMergePatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public void MergePatientAsync(MergePatient MergePatient1, object userState) {
            if ((this.MergePatientOperationCompleted == null)) {
                this.MergePatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMergePatientOperationCompleted);
            }
            this.InvokeAsync("MergePatient", new object[] {
                        MergePatient1}, this.MergePatientOperationCompleted, userState);
        }
        
        public void MergePatientAsync(MergePatient MergePatient1) {
            this.MergePatientAsync(MergePatient1, null);
        }
        
        private void OnMergePatientOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_MergePatientCompleted(this, new MergePatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:unMergePatientIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("UnMergePatientResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public System.Xml.XmlElement UnMergePatient([System.Xml.Serialization.XmlElementAttribute("UnMergePatient", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] UnMergePatient UnMergePatient1) {
            object[] results = this.Invoke("UnMergePatient", new object[] {
                        UnMergePatient1});
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginUnMergePatient(UnMergePatient UnMergePatient1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("UnMergePatient", new object[] {
                        UnMergePatient1}, callback, asyncState);
            return e;
        }
        
        public System.Xml.XmlElement EndUnMergePatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public void UnMergePatientAsync(UnMergePatient UnMergePatient1, object userState) {
            if ((this.UnMergePatientOperationCompleted == null)) {
                this.UnMergePatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnMergePatientOperationCompleted);
            }
            this.InvokeAsync("UnMergePatient", new object[] {
                        UnMergePatient1}, this.UnMergePatientOperationCompleted, userState);
        }
        
        public void UnMergePatientAsync(UnMergePatient UnMergePatient1) {
            this.UnMergePatientAsync(UnMergePatient1, null);
        }
        
        private void OnUnMergePatientOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_UnMergePatientCompleted(this, new UnMergePatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion

        #region msgqueue 

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:messageQueueCountIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("MessageQueueCountResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public MessageQueueCountResponse MessageQueueCount([System.Xml.Serialization.XmlElementAttribute("MessageQueueCount", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] MessageQueueCount MessageQueueCount1) {
            object[] results = this.Invoke("MessageQueueCount", new object[] {
                        MessageQueueCount1});
            MessageQueueCountResponse e = ((MessageQueueCountResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginMessageQueueCount(MessageQueueCount MessageQueueCount1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("MessageQueueCount", new object[] {
                        MessageQueueCount1}, callback, asyncState);
            return e;
        }
        
        public MessageQueueCountResponse EndMessageQueueCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            MessageQueueCountResponse e = ((MessageQueueCountResponse)(results[0]));
            return e;
        }
        
        public void MessageQueueCountAsync(MessageQueueCount MessageQueueCount1, object userState) {
            if ((this.MessageQueueCountOperationCompleted == null)) {
                this.MessageQueueCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageQueueCountOperationCompleted);
            }
            this.InvokeAsync("MessageQueueCount", new object[] {
                        MessageQueueCount1}, this.MessageQueueCountOperationCompleted, userState);
        }
        
        public void MessageQueueCountAsync(MessageQueueCount MessageQueueCount1) {
            this.MessageQueueCountAsync(MessageQueueCount1, null);
        }
        
        private void OnMessageQueueCountOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_MessageQueueCountCompleted(this, new MessageQueueCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:messageQueueDeleteIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("MessageQueueDeleteResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public MessageQueueDeleteResponse MessageQueueDelete([System.Xml.Serialization.XmlElementAttribute("MessageQueueDelete", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] MessageQueueDelete MessageQueueDelete1) {
            object[] results = this.Invoke("MessageQueueDelete", new object[] {
                        MessageQueueDelete1});
            MessageQueueDeleteResponse e = ((MessageQueueDeleteResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginMessageQueueDelete(MessageQueueDelete MessageQueueDelete1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("MessageQueueDelete", new object[] {
                        MessageQueueDelete1}, callback, asyncState);
            return e;
        }
        
        public MessageQueueDeleteResponse EndMessageQueueDelete(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            MessageQueueDeleteResponse e = ((MessageQueueDeleteResponse)(results[0]));
            return e;
        }
        
        public void MessageQueueDeleteAsync(MessageQueueDelete MessageQueueDelete1, object userState) {
            if ((this.MessageQueueDeleteOperationCompleted == null)) {
                this.MessageQueueDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageQueueDeleteOperationCompleted);
            }
            this.InvokeAsync("MessageQueueDelete", new object[] {
                        MessageQueueDelete1}, this.MessageQueueDeleteOperationCompleted, userState);
        }
        
        public void MessageQueueDeleteAsync(MessageQueueDelete MessageQueueDelete1) {
            this.MessageQueueDeleteAsync(MessageQueueDelete1, null);
        }
        
        private void OnMessageQueueDeleteOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_MessageQueueDeleteCompleted(this, new MessageQueueDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:messageQueuePeekIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("MessageQueuePeekResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public MessageQueuePeekResponse MessageQueuePeek([System.Xml.Serialization.XmlElementAttribute("MessageQueuePeek", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] MessageQueuePeek MessageQueuePeek1) {
            object[] results = this.Invoke("MessageQueuePeek", new object[] {
                        MessageQueuePeek1});
            MessageQueuePeekResponse e = ((MessageQueuePeekResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginMessageQueuePeek(MessageQueuePeek MessageQueuePeek1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("MessageQueuePeek", new object[] {
                        MessageQueuePeek1}, callback, asyncState);
            return e;
        }
        
        public MessageQueuePeekResponse EndMessageQueuePeek(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            MessageQueuePeekResponse e = ((MessageQueuePeekResponse)(results[0]));
            return e;
        }
        
        public void MessageQueuePeekAsync(MessageQueuePeek MessageQueuePeek1, object userState) {
            if ((this.MessageQueuePeekOperationCompleted == null)) {
                this.MessageQueuePeekOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageQueuePeekOperationCompleted);
            }
            this.InvokeAsync("MessageQueuePeek", new object[] {
                        MessageQueuePeek1}, this.MessageQueuePeekOperationCompleted, userState);
        }
        
        public void MessageQueuePeekAsync(MessageQueuePeek MessageQueuePeek1) {
            this.MessageQueuePeekAsync(MessageQueuePeek1, null);
        }
        
        private void OnMessageQueuePeekOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_MessageQueuePeekCompleted(this, new MessageQueuePeekCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion
        #region misc 

        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findHCPIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindHCPResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindHCPResponse FindHCP([System.Xml.Serialization.XmlElementAttribute("FindHCP", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindHCPcriteria FindHCP1) {
            object[] results = this.Invoke("FindHCP", new object[] {
                        FindHCP1});
            FindHCPResponse e = ((FindHCPResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindHCP(FindHCPcriteria FindHCP1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindHCP", new object[] {
                        FindHCP1}, callback, asyncState);
            return e;
        }
        
        public FindHCPResponse EndFindHCP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindHCPResponse e = ((FindHCPResponse)(results[0]));
            return e;
        }
        
        public void FindHCPAsync(FindHCPcriteria FindHCP1, object userState) {
            if ((this.FindHCPOperationCompleted == null)) {
                this.FindHCPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindHCPOperationCompleted);
            }
            this.InvokeAsync("FindHCP", new object[] {
                        FindHCP1}, this.FindHCPOperationCompleted, userState);
        }
        
        public void FindHCPAsync(FindHCPcriteria FindHCP1) {
            this.FindHCPAsync(FindHCP1, null);
        }
        
        private void OnFindHCPOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindHCPCompleted(this, new FindHCPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findOrganisationIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindOrganisationResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindOrganisationResponse FindOrganisation([System.Xml.Serialization.XmlElementAttribute("FindOrganisation", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindOrganisationCriteria FindOrganisation1) {
            object[] results = this.Invoke("FindOrganisation", new object[] {
                        FindOrganisation1});
            FindOrganisationResponse e = ((FindOrganisationResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindOrganisation(FindOrganisationCriteria FindOrganisation1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindOrganisation", new object[] {
                        FindOrganisation1}, callback, asyncState);
            return e;
        }
        
        public FindOrganisationResponse EndFindOrganisation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindOrganisationResponse e = ((FindOrganisationResponse)(results[0]));
            return e;
        }
        
        public void FindOrganisationAsync(FindOrganisationCriteria FindOrganisation1, object userState) {
            if ((this.FindOrganisationOperationCompleted == null)) {
                this.FindOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindOrganisationOperationCompleted);
            }
            this.InvokeAsync("FindOrganisation", new object[] {
                        FindOrganisation1}, this.FindOrganisationOperationCompleted, userState);
        }
        
        public void FindOrganisationAsync(FindOrganisationCriteria FindOrganisation1) {
            this.FindOrganisationAsync(FindOrganisation1, null);
        }
        
        private void OnFindOrganisationOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindOrganisationCompleted(this, new FindOrganisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getWebTimeoutIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetWebTimeoutResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetWebTimeoutResponse GetWebTimeout([System.Xml.Serialization.XmlElementAttribute("GetWebTimeout", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] System.Xml.XmlElement GetWebTimeout1) {
            object[] results = this.Invoke("GetWebTimeout", new object[] {
                        GetWebTimeout1});
            GetWebTimeoutResponse e = ((GetWebTimeoutResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetWebTimeout(System.Xml.XmlElement GetWebTimeout1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetWebTimeout", new object[] {
                        GetWebTimeout1}, callback, asyncState);
            return e;
        }
        
        public GetWebTimeoutResponse EndGetWebTimeout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetWebTimeoutResponse e = ((GetWebTimeoutResponse)(results[0]));
            return e;
        }
        
        public void GetWebTimeoutAsync(System.Xml.XmlElement GetWebTimeout1, object userState) {
            if ((this.GetWebTimeoutOperationCompleted == null)) {
                this.GetWebTimeoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebTimeoutOperationCompleted);
            }
            this.InvokeAsync("GetWebTimeout", new object[] {
                        GetWebTimeout1}, this.GetWebTimeoutOperationCompleted, userState);
        }
        
        public void GetWebTimeoutAsync(System.Xml.XmlElement GetWebTimeout1) {
            this.GetWebTimeoutAsync(GetWebTimeout1, null);
        }
        
        private void OnGetWebTimeoutOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetWebTimeoutCompleted(this, new GetWebTimeoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getInterfaceStatusIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceStatusResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetInterfaceStatusResponse GetInterfaceStatus([System.Xml.Serialization.XmlElementAttribute("GetInterfaceStatus", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetInterfaceStatus GetInterfaceStatus1) {
            object[] results = this.Invoke("GetInterfaceStatus", new object[] {
                        GetInterfaceStatus1});
            GetInterfaceStatusResponse e = ((GetInterfaceStatusResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetInterfaceStatus(GetInterfaceStatus GetInterfaceStatus1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetInterfaceStatus", new object[] {
                        GetInterfaceStatus1}, callback, asyncState);
            return e;
        }
        
        public GetInterfaceStatusResponse EndGetInterfaceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetInterfaceStatusResponse e = ((GetInterfaceStatusResponse)(results[0]));
            return e;
        }
        
        public void GetInterfaceStatusAsync(GetInterfaceStatus GetInterfaceStatus1, object userState) {
            if ((this.GetInterfaceStatusOperationCompleted == null)) {
                this.GetInterfaceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceStatusOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceStatus", new object[] {
                        GetInterfaceStatus1}, this.GetInterfaceStatusOperationCompleted, userState);
        }
        
        public void GetInterfaceStatusAsync(GetInterfaceStatus GetInterfaceStatus1) {
            this.GetInterfaceStatusAsync(GetInterfaceStatus1, null);
        }
        
        private void OnGetInterfaceStatusOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetInterfaceStatusCompleted(this, new GetInterfaceStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion

        #region audit 

        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findBreakGlassAuditIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindBreakGlassAuditResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindBreakGlassAuditResponse FindBreakGlassAudit([System.Xml.Serialization.XmlElementAttribute("FindBreakGlassAudit", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindBreakGlassAuditCriteria FindBreakGlassAudit1) {
            object[] results = this.Invoke("FindBreakGlassAudit", new object[] {
                        FindBreakGlassAudit1});
            FindBreakGlassAuditResponse e = ((FindBreakGlassAuditResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindBreakGlassAudit(FindBreakGlassAuditCriteria FindBreakGlassAudit1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindBreakGlassAudit", new object[] {
                        FindBreakGlassAudit1}, callback, asyncState);
            return e;
        }
        
        public FindBreakGlassAuditResponse EndFindBreakGlassAudit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindBreakGlassAuditResponse e = ((FindBreakGlassAuditResponse)(results[0]));
            return e;
        }
        
        public void FindBreakGlassAuditAsync(FindBreakGlassAuditCriteria FindBreakGlassAudit1, object userState) {
            if ((this.FindBreakGlassAuditOperationCompleted == null)) {
                this.FindBreakGlassAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindBreakGlassAuditOperationCompleted);
            }
            this.InvokeAsync("FindBreakGlassAudit", new object[] {
                        FindBreakGlassAudit1}, this.FindBreakGlassAuditOperationCompleted, userState);
        }
        
        public void FindBreakGlassAuditAsync(FindBreakGlassAuditCriteria FindBreakGlassAudit1) {
            this.FindBreakGlassAuditAsync(FindBreakGlassAudit1, null);
        }
        
        private void OnFindBreakGlassAuditOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindBreakGlassAuditCompleted(this, new FindBreakGlassAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findPatientConsentAuditIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindPatientConsentAuditResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindPatientConsentAuditResponse FindPatientConsentAudit([System.Xml.Serialization.XmlElementAttribute("FindPatientConsentAudit", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] PatientConsentAuditCriteria FindPatientConsentAudit1) {
            object[] results = this.Invoke("FindPatientConsentAudit", new object[] {
                        FindPatientConsentAudit1});
            FindPatientConsentAuditResponse e = ((FindPatientConsentAuditResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindPatientConsentAudit(PatientConsentAuditCriteria FindPatientConsentAudit1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindPatientConsentAudit", new object[] {
                        FindPatientConsentAudit1}, callback, asyncState);
            return e;
        }
        
        public FindPatientConsentAuditResponse EndFindPatientConsentAudit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindPatientConsentAuditResponse e = ((FindPatientConsentAuditResponse)(results[0]));
            return e;
        }
        
        public void FindPatientConsentAuditAsync(PatientConsentAuditCriteria FindPatientConsentAudit1, object userState) {
            if ((this.FindPatientConsentAuditOperationCompleted == null)) {
                this.FindPatientConsentAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindPatientConsentAuditOperationCompleted);
            }
            this.InvokeAsync("FindPatientConsentAudit", new object[] {
                        FindPatientConsentAudit1}, this.FindPatientConsentAuditOperationCompleted, userState);
        }
        
        public void FindPatientConsentAuditAsync(PatientConsentAuditCriteria FindPatientConsentAudit1) {
            this.FindPatientConsentAuditAsync(FindPatientConsentAudit1, null);
        }
        
        private void OnFindPatientConsentAuditOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindPatientConsentAuditCompleted(this, new FindPatientConsentAuditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getCumulativeReportIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCumulativeReportResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetCumulativeReportResponse GetCumulativeReport([System.Xml.Serialization.XmlElementAttribute("GetCumulativeReport", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] CumulativeReportCriteria GetCumulativeReport1) {
            object[] results = this.Invoke("GetCumulativeReport", new object[] {
                        GetCumulativeReport1});
            GetCumulativeReportResponse e = ((GetCumulativeReportResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetCumulativeReport(CumulativeReportCriteria GetCumulativeReport1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetCumulativeReport", new object[] {
                        GetCumulativeReport1}, callback, asyncState);
            return e;
        }
        
        public GetCumulativeReportResponse EndGetCumulativeReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetCumulativeReportResponse e = ((GetCumulativeReportResponse)(results[0]));
            return e;
        }
        
        public void GetCumulativeReportAsync(CumulativeReportCriteria GetCumulativeReport1, object userState) {
            if ((this.GetCumulativeReportOperationCompleted == null)) {
                this.GetCumulativeReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCumulativeReportOperationCompleted);
            }
            this.InvokeAsync("GetCumulativeReport", new object[] {
                        GetCumulativeReport1}, this.GetCumulativeReportOperationCompleted, userState);
        }
        
        public void GetCumulativeReportAsync(CumulativeReportCriteria GetCumulativeReport1) {
            this.GetCumulativeReportAsync(GetCumulativeReport1, null);
        }
        
        private void OnGetCumulativeReportOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetCumulativeReportCompleted(this, new GetCumulativeReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:findSubscriptionsIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("FindSubscriptionsResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public FindSubscriptionsResponse FindSubscriptions([System.Xml.Serialization.XmlElementAttribute("FindSubscriptions", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] FindSubscriptions FindSubscriptions1) {
            object[] results = this.Invoke("FindSubscriptions", new object[] {
                        FindSubscriptions1});
            FindSubscriptionsResponse e = ((FindSubscriptionsResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginFindSubscriptions(FindSubscriptions FindSubscriptions1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("FindSubscriptions", new object[] {
                        FindSubscriptions1}, callback, asyncState);
            return e;
        }
        
        public FindSubscriptionsResponse EndFindSubscriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            FindSubscriptionsResponse e = ((FindSubscriptionsResponse)(results[0]));
            return e;
        }
        
        public void FindSubscriptionsAsync(FindSubscriptions FindSubscriptions1, object userState) {
            if ((this.FindSubscriptionsOperationCompleted == null)) {
                this.FindSubscriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindSubscriptionsOperationCompleted);
            }
            this.InvokeAsync("FindSubscriptions", new object[] {
                        FindSubscriptions1}, this.FindSubscriptionsOperationCompleted, userState);
        }
        
        public void FindSubscriptionsAsync(FindSubscriptions FindSubscriptions1) {
            this.FindSubscriptionsAsync(FindSubscriptions1, null);
        }
        
        private void OnFindSubscriptionsOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_FindSubscriptionsCompleted(this, new FindSubscriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:addSubscriptionIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddSubscriptionResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public AddSubscriptionResponse AddSubscription([System.Xml.Serialization.XmlElementAttribute("AddSubscription", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] AddSubscription AddSubscription1) {
            object[] results = this.Invoke("AddSubscription", new object[] {
                        AddSubscription1});
            AddSubscriptionResponse e = ((AddSubscriptionResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginAddSubscription(AddSubscription AddSubscription1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("AddSubscription", new object[] {
                        AddSubscription1}, callback, asyncState);
            return e;
        }
        
        public AddSubscriptionResponse EndAddSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            AddSubscriptionResponse e = ((AddSubscriptionResponse)(results[0]));
            return e;
        }
        
        public void AddSubscriptionAsync(AddSubscription AddSubscription1, object userState) {
            if ((this.AddSubscriptionOperationCompleted == null)) {
                this.AddSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSubscriptionOperationCompleted);
            }
            this.InvokeAsync("AddSubscription", new object[] {
                        AddSubscription1}, this.AddSubscriptionOperationCompleted, userState);
        }
        
        public void AddSubscriptionAsync(AddSubscription AddSubscription1) {
            this.AddSubscriptionAsync(AddSubscription1, null);
        }
        
        private void OnAddSubscriptionOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_AddSubscriptionCompleted(this, new AddSubscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:amendSubscriptionIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AmendSubscriptionResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public System.Xml.XmlElement AmendSubscription([System.Xml.Serialization.XmlElementAttribute("AmendSubscription", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] AmendSubscription AmendSubscription1) {
            object[] results = this.Invoke("AmendSubscription", new object[] {
                        AmendSubscription1});
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginAmendSubscription(AmendSubscription AmendSubscription1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("AmendSubscription", new object[] {
                        AmendSubscription1}, callback, asyncState);
            return e;
        }
        
        public System.Xml.XmlElement EndAmendSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            System.Xml.XmlElement e = ((System.Xml.XmlElement)(results[0]));
            return e;
        }
        
        public void AmendSubscriptionAsync(AmendSubscription AmendSubscription1, object userState) {
            if ((this.AmendSubscriptionOperationCompleted == null)) {
                this.AmendSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAmendSubscriptionOperationCompleted);
            }
            this.InvokeAsync("AmendSubscription", new object[] {
                        AmendSubscription1}, this.AmendSubscriptionOperationCompleted, userState);
        }
        
        public void AmendSubscriptionAsync(AmendSubscription AmendSubscription1) {
            this.AmendSubscriptionAsync(AmendSubscription1, null);
        }
        
        private void OnAmendSubscriptionOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_AmendSubscriptionCompleted(this, new AmendSubscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getProviderLocationsIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProviderLocationsResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetProviderLocationsResponse GetProviderLocations([System.Xml.Serialization.XmlElementAttribute("GetProviderLocations", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetProviderLocations GetProviderLocations1) {
            object[] results = this.Invoke("GetProviderLocations", new object[] {
                        GetProviderLocations1});
            GetProviderLocationsResponse e = ((GetProviderLocationsResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetProviderLocations(GetProviderLocations GetProviderLocations1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetProviderLocations", new object[] {
                        GetProviderLocations1}, callback, asyncState);
            return e;
        }
        
        public GetProviderLocationsResponse EndGetProviderLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetProviderLocationsResponse e = ((GetProviderLocationsResponse)(results[0]));
            return e;
        }
        
        public void GetProviderLocationsAsync(GetProviderLocations GetProviderLocations1, object userState) {
            if ((this.GetProviderLocationsOperationCompleted == null)) {
                this.GetProviderLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderLocationsOperationCompleted);
            }
            this.InvokeAsync("GetProviderLocations", new object[] {
                        GetProviderLocations1}, this.GetProviderLocationsOperationCompleted, userState);
        }
        
        public void GetProviderLocationsAsync(GetProviderLocations GetProviderLocations1) {
            this.GetProviderLocationsAsync(GetProviderLocations1, null);
        }
        
        private void OnGetProviderLocationsOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetProviderLocationsCompleted(this, new GetProviderLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion
        #region PLAN B 

        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:locatePatientsIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LocatePatientsResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public LocatePatientsResponse LocatePatients([System.Xml.Serialization.XmlElementAttribute("LocatePatients", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] LocatePatientCriteria LocatePatients1) {
            object[] results = this.Invoke("LocatePatients", new object[] {
                        LocatePatients1});
            LocatePatientsResponse e = ((LocatePatientsResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginLocatePatients(LocatePatientCriteria LocatePatients1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("LocatePatients", new object[] {
                        LocatePatients1}, callback, asyncState);
            return e;
        }
        
        public LocatePatientsResponse EndLocatePatients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            LocatePatientsResponse e = ((LocatePatientsResponse)(results[0]));
            return e;
        }
        
        public void LocatePatientsAsync(LocatePatientCriteria LocatePatients1, object userState) {
            if ((this.LocatePatientsOperationCompleted == null)) {
                this.LocatePatientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocatePatientsOperationCompleted);
            }
            this.InvokeAsync("LocatePatients", new object[] {
                        LocatePatients1}, this.LocatePatientsOperationCompleted, userState);
        }
        
        public void LocatePatientsAsync(LocatePatientCriteria LocatePatients1) {
            this.LocatePatientsAsync(LocatePatients1, null);
        }
        
        private void OnLocatePatientsOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_LocatePatientsCompleted(this, new LocatePatientsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getPatientsResultListIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPatientsResultListResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetPatientsResultListResponse GetPatientsResultList([System.Xml.Serialization.XmlElementAttribute("GetPatientsResultList", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetPatientsResultList GetPatientsResultList1) {
            object[] results = this.Invoke("GetPatientsResultList", new object[] {
                        GetPatientsResultList1});
            GetPatientsResultListResponse e = ((GetPatientsResultListResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetPatientsResultList(GetPatientsResultList GetPatientsResultList1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetPatientsResultList", new object[] {
                        GetPatientsResultList1}, callback, asyncState);
            return e;
        }
        
        public GetPatientsResultListResponse EndGetPatientsResultList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetPatientsResultListResponse e = ((GetPatientsResultListResponse)(results[0]));
            return e;
        }
        
        public void GetPatientsResultListAsync(GetPatientsResultList GetPatientsResultList1, object userState) {
            if ((this.GetPatientsResultListOperationCompleted == null)) {
                this.GetPatientsResultListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientsResultListOperationCompleted);
            }
            this.InvokeAsync("GetPatientsResultList", new object[] {
                        GetPatientsResultList1}, this.GetPatientsResultListOperationCompleted, userState);
        }
        
        public void GetPatientsResultListAsync(GetPatientsResultList GetPatientsResultList1) {
            this.GetPatientsResultListAsync(GetPatientsResultList1, null);
        }
        
        private void OnGetPatientsResultListOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetPatientsResultListCompleted(this, new GetPatientsResultListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.show.scot.nhs.uk/isd/SCIStore/Webservices:getPatientsDocumentListIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserCredentials")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPatientsDocumentListResponse", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")]
        public GetPatientsDocumentListResponse GetPatientsDocumentList([System.Xml.Serialization.XmlElementAttribute("GetPatientsDocumentList", Namespace="http://www.show.scot.nhs.uk/isd/SCIStore/Messages")] GetPatientsDocumentList GetPatientsDocumentList1) {
            object[] results = this.Invoke("GetPatientsDocumentList", new object[] {
                        GetPatientsDocumentList1});
            GetPatientsDocumentListResponse e = ((GetPatientsDocumentListResponse)(results[0]));
            return e;
        }
        
        public System.IAsyncResult BeginGetPatientsDocumentList(GetPatientsDocumentList GetPatientsDocumentList1, System.AsyncCallback callback, object asyncState) {
            System.IAsyncResult e = this.BeginInvoke("GetPatientsDocumentList", new object[] {
                        GetPatientsDocumentList1}, callback, asyncState);
            return e;
        }
        
        public GetPatientsDocumentListResponse EndGetPatientsDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            GetPatientsDocumentListResponse e = ((GetPatientsDocumentListResponse)(results[0]));
            return e;
        }
        
        public void GetPatientsDocumentListAsync(GetPatientsDocumentList GetPatientsDocumentList1, object userState) {
            if ((this.GetPatientsDocumentListOperationCompleted == null)) {
                this.GetPatientsDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientsDocumentListOperationCompleted);
            }
            this.InvokeAsync("GetPatientsDocumentList", new object[] {
                        GetPatientsDocumentList1}, this.GetPatientsDocumentListOperationCompleted, userState);
        }
        
        public void GetPatientsDocumentListAsync(GetPatientsDocumentList GetPatientsDocumentList1) {
            this.GetPatientsDocumentListAsync(GetPatientsDocumentList1, null);
        }
        
        private void OnGetPatientsDocumentListOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_GetPatientsDocumentListCompleted(this, new GetPatientsDocumentListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        #endregion

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
