/*
 * Client-side SOAP proxy calls for test audit and edit-history lookup, status auditing, server
 * date/time and timezone offset, login, logout, pending print jobs, password and
 * electronic-signature changes, reviewer lookup and acronym deletion. Most operations come in
 * three calling styles, and all of them go through the SoapHttpClientProtocol base: a blocking
 * call via Invoke, a Begin/End pair via BeginInvoke/EndInvoke, and an event-based Async method via
 * InvokeAsync. In the event-based style, completion reaches a public Completed event through a
 * private On...OperationCompleted handler. The operation name string given to the base class is
 * matched against the attributed synchronous method, and that method's SOAP attributes set the
 * action, namespaces and headers for every style. Each event-based operation keeps one lazily
 * created callback delegate in a field shared by all of its calls on this proxy instance.
 */
namespace WebReference {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts a SelectTestAudit call in the event-based style and returns at once. The result
        /// arrives later through OnSelectTestAuditOperationCompleted and the
        /// SelectTestAuditCompleted event. userState is handed to the base class to identify this
        /// pending call, for example for CancelAsync(userState), and it comes back unchanged in the
        /// event args.
        /// </summary>
        public void SelectTestAuditAsync(int ECGTestID, object userState) {
            // The delegate is built on the first call only and then reused by every later call, so
            // each call does not allocate a new callback.
            if ((this.SelectTestAuditOperationCompleted == null)) {
                this.SelectTestAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectTestAuditOperationCompleted);
            }
            // Elements are matched to the operation's parameters by position, so this order must
            // follow the parameter order of the attributed SelectTestAudit method.
            object[] parameters = new object[] {
                ECGTestID};
            this.InvokeAsync("SelectTestAudit", parameters, this.SelectTestAuditOperationCompleted, userState)
          ;
        }

        /// <summary>
        /// Convenience overload that passes a null userState, for callers that don't need to tell
        /// concurrent calls apart or cancel one specifically.
        /// </summary>
        public void SelectTestAuditAsync(int ECGTestID) {
            this.SelectTestAuditAsync(ECGTestID, null);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes; the base class posts it through the async operation
        /// created for the call, so with a UI synchronization context it runs on that context's
        /// thread.
        /// </summary>
        private void OnSelectTestAuditOperationCompleted(object arg) {
            // With no subscriber, the result or any error of the call is dropped silently.
            if ((this.SelectTestAuditCompleted != null)) {
                // arg is always the InvokeCompletedEventArgs built by the base class, so this cast
                // relies on the handler being used only with InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized return value, while Error carries any exception,
                // such as a SOAP fault or transport failure, instead of it being thrown here.
                this.SelectTestAuditCompleted(this, new SelectTestAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The header attribute makes the base class read the PyramisSessionTokenValue member of
        /// this proxy at call time and send it as a SOAP header. Wrapped/Literal puts the two
        /// arguments as child elements of a SelectTestHistory wrapper element in the request
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectTestHistory", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisEditHistoryList SelectTestHistory(int ECGTestID, EditHistoryType HistoryType) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or a network
            // error; ECGTestID and HistoryType are serialized in this array order.
            object[] results = this.Invoke("SelectTestHistory", new object[] {
                        ECGTestID,
                        HistoryType});
            // For a wrapped response, the return value is the first element of results; the cast
            // fails if the server sends a different type.
            return ((PyramisEditHistoryList)(results[0]));
        }

        /// <summary>
        /// The Begin variant reuses the SelectTestHistory metadata through the same name string, so
        /// it also carries the session header; the caller must later pass the returned IAsyncResult
        /// to EndSelectTestHistory.
        /// </summary>
        public System.IAsyncResult BeginSelectTestHistory(int ECGTestID, EditHistoryType HistoryType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectTestHistory", new object[] {
                        ECGTestID,
                        HistoryType}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke waits for the call if it is still running and rethrows any error from the
        /// request, so exceptions of the Begin/End style surface here rather than in
        /// BeginSelectTestHistory.
        /// </summary>
        public PyramisEditHistoryList EndSelectTestHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisEditHistoryList)(results[0]));
        }

        /// <summary>
        /// Same event-based flow as SelectTestAuditAsync, but it carries two parameters and raises
        /// SelectTestHistoryCompleted when done.
        /// </summary>
        public void SelectTestHistoryAsync(int ECGTestID, EditHistoryType HistoryType, object userState) {
            if ((this.SelectTestHistoryOperationCompleted == null)) {
                this.SelectTestHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectTestHistoryOperationCompleted);
            }
            object[] parameters = new object[] {
                ECGTestID,
                HistoryType};
            this.InvokeAsync("SelectTestHistory", parameters, this.SelectTestHistoryOperationCompleted, userState)
          ;
        }

        /// <summary>
        /// Overload with no state object; the call then can't be singled out by a state key, for
        /// example for cancellation.
        /// </summary>
        public void SelectTestHistoryAsync(int ECGTestID, EditHistoryType HistoryType) {
            this.SelectTestHistoryAsync(ECGTestID, HistoryType, null);
        }
        
        /// <summary>
        /// Wraps the base-class result in SelectTestHistoryCompletedEventArgs, which carries the
        /// returned history list alongside the error and cancellation flags.
        /// </summary>
        private void OnSelectTestHistoryOperationCompleted(object arg) {
            if ((this.SelectTestHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectTestHistoryCompleted(this, new SelectTestHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The seven audit values become seven child elements of the wrapper, in argument order;
        /// this call also sends the PyramisSessionTokenValue header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SubmitStatusAudit", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitStatusAudit(AuditStatusType AuditType, AuditStatusSubType AuditSubType, SystemMessageStatus AuditStatus, string AuditApplication, string AuditMessage, string AuditWorkstation, SystemMessageType AuditEvent) {
            // The return value of Invoke is ignored because the operation returns nothing; a fault
            // still throws from this call.
            this.Invoke("SubmitStatusAudit", new object[] {
                        AuditType,
                        AuditSubType,
                        AuditStatus,
                        AuditApplication,
                        AuditMessage,
                        AuditWorkstation,
                        AuditEvent});
        }

        /// <summary>
        /// The array must list the same seven values in the same order as the synchronous method,
        /// since the base class maps them by position.
        /// </summary>
        public System.IAsyncResult BeginSubmitStatusAudit(AuditStatusType AuditType, AuditStatusSubType AuditSubType, SystemMessageStatus AuditStatus, string AuditApplication, string AuditMessage, string AuditWorkstation, SystemMessageType AuditEvent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitStatusAudit", new object[] {
                        AuditType,
                        AuditSubType,
                        AuditStatus,
                        AuditApplication,
                        AuditMessage,
                        AuditWorkstation,
                        AuditEvent}, callback, asyncState);
        }

        /// <summary>
        /// Called only for its side effects: it completes the call and rethrows any failure, but
        /// has no value to return.
        /// </summary>
        public void EndSubmitStatusAudit(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Event-based variant; completion is reported through SubmitStatusAuditCompleted.
        /// </summary>
        public void SubmitStatusAuditAsync(AuditStatusType AuditType, AuditStatusSubType AuditSubType, SystemMessageStatus AuditStatus, string AuditApplication, string AuditMessage, string AuditWorkstation, SystemMessageType AuditEvent, object userState) {
            if ((this.SubmitStatusAuditOperationCompleted == null)) {
                this.SubmitStatusAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitStatusAuditOperationCompleted);
            }
            object[] parameters = new object[] {
                AuditType,
                AuditSubType,
                AuditStatus,
                AuditApplication,
                AuditMessage,
                AuditWorkstation,
                AuditEvent};
            this.InvokeAsync("SubmitStatusAudit", parameters, this.SubmitStatusAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes null as userState and forwards all seven audit values unchanged.
        /// </summary>
        public void SubmitStatusAuditAsync(AuditStatusType AuditType, AuditStatusSubType AuditSubType, SystemMessageStatus AuditStatus, string AuditApplication, string AuditMessage, string AuditWorkstation, SystemMessageType AuditEvent) {
            this.SubmitStatusAuditAsync(AuditType, AuditSubType, AuditStatus, AuditApplication, AuditMessage, AuditWorkstation, AuditEvent, null);
        }
        
        /// <summary>
        /// Because the operation has no result, plain AsyncCompletedEventArgs is used and
        /// invokeArgs.Results is not passed on.
        /// </summary>
        private void OnSubmitStatusAuditOperationCompleted(object arg) {
            if ((this.SubmitStatusAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitStatusAuditCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This attribute set has no SoapHeaderAttribute, so the call is sent without the session
        /// token header; it can be made before any session exists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SynchronizeDateTime", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime SynchronizeDateTime() {
            // An empty argument array produces an empty SynchronizeDateTime wrapper element in the
            // request.
            object[] results = this.Invoke("SynchronizeDateTime", new object[0]);
            // The server's time is unboxed as a DateTime from the first result element.
            return ((System.DateTime)(results[0]));
        }

        /// <summary>
        /// Begin variant with no operation arguments; only the callback and caller state are passed
        /// to the base class.
        /// </summary>
        public System.IAsyncResult BeginSynchronizeDateTime(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SynchronizeDateTime", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Returns the server DateTime once the call completes, or throws the call's error.
        /// </summary>
        public System.DateTime EndSynchronizeDateTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; the time arrives through SynchronizeDateTimeCompleted.
        /// </summary>
        public void SynchronizeDateTimeAsync(object userState) {
            if ((this.SynchronizeDateTimeOperationCompleted == null)) {
                this.SynchronizeDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizeDateTimeOperationCompleted);
            }
            this.InvokeAsync("SynchronizeDateTime", new object[0], this.SynchronizeDateTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses a null userState for callers that don't need to correlate results.
        /// </summary>
        public void SynchronizeDateTimeAsync() {
            this.SynchronizeDateTimeAsync(null);
        }
        
        /// <summary>
        /// The DateTime result travels inside Results into SynchronizeDateTimeCompletedEventArgs.
        /// </summary>
        private void OnSynchronizeDateTimeOperationCompleted(object arg) {
            if ((this.SynchronizeDateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SynchronizeDateTimeCompleted(this, new SynchronizeDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also sent without the session header; the method returns a long rather than an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/TimezoneOffsetInMinutes", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long TimezoneOffsetInMinutes() {
            // Blocking call with no arguments; a failure throws here.
            object[] results = this.Invoke("TimezoneOffsetInMinutes", new object[0]);
            // Unboxes the result as long; the cast fails if the deserialized value is not a boxed
            // long.
            return ((long)(results[0]));
        }

        /// <summary>
        /// Begin variant without arguments; pair it with EndTimezoneOffsetInMinutes.
        /// </summary>
        public System.IAsyncResult BeginTimezoneOffsetInMinutes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TimezoneOffsetInMinutes", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Waits for completion if needed and returns the offset value.
        /// </summary>
        public long EndTimezoneOffsetInMinutes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; the result is reported through TimezoneOffsetInMinutesCompleted.
        /// </summary>
        public void TimezoneOffsetInMinutesAsync(object userState) {
            if ((this.TimezoneOffsetInMinutesOperationCompleted == null)) {
                this.TimezoneOffsetInMinutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimezoneOffsetInMinutesOperationCompleted);
            }
            this.InvokeAsync("TimezoneOffsetInMinutes", new object[0], this.TimezoneOffsetInMinutesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void TimezoneOffsetInMinutesAsync() {
            this.TimezoneOffsetInMinutesAsync(null);
        }
        
        /// <summary>
        /// Passes Results on so the offset is available to subscribers of
        /// TimezoneOffsetInMinutesCompleted.
        /// </summary>
        private void OnTimezoneOffsetInMinutesOperationCompleted(object arg) {
            if ((this.TimezoneOffsetInMinutesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimezoneOffsetInMinutesCompleted(this, new TimezoneOffsetInMinutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Login carries no session header; the four strings are sent as body elements and the
        /// server replies with a PyramisSession object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/Login", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisSession Login(string UserName, string Password, string WorkStation, string ProviderID) {
            // Arguments go in the order UserName, Password, WorkStation, ProviderID, matching the
            // signature of this method.
            object[] results = this.Invoke("Login", new object[] {
                        UserName,
                        Password,
                        WorkStation,
                        ProviderID});
            // The returned session is deserialized from the first response element and cast to
            // PyramisSession.
            return ((PyramisSession)(results[0]));
        }
        
        /// <summary>
        /// Begin variant of Login; the same four strings in the same order.
        /// </summary>
        public System.IAsyncResult BeginLogin(string UserName, string Password, string WorkStation, string ProviderID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        UserName,
                        Password,
                        WorkStation,
                        ProviderID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PyramisSession produced by the matching BeginLogin call, or throws that
        /// call's error.
        /// </summary>
        public PyramisSession EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisSession)(results[0]));
        }
        
        /// <summary>
        /// Event-based login; the session arrives in LoginCompletedEventArgs.
        /// </summary>
        public void LoginAsync(string UserName, string Password, string WorkStation, string ProviderID, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            object[] parameters = new object[] {
                        UserName,
                        Password,
                        WorkStation,
                        ProviderID};
            this.InvokeAsync("Login", parameters, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to the state-taking overload with a null userState.
        /// </summary>
        public void LoginAsync(string UserName, string Password, string WorkStation, string ProviderID) {
            this.LoginAsync(UserName, Password, WorkStation, ProviderID, null);
        }
        
        /// <summary>
        /// LoginCompleted receives the session object through Results, wrapped in
        /// LoginCompletedEventArgs.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Alternative login from a ticket string instead of credentials, also without the session
        /// header; it returns a PyramisSession.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/LoginByTicket", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisSession LoginByTicket(string Ticket, string WorkStation, string ProviderID) {
            // Three arguments in signature order: Ticket, WorkStation, ProviderID.
            object[] results = this.Invoke("LoginByTicket", new object[] {
                        Ticket,
                        WorkStation,
                        ProviderID});
            return ((PyramisSession)(results[0]));
        }
        
        /// <summary>
        /// Begin variant of LoginByTicket; the arguments must keep the same order.
        /// </summary>
        public System.IAsyncResult BeginLoginByTicket(string Ticket, string WorkStation, string ProviderID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginByTicket", new object[] {
                        Ticket,
                        WorkStation,
                        ProviderID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the ticket login and returns the session.
        /// </summary>
        public PyramisSession EndLoginByTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisSession)(results[0]));
        }
        
        /// <summary>
        /// Event-based ticket login reported through LoginByTicketCompleted.
        /// </summary>
        public void LoginByTicketAsync(string Ticket, string WorkStation, string ProviderID, object userState) {
            if ((this.LoginByTicketOperationCompleted == null)) {
                this.LoginByTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginByTicketOperationCompleted);
            }
            object[] parameters = new object[] {
                        Ticket,
                        WorkStation,
                        ProviderID};
            this.InvokeAsync("LoginByTicket", parameters, this.LoginByTicketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void LoginByTicketAsync(string Ticket, string WorkStation, string ProviderID) {
            this.LoginByTicketAsync(Ticket, WorkStation, ProviderID, null);
        }
        
        /// <summary>
        /// Wraps the ticket-login results in LoginByTicketCompletedEventArgs.
        /// </summary>
        private void OnLoginByTicketOperationCompleted(object arg) {
            if ((this.LoginByTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginByTicketCompleted(this, new LoginByTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Logout sends the session header along with a full PyramisUser object and a reason value,
        /// which are serialized into the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/Logout", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(PyramisUser oSaveUser, PyramisLogoutReason Reason) {
            // There is no return value; any server fault throws from this call.
            this.Invoke("Logout", new object[] {
                        oSaveUser,
                        Reason});
        }

        /// <summary>
        /// Begin variant of Logout; the user object and the reason are passed through unchanged.
        /// </summary>
        public System.IAsyncResult BeginLogout(PyramisUser oSaveUser, PyramisLogoutReason Reason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[] {
                        oSaveUser,
                        Reason}, callback, asyncState);
        }

        /// <summary>
        /// Completes the logout and rethrows any error; there is no result.
        /// </summary>
        public void EndLogout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Event-based logout; completion arrives on LogoutCompleted.
        /// </summary>
        public void LogoutAsync(PyramisUser oSaveUser, PyramisLogoutReason Reason, object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            object[] parameters = new object[] {
                        oSaveUser,
                        Reason};
            this.InvokeAsync("Logout", parameters, this.LogoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void LogoutAsync(PyramisUser oSaveUser, PyramisLogoutReason Reason) {
            this.LogoutAsync(oSaveUser, Reason, null);
        }
        
        /// <summary>
        /// No result to pass on, so only the error, cancellation flag and state reach subscribers.
        /// </summary>
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no arguments and no result, sent with the session header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/PrintPendingJobs", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PrintPendingJobs() {
            // Blocking call; a server fault throws here.
            this.Invoke("PrintPendingJobs", new object[0]);
        }

        /// <summary>
        /// Begin variant with no arguments.
        /// </summary>
        public System.IAsyncResult BeginPrintPendingJobs(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrintPendingJobs", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Ends the call only to surface errors, since there is no result.
        /// </summary>
        public void EndPrintPendingJobs(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based form reported through PrintPendingJobsCompleted.
        /// </summary>
        public void PrintPendingJobsAsync(object userState) {
            if ((this.PrintPendingJobsOperationCompleted == null)) {
                this.PrintPendingJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrintPendingJobsOperationCompleted);
            }
            this.InvokeAsync("PrintPendingJobs", new object[0], this.PrintPendingJobsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void PrintPendingJobsAsync() {
            this.PrintPendingJobsAsync(null);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because the operation returns nothing.
        /// </summary>
        private void OnPrintPendingJobsOperationCompleted(object arg) {
            if ((this.PrintPendingJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrintPendingJobsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The order of attributes does not affect behavior; this method sends the session header
        /// like the others marked with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SetPassword", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool SetPassword(string ExistingPassword, string NewPassword) {
            // The existing and the new password are sent in that order, as separate string
            // elements.
            object[] results = this.Invoke("SetPassword", new object[] {
                        ExistingPassword,
                        NewPassword});
            // The server's boolean answer is unboxed from the first result element.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin variant of SetPassword, with the same argument order.
        /// </summary>
        public System.IAsyncResult BeginSetPassword(string ExistingPassword, string NewPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPassword", new object[] {
                        ExistingPassword,
                        NewPassword}, callback, asyncState);
        }

        /// <summary>
        /// Returns the boolean from the matching BeginSetPassword call.
        /// </summary>
        public bool EndSetPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; the boolean comes back in SetPasswordCompletedEventArgs.
        /// </summary>
        public void SetPasswordAsync(string ExistingPassword, string NewPassword, object userState) {
            if ((this.SetPasswordOperationCompleted == null)) {
                this.SetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPasswordOperationCompleted);
            }
            object[] parameters = new object[] {
                        ExistingPassword,
                        NewPassword};
            this.InvokeAsync("SetPassword", parameters, this.SetPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SetPasswordAsync(string ExistingPassword, string NewPassword) {
            this.SetPasswordAsync(ExistingPassword, NewPassword, null);
        }
        
        /// <summary>
        /// Passes Results through so the boolean reaches subscribers.
        /// </summary>
        private void OnSetPasswordOperationCompleted(object arg) {
            if ((this.SetPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPasswordCompleted(this, new SetPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the account password and the new signature value, both as strings, and sends them
        /// with the session header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SetElectronicSignature", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool SetElectronicSignature(string Password, string NewElectronicSignature) {
            // Argument order: Password, then NewElectronicSignature.
            object[] results = this.Invoke("SetElectronicSignature", new object[] {
                        Password,
                        NewElectronicSignature});
            // Unboxes the boolean reply.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin variant; the same two arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginSetElectronicSignature(string Password, string NewElectronicSignature, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetElectronicSignature", new object[] {
                        Password,
                        NewElectronicSignature}, callback, asyncState);
        }

        /// <summary>
        /// Completes the call and returns its boolean.
        /// </summary>
        public bool EndSetElectronicSignature(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form reported through SetElectronicSignatureCompleted.
        /// </summary>
        public void SetElectronicSignatureAsync(string Password, string NewElectronicSignature, object userState) {
            if ((this.SetElectronicSignatureOperationCompleted == null)) {
                this.SetElectronicSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetElectronicSignatureOperationCompleted);
            }
            object[] parameters = new object[] {
                        Password,
                        NewElectronicSignature};
            this.InvokeAsync("SetElectronicSignature", parameters, this.SetElectronicSignatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SetElectronicSignatureAsync(string Password, string NewElectronicSignature) {
            this.SetElectronicSignatureAsync(Password, NewElectronicSignature, null);
        }
        
        /// <summary>
        /// Wraps the boolean result for SetElectronicSignatureCompleted subscribers.
        /// </summary>
        private void OnSetElectronicSignatureOperationCompleted(object arg) {
            if ((this.SetElectronicSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetElectronicSignatureCompleted(this, new SetElectronicSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute names the response element List and marks it nullable, so a nil
        /// element deserializes to null and callers must handle a null PyramisList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectReviewers", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("List", IsNullable=true)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisList SelectReviewers(short InstitutionID, ECGTestType TestType, ECGSaveActions ForAction) {
            // InstitutionID is a short, and it is serialized with TestType and ForAction in this
            // order.
            object[] results = this.Invoke("SelectReviewers", new object[] {
                        InstitutionID,
                        TestType,
                        ForAction});
            // The cast passes null through unchanged when the List element is nil.
            return ((PyramisList)(results[0]));
        }

        /// <summary>
        /// Begin variant; the completed result can be null, as with the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginSelectReviewers(short InstitutionID, ECGTestType TestType, ECGSaveActions ForAction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectReviewers", new object[] {
                        InstitutionID,
                        TestType,
                        ForAction}, callback, asyncState);
        }

        /// <summary>
        /// Returns the reviewer list, or null, from the completed call.
        /// </summary>
        public PyramisList EndSelectReviewers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisList)(results[0]));
        }
        
        /// <summary>
        /// Event-based form reported through SelectReviewersCompleted.
        /// </summary>
        public void SelectReviewersAsync(short InstitutionID, ECGTestType TestType, ECGSaveActions ForAction, object userState) {
            if ((this.SelectReviewersOperationCompleted == null)) {
                this.SelectReviewersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectReviewersOperationCompleted);
            }
            object[] parameters = new object[] {
                        InstitutionID,
                        TestType,
                        ForAction};
            this.InvokeAsync("SelectReviewers", parameters, this.SelectReviewersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SelectReviewersAsync(short InstitutionID, ECGTestType TestType, ECGSaveActions ForAction) {
            this.SelectReviewersAsync(InstitutionID, TestType, ForAction, null);
        }
        
        /// <summary>
        /// Passes Results, which may hold a null list, into SelectReviewersCompletedEventArgs.
        /// </summary>
        private void OnSelectReviewersOperationCompleted(object arg) {
            if ((this.SelectReviewersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectReviewersCompleted(this, new SelectReviewersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The whole PyramisAcronym object is serialized as the single argument, and the session
        /// header is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/DeleteAcronym", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool DeleteAcronym(PyramisAcronym Acronym) {
            // A one-element array for the single Acronym argument.
            object[] results = this.Invoke("DeleteAcronym", new object[] {
                        Acronym});
            // Returns the server's boolean answer.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin variant taking the same acronym object.
        /// </summary>
        public System.IAsyncResult BeginDeleteAcronym(PyramisAcronym Acronym, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAcronym", new object[] {
                        Acronym}, callback, asyncState);
        }

        /// <summary>
        /// Completes the call and unboxes the boolean.
        /// </summary>
        public bool EndDeleteAcronym(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form reported through DeleteAcronymCompleted.
        /// </summary>
        public void DeleteAcronymAsync(PyramisAcronym Acronym, object userState) {
            if ((this.DeleteAcronymOperationCompleted == null)) {
                this.DeleteAcronymOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAcronymOperationCompleted);
            }
            object[] parameters = new object[] {
                        Acronym};
            this.InvokeAsync("DeleteAcronym", parameters, this.DeleteAcronymOperationCompleted, userState);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteAcronymAsync(PyramisAcronym Acronym) {
            this.DeleteAcronymAsync(Acronym, null);
        }
        
        /// <summary>
        /// Wraps the boolean result in DeleteAcronymCompletedEventArgs for subscribers.
        /// </summary>
        private void OnDeleteAcronymOperationCompleted(object arg) {
            if ((this.DeleteAcronymCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAcronymCompleted(this, new DeleteAcronymCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
