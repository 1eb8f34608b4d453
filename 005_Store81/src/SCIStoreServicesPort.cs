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
        protected void raise_LoginCompleted(object sender, LoginCompletedEventArgs e) {
            LoginCompletedEventHandler handler = this.LoginCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_LogoutCompleted(object sender, LogoutCompletedEventArgs e) {
            LogoutCompletedEventHandler handler = this.LogoutCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetNotificationsCompletedEventHandler GetNotificationsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetNotificationsCompleted(object sender, GetNotificationsCompletedEventArgs e) {
            GetNotificationsCompletedEventHandler handler = this.GetNotificationsCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event DeleteSubscriptionCompletedEventHandler DeleteSubscriptionCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_DeleteSubscriptionCompleted(object sender, DeleteSubscriptionCompletedEventArgs e) {
            DeleteSubscriptionCompletedEventHandler handler = this.DeleteSubscriptionCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event UnSubscribeToStoreCompletedEventHandler UnSubscribeToStoreCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_UnSubscribeToStoreCompleted(object sender, UnSubscribeToStoreCompletedEventArgs e) {
            UnSubscribeToStoreCompletedEventHandler handler = this.UnSubscribeToStoreCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event BreakGlassCompletedEventHandler BreakGlassCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_BreakGlassCompleted(object sender, BreakGlassCompletedEventArgs e) {
            BreakGlassCompletedEventHandler handler = this.BreakGlassCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetBreakGlassTypesCompletedEventHandler GetBreakGlassTypesCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetBreakGlassTypesCompleted(object sender, GetBreakGlassTypesCompletedEventArgs e) {
            GetBreakGlassTypesCompletedEventHandler handler = this.GetBreakGlassTypesCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindADTCompletedEventHandler FindADTCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindADTCompleted(object sender, FindADTCompletedEventArgs e) {
            FindADTCompletedEventHandler handler = this.FindADTCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetADTCompletedEventHandler GetADTCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetADTCompleted(object sender, GetADTCompletedEventArgs e) {
            GetADTCompletedEventHandler handler = this.GetADTCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindPatientCompletedEventHandler FindPatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindPatientCompleted(object sender, FindPatientCompletedEventArgs e) {
            FindPatientCompletedEventHandler handler = this.FindPatientCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetPatientCompletedEventHandler GetPatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetPatientCompleted(object sender, GetPatientCompletedEventArgs e) {
            GetPatientCompletedEventHandler handler = this.GetPatientCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindResultCompletedEventHandler FindResultCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindResultCompleted(object sender, FindResultCompletedEventArgs e) {
            FindResultCompletedEventHandler handler = this.FindResultCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetResultCompletedEventHandler GetResultCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetResultCompleted(object sender, GetResultCompletedEventArgs e) {
            GetResultCompletedEventHandler handler = this.GetResultCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindDocumentCompletedEventHandler FindDocumentCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindDocumentCompleted(object sender, FindDocumentCompletedEventArgs e) {
            FindDocumentCompletedEventHandler handler = this.FindDocumentCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetDocumentCompletedEventHandler GetDocumentCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetDocumentCompleted(object sender, GetDocumentCompletedEventArgs e) {
            GetDocumentCompletedEventHandler handler = this.GetDocumentCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetDocumentStylesheetCompletedEventHandler GetDocumentStylesheetCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetDocumentStylesheetCompleted(object sender, GetDocumentStylesheetCompletedEventArgs e) {
            GetDocumentStylesheetCompletedEventHandler handler = this.GetDocumentStylesheetCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindTreatmentLogCompletedEventHandler FindTreatmentLogCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindTreatmentLogCompleted(object sender, FindTreatmentLogCompletedEventArgs e) {
            FindTreatmentLogCompletedEventHandler handler = this.FindTreatmentLogCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetTreatmentLogCompletedEventHandler GetTreatmentLogCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetTreatmentLogCompleted(object sender, GetTreatmentLogCompletedEventArgs e) {
            GetTreatmentLogCompletedEventHandler handler = this.GetTreatmentLogCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindMergeCompletedEventHandler FindMergeCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindMergeCompleted(object sender, FindMergeCompletedEventArgs e) {
            FindMergeCompletedEventHandler handler = this.FindMergeCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event MergePatientCompletedEventHandler MergePatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MergePatientCompleted(object sender, MergePatientCompletedEventArgs e) {
            MergePatientCompletedEventHandler handler = this.MergePatientCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event UnMergePatientCompletedEventHandler UnMergePatientCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_UnMergePatientCompleted(object sender, UnMergePatientCompletedEventArgs e) {
            UnMergePatientCompletedEventHandler handler = this.UnMergePatientCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event MessageQueueCountCompletedEventHandler MessageQueueCountCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MessageQueueCountCompleted(object sender, MessageQueueCountCompletedEventArgs e) {
            MessageQueueCountCompletedEventHandler handler = this.MessageQueueCountCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event MessageQueueDeleteCompletedEventHandler MessageQueueDeleteCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MessageQueueDeleteCompleted(object sender, MessageQueueDeleteCompletedEventArgs e) {
            MessageQueueDeleteCompletedEventHandler handler = this.MessageQueueDeleteCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event MessageQueuePeekCompletedEventHandler MessageQueuePeekCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_MessageQueuePeekCompleted(object sender, MessageQueuePeekCompletedEventArgs e) {
            MessageQueuePeekCompletedEventHandler handler = this.MessageQueuePeekCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindHCPCompletedEventHandler FindHCPCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindHCPCompleted(object sender, FindHCPCompletedEventArgs e) {
            FindHCPCompletedEventHandler handler = this.FindHCPCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindOrganisationCompletedEventHandler FindOrganisationCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindOrganisationCompleted(object sender, FindOrganisationCompletedEventArgs e) {
            FindOrganisationCompletedEventHandler handler = this.FindOrganisationCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetWebTimeoutCompletedEventHandler GetWebTimeoutCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetWebTimeoutCompleted(object sender, GetWebTimeoutCompletedEventArgs e) {
            GetWebTimeoutCompletedEventHandler handler = this.GetWebTimeoutCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetInterfaceStatusCompletedEventHandler GetInterfaceStatusCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetInterfaceStatusCompleted(object sender, GetInterfaceStatusCompletedEventArgs e) {
            GetInterfaceStatusCompletedEventHandler handler = this.GetInterfaceStatusCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindBreakGlassAuditCompletedEventHandler FindBreakGlassAuditCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindBreakGlassAuditCompleted(object sender, FindBreakGlassAuditCompletedEventArgs e) {
            FindBreakGlassAuditCompletedEventHandler handler = this.FindBreakGlassAuditCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindPatientConsentAuditCompletedEventHandler FindPatientConsentAuditCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindPatientConsentAuditCompleted(object sender, FindPatientConsentAuditCompletedEventArgs e) {
            FindPatientConsentAuditCompletedEventHandler handler = this.FindPatientConsentAuditCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetCumulativeReportCompletedEventHandler GetCumulativeReportCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetCumulativeReportCompleted(object sender, GetCumulativeReportCompletedEventArgs e) {
            GetCumulativeReportCompletedEventHandler handler = this.GetCumulativeReportCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event FindSubscriptionsCompletedEventHandler FindSubscriptionsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_FindSubscriptionsCompleted(object sender, FindSubscriptionsCompletedEventArgs e) {
            FindSubscriptionsCompletedEventHandler handler = this.FindSubscriptionsCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event AddSubscriptionCompletedEventHandler AddSubscriptionCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_AddSubscriptionCompleted(object sender, AddSubscriptionCompletedEventArgs e) {
            AddSubscriptionCompletedEventHandler handler = this.AddSubscriptionCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event AmendSubscriptionCompletedEventHandler AmendSubscriptionCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_AmendSubscriptionCompleted(object sender, AmendSubscriptionCompletedEventArgs e) {
            AmendSubscriptionCompletedEventHandler handler = this.AmendSubscriptionCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetProviderLocationsCompletedEventHandler GetProviderLocationsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetProviderLocationsCompleted(object sender, GetProviderLocationsCompletedEventArgs e) {
            GetProviderLocationsCompletedEventHandler handler = this.GetProviderLocationsCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event LocatePatientsCompletedEventHandler LocatePatientsCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_LocatePatientsCompleted(object sender, LocatePatientsCompletedEventArgs e) {
            LocatePatientsCompletedEventHandler handler = this.LocatePatientsCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetPatientsResultListCompletedEventHandler GetPatientsResultListCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetPatientsResultListCompleted(object sender, GetPatientsResultListCompletedEventArgs e) {
            GetPatientsResultListCompletedEventHandler handler = this.GetPatientsResultListCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public event GetPatientsDocumentListCompletedEventHandler GetPatientsDocumentListCompleted;
        
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        protected void raise_GetPatientsDocumentListCompleted(object sender, GetPatientsDocumentListCompletedEventArgs e) {
            GetPatientsDocumentListCompletedEventHandler handler = this.GetPatientsDocumentListCompleted;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public SCIStoreServicesPort() {
            bool constructed = false;
            try {
                this.Url = "https://203.0.113.10/StoreWS/Store81/SCIStoreServices.asmx";
                constructed = true;
            }
            finally {
                if ((constructed == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        public Credentials UserCredentials {
            get {
                return this.userCredentialsField;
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
            return ((LoginTokenResponse)(results[0]));
        }

        public System.IAsyncResult BeginLogin(Login Login1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        Login1}, callback, asyncState);
        }

        public LoginTokenResponse EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LoginTokenResponse)(results[0]));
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
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public System.IAsyncResult BeginLogout(Logout Logout1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[] {
                        Logout1}, callback, asyncState);
        }
        
        public System.Xml.XmlElement EndLogout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement)(results[0]));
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
            return ((GetNotificationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNotifications(GetNotifications GetNotifications1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNotifications", new object[] {
                        GetNotifications1}, callback, asyncState);
        }
        
        public GetNotificationsResponse EndGetNotifications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetNotificationsResponse)(results[0]));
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
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteSubscription(DeleteSubscription DeleteSubscription1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteSubscription", new object[] {
                        DeleteSubscription1}, callback, asyncState);
        }
        
        public System.Xml.XmlElement EndDeleteSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement)(results[0]));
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
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public System.IAsyncResult BeginUnSubscribeToStore(System.Xml.XmlElement UnSubscribeToStore1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnSubscribeToStore", new object[] {
                        UnSubscribeToStore1}, callback, asyncState);
        }
        
        public System.Xml.XmlElement EndUnSubscribeToStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement)(results[0]));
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
            return ((BreakGlassResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginBreakGlass(BreakGlassInfo BreakGlass1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BreakGlass", new object[] {
                        BreakGlass1}, callback, asyncState);
        }
        
        public BreakGlassResponse EndBreakGlass(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BreakGlassResponse)(results[0]));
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
            return ((GetBreakGlassTypesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBreakGlassTypes(System.Xml.XmlElement GetBreakGlassTypes1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBreakGlassTypes", new object[] {
                        GetBreakGlassTypes1}, callback, asyncState);
        }
        
        public GetBreakGlassTypesResponse EndGetBreakGlassTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetBreakGlassTypesResponse)(results[0]));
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
            return ((FindADTresponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindADT(FindADTcriteria FindADT1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindADT", new object[] {
                        FindADT1}, callback, asyncState);
        }
        
        public FindADTresponse EndFindADT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindADTresponse)(results[0]));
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
            return ((GetADTResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetADT(GetADT GetADT1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetADT", new object[] {
                        GetADT1}, callback, asyncState);
        }
        
        public GetADTResponse EndGetADT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetADTResponse)(results[0]));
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
            return ((FindPatientResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindPatient(FindPatientCriteria FindPatient1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindPatient", new object[] {
                        FindPatient1}, callback, asyncState);
        }
        
        public FindPatientResponse EndFindPatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindPatientResponse)(results[0]));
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
            return ((GetPatientResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPatient(GetPatient GetPatient1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPatient", new object[] {
                        GetPatient1}, callback, asyncState);
        }
        
        public GetPatientResponse EndGetPatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPatientResponse)(results[0]));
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
            return ((FindResultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindResult(FindResultCriteria FindResult1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindResult", new object[] {
                        FindResult1}, callback, asyncState);
        }
        
        public FindResultResponse EndFindResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindResultResponse)(results[0]));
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
            return ((GetResultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetResult(GetResult GetResult1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetResult", new object[] {
                        GetResult1}, callback, asyncState);
        }
        
        public GetResultResponse EndGetResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetResultResponse)(results[0]));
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
            return ((FindDocumentResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindDocument(FindDocumentCriteria FindDocument1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindDocument", new object[] {
                        FindDocument1}, callback, asyncState);
        }
        
        public FindDocumentResponse EndFindDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindDocumentResponse)(results[0]));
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
            return ((GetDocumentResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocument(GetDocument GetDocument1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocument", new object[] {
                        GetDocument1}, callback, asyncState);
        }
        
        public GetDocumentResponse EndGetDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDocumentResponse)(results[0]));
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
            return ((GetDocumentStylesheetResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentStylesheet(GetDocumentStylesheet GetDocumentStylesheet1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentStylesheet", new object[] {
                        GetDocumentStylesheet1}, callback, asyncState);
        }
        
        public GetDocumentStylesheetResponse EndGetDocumentStylesheet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDocumentStylesheetResponse)(results[0]));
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
            return ((FindTreatmentLogResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindTreatmentLog(FindTreatmentLogCriteria FindTreatmentLog1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindTreatmentLog", new object[] {
                        FindTreatmentLog1}, callback, asyncState);
        }
        
        public FindTreatmentLogResponse EndFindTreatmentLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindTreatmentLogResponse)(results[0]));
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
            return ((GetTreatmentLogResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTreatmentLog(GetTreatmentLog GetTreatmentLog1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTreatmentLog", new object[] {
                        GetTreatmentLog1}, callback, asyncState);
        }
        
        public GetTreatmentLogResponse EndGetTreatmentLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTreatmentLogResponse)(results[0]));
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
            return ((FindMergeResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindMerge(FindMerge FindMerge1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindMerge", new object[] {
                        FindMerge1}, callback, asyncState);
        }
        
        public FindMergeResponse EndFindMerge(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindMergeResponse)(results[0]));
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
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public System.IAsyncResult BeginMergePatient(MergePatient MergePatient1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MergePatient", new object[] {
                        MergePatient1}, callback, asyncState);
        }
        
        public System.Xml.XmlElement EndMergePatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement)(results[0]));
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
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public System.IAsyncResult BeginUnMergePatient(UnMergePatient UnMergePatient1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnMergePatient", new object[] {
                        UnMergePatient1}, callback, asyncState);
        }
        
        public System.Xml.XmlElement EndUnMergePatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement)(results[0]));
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
            return ((MessageQueueCountResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginMessageQueueCount(MessageQueueCount MessageQueueCount1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MessageQueueCount", new object[] {
                        MessageQueueCount1}, callback, asyncState);
        }
        
        public MessageQueueCountResponse EndMessageQueueCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageQueueCountResponse)(results[0]));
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
            return ((MessageQueueDeleteResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginMessageQueueDelete(MessageQueueDelete MessageQueueDelete1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MessageQueueDelete", new object[] {
                        MessageQueueDelete1}, callback, asyncState);
        }
        
        public MessageQueueDeleteResponse EndMessageQueueDelete(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageQueueDeleteResponse)(results[0]));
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
            return ((MessageQueuePeekResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginMessageQueuePeek(MessageQueuePeek MessageQueuePeek1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MessageQueuePeek", new object[] {
                        MessageQueuePeek1}, callback, asyncState);
        }
        
        public MessageQueuePeekResponse EndMessageQueuePeek(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageQueuePeekResponse)(results[0]));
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
            return ((FindHCPResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindHCP(FindHCPcriteria FindHCP1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindHCP", new object[] {
                        FindHCP1}, callback, asyncState);
        }
        
        public FindHCPResponse EndFindHCP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindHCPResponse)(results[0]));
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
            return ((FindOrganisationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindOrganisation(FindOrganisationCriteria FindOrganisation1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindOrganisation", new object[] {
                        FindOrganisation1}, callback, asyncState);
        }
        
        public FindOrganisationResponse EndFindOrganisation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindOrganisationResponse)(results[0]));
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
            return ((GetWebTimeoutResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetWebTimeout(System.Xml.XmlElement GetWebTimeout1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWebTimeout", new object[] {
                        GetWebTimeout1}, callback, asyncState);
        }
        
        public GetWebTimeoutResponse EndGetWebTimeout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetWebTimeoutResponse)(results[0]));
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
            return ((GetInterfaceStatusResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetInterfaceStatus(GetInterfaceStatus GetInterfaceStatus1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceStatus", new object[] {
                        GetInterfaceStatus1}, callback, asyncState);
        }
        
        public GetInterfaceStatusResponse EndGetInterfaceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetInterfaceStatusResponse)(results[0]));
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
            return ((FindBreakGlassAuditResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindBreakGlassAudit(FindBreakGlassAuditCriteria FindBreakGlassAudit1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindBreakGlassAudit", new object[] {
                        FindBreakGlassAudit1}, callback, asyncState);
        }
        
        public FindBreakGlassAuditResponse EndFindBreakGlassAudit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindBreakGlassAuditResponse)(results[0]));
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
            return ((FindPatientConsentAuditResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindPatientConsentAudit(PatientConsentAuditCriteria FindPatientConsentAudit1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindPatientConsentAudit", new object[] {
                        FindPatientConsentAudit1}, callback, asyncState);
        }
        
        public FindPatientConsentAuditResponse EndFindPatientConsentAudit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindPatientConsentAuditResponse)(results[0]));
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
            return ((GetCumulativeReportResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCumulativeReport(CumulativeReportCriteria GetCumulativeReport1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCumulativeReport", new object[] {
                        GetCumulativeReport1}, callback, asyncState);
        }
        
        public GetCumulativeReportResponse EndGetCumulativeReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetCumulativeReportResponse)(results[0]));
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
            return ((FindSubscriptionsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindSubscriptions(FindSubscriptions FindSubscriptions1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindSubscriptions", new object[] {
                        FindSubscriptions1}, callback, asyncState);
        }
        
        public FindSubscriptionsResponse EndFindSubscriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindSubscriptionsResponse)(results[0]));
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
            return ((AddSubscriptionResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAddSubscription(AddSubscription AddSubscription1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddSubscription", new object[] {
                        AddSubscription1}, callback, asyncState);
        }
        
        public AddSubscriptionResponse EndAddSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddSubscriptionResponse)(results[0]));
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
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public System.IAsyncResult BeginAmendSubscription(AmendSubscription AmendSubscription1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AmendSubscription", new object[] {
                        AmendSubscription1}, callback, asyncState);
        }
        
        public System.Xml.XmlElement EndAmendSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Xml.XmlElement)(results[0]));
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
            return ((GetProviderLocationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProviderLocations(GetProviderLocations GetProviderLocations1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProviderLocations", new object[] {
                        GetProviderLocations1}, callback, asyncState);
        }
        
        public GetProviderLocationsResponse EndGetProviderLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetProviderLocationsResponse)(results[0]));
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
            return ((LocatePatientsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginLocatePatients(LocatePatientCriteria LocatePatients1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LocatePatients", new object[] {
                        LocatePatients1}, callback, asyncState);
        }
        
        public LocatePatientsResponse EndLocatePatients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocatePatientsResponse)(results[0]));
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
            return ((GetPatientsResultListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPatientsResultList(GetPatientsResultList GetPatientsResultList1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPatientsResultList", new object[] {
                        GetPatientsResultList1}, callback, asyncState);
        }
        
        public GetPatientsResultListResponse EndGetPatientsResultList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPatientsResultListResponse)(results[0]));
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
            return ((GetPatientsDocumentListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPatientsDocumentList(GetPatientsDocumentList GetPatientsDocumentList1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPatientsDocumentList", new object[] {
                        GetPatientsDocumentList1}, callback, asyncState);
        }
        
        public GetPatientsDocumentListResponse EndGetPatientsDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPatientsDocumentListResponse)(results[0]));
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
