/*
 * Client-side proxy methods that send requisition, patient and ECG test operations to a SOAP web
 * service and hand back the service's reply. Each operation comes in several forms built on the
 * SoapHttpClientProtocol base: a blocking call through Invoke, a Begin/End pair for the
 * IAsyncResult pattern, and an event-based Async overload whose result flows through a private
 * On...OperationCompleted handler into a public Completed event. Every form packs its arguments
 * into an object array in parameter order, names the web method by string, and reads the return
 * value from the first element of the results array. Each synchronous method shown carries
 * SoapHeaderAttribute, so whatever the named header member holds when the call starts is what goes
 * out with the request.
 */
namespace WebReference {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the request without blocking and returns at once; the reply arrives later through
        /// AddRequisitionCompleted. The callback delegate is built only on the first call and kept
        /// in the field, so later calls on this instance reuse it. userState is handed back
        /// unchanged in the event args, which lets a caller with several calls in flight tell which
        /// one finished.
        /// </summary>
        public void AddRequisitionAsync(PyramisRequisition Requisition, object userState) {
            if ((this.AddRequisitionOperationCompleted == null)) {
                this.AddRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRequisitionOperationCompleted);
            }
            // The base class pairs array elements with the web method's parameters by position, so
            // this array must match that parameter list in count and order.
            object[] args = new object[] {
                    Requisition};
            // The string names the method of this class whose SOAP attributes describe the
            // request, and the base class looks it up by that name, so it must stay equal to that
            // method's name.
            this.InvokeAsync("AddRequisition", args, this.AddRequisitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Overload without userState; the completion event then reports a null UserState, so
        /// concurrent calls made this way can't be told apart by state.
        /// </summary>
        public void AddRequisitionAsync(PyramisRequisition Requisition) {
            this.AddRequisitionAsync(Requisition, null);
        }
        
        /// <summary>
        /// Called by the base class when the request is done, through the synchronization context
        /// captured when InvokeAsync ran, so in a UI program it runs on the thread that started the
        /// call. If no handler is attached, the result and any Error are dropped without notice.
        /// </summary>
        private void OnAddRequisitionOperationCompleted(object arg) {
            if ((this.AddRequisitionCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs here, so the cast holds; Error
                // carries the exception when the call failed and Results is the deserialized reply
                // when it succeeded.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, and Results, Error, Cancelled and UserState pass
                // on unchanged into the typed args.
                this.AddRequisitionCompleted(this, new AddRequisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SoapHeaderAttribute sends the member it names as a SOAP header.
        /// SoapDocumentMethodAttribute sets the SOAPAction and the request and response namespaces
        /// and asks for document/literal wrapped messages, so the parameters travel inside one
        /// element named after the method.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/UpdateRequisition", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateRequisition(PyramisRequisition Requisition) {
            // Blocks until the reply arrives. A SOAP fault or transport failure is thrown out of
            // Invoke, so the cast below only runs after a successful reply.
            object[] results = this.Invoke("UpdateRequisition", new object[] {
                        Requisition});
            // The method's return value is the first element of results; any out parameters would
            // follow it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern: returns straight away, and callback receives the
        /// IAsyncResult once the reply is in. asyncState comes back as AsyncState on that result.
        /// </summary>
        public System.IAsyncResult BeginUpdateRequisition(PyramisRequisition Requisition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRequisition", new object[] {
                        Requisition}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginUpdateRequisition; blocks if the request is still
        /// running and rethrows any failure the call hit, so the bool is only read from a
        /// completed, successful reply.
        /// </summary>
        public bool EndUpdateRequisition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The null check makes the delegate a one-time allocation shared by every later
        /// UpdateRequisitionAsync call on this instance.
        /// </summary>
        public void UpdateRequisitionAsync(PyramisRequisition Requisition, object userState) {
            if ((this.UpdateRequisitionOperationCompleted == null)) {
                this.UpdateRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRequisitionOperationCompleted);
            }
            object[] args = new object[] {
                    Requisition};
            this.InvokeAsync("UpdateRequisition", args, this.UpdateRequisitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Overload without userState; forwards null as the state.
        /// </summary>
        public void UpdateRequisitionAsync(PyramisRequisition Requisition) {
            this.UpdateRequisitionAsync(Requisition, null);
        }
        
        /// <summary>
        /// Raises UpdateRequisitionCompleted with the reply's bool inside Results, or with Error
        /// set if the call failed.
        /// </summary>
        private void OnUpdateRequisitionOperationCompleted(object arg) {
            if ((this.UpdateRequisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRequisitionCompleted(this, new UpdateRequisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReqID is a plain string parameter without IsNullable, so a null value is left out of the
        /// wrapped request rather than sent as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/DeleteRequisition", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteRequisition(string ReqID) {
            // The returned bool is whatever the service sends back; this proxy gives it no meaning
            // beyond the cast.
            object[] results = this.Invoke("DeleteRequisition", new object[] {
                        ReqID});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same Begin pattern as the other operations, carrying ReqID as the only argument.
        /// </summary>
        public System.IAsyncResult BeginDeleteRequisition(string ReqID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRequisition", new object[] {
                        ReqID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with the IAsyncResult from BeginDeleteRequisition; calling it with
        /// another operation's result would not yield this reply.
        /// </summary>
        public bool EndDeleteRequisition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form: reuses the stored callback after the first call and reports through
        /// DeleteRequisitionCompleted.
        /// </summary>
        public void DeleteRequisitionAsync(string ReqID, object userState) {
            if ((this.DeleteRequisitionOperationCompleted == null)) {
                this.DeleteRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRequisitionOperationCompleted);
            }
            object[] args = new object[] {
                    ReqID};
            this.InvokeAsync("DeleteRequisition", args, this.DeleteRequisitionOperationCompleted, userState);
        }
        
        public void DeleteRequisitionAsync(string ReqID) {
            this.DeleteRequisitionAsync(ReqID, null);
        }
        
        /// <summary>
        /// Discards the outcome when no DeleteRequisitionCompleted handler is attached at the
        /// moment the request finishes.
        /// </summary>
        private void OnDeleteRequisitionOperationCompleted(object arg) {
            if ((this.DeleteRequisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRequisitionCompleted(this, new DeleteRequisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReqIDs goes out as one array of strings in a single request, and ToStatus as an enum
        /// value written by the XML serializer; the reply is deserialized into a
        /// PyramisAssignResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/RequisitionSetStatus", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisAssignResult RequisitionSetStatus(string[] ReqIDs, RequisitionStatus ToStatus) {
            // Order ReqIDs then ToStatus matches the declared parameters, since the base class
            // maps values to parameters by position.
            object[] results = this.Invoke("RequisitionSetStatus", new object[] {
                        ReqIDs,
                        ToStatus});
            // PyramisAssignResult is a reference type, so if results[0] is null the cast yields
            // null rather than throwing.
            return ((PyramisAssignResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form for the status change; both arguments are captured in the array before the
        /// method returns.
        /// </summary>
        public System.IAsyncResult BeginRequisitionSetStatus(string[] ReqIDs, RequisitionStatus ToStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequisitionSetStatus", new object[] {
                        ReqIDs,
                        ToStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the request; on success the cast reads the same first element as
        /// the blocking form.
        /// </summary>
        public PyramisAssignResult EndRequisitionSetStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisAssignResult)(results[0]));
        }
        
        /// <summary>
        /// userState is passed to InvokeAsync as is and returned in
        /// RequisitionSetStatusCompletedEventArgs.
        /// </summary>
        public void RequisitionSetStatusAsync(string[] ReqIDs, RequisitionStatus ToStatus, object userState) {
            if ((this.RequisitionSetStatusOperationCompleted == null)) {
                this.RequisitionSetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequisitionSetStatusOperationCompleted);
            }
            object[] args = new object[] {
                    ReqIDs,
                    ToStatus};
            this.InvokeAsync("RequisitionSetStatus", args, this.RequisitionSetStatusOperationCompleted, userState);
        }
        
        public void RequisitionSetStatusAsync(string[] ReqIDs, RequisitionStatus ToStatus) {
            this.RequisitionSetStatusAsync(ReqIDs, ToStatus, null);
        }
        
        /// <summary>
        /// Raises RequisitionSetStatusCompleted with the deserialized PyramisAssignResult inside
        /// Results.
        /// </summary>
        private void OnRequisitionSetStatusOperationCompleted(object arg) {
            if ((this.RequisitionSetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequisitionSetStatusCompleted(this, new RequisitionSetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two attributes appear in the other order here, which has no effect; their meaning is
        /// the same as on the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/AttachRequisition", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public RequisitionAttachResult AttachRequisition(string ReqID, int ECGTestId) {
            // ECGTestId is an int value type, so it is always serialized, even when it is zero.
            object[] results = this.Invoke("AttachRequisition", new object[] {
                        ReqID,
                        ECGTestId});
            return ((RequisitionAttachResult)(results[0]));
        }
        
        public System.IAsyncResult BeginAttachRequisition(string ReqID, int ECGTestId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AttachRequisition", new object[] {
                        ReqID,
                        ECGTestId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the attach request finishes and rethrows its failure; a null result element
        /// gives a null RequisitionAttachResult.
        /// </summary>
        public RequisitionAttachResult EndAttachRequisition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RequisitionAttachResult)(results[0]));
        }
        
        /// <summary>
        /// Stores the callback once, then sends ReqID and ECGTestId in that order.
        /// </summary>
        public void AttachRequisitionAsync(string ReqID, int ECGTestId, object userState) {
            if ((this.AttachRequisitionOperationCompleted == null)) {
                this.AttachRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachRequisitionOperationCompleted);
            }
            object[] args = new object[] {
                    ReqID,
                    ECGTestId};
            this.InvokeAsync("AttachRequisition", args, this.AttachRequisitionOperationCompleted, userState);
        }
        
        public void AttachRequisitionAsync(string ReqID, int ECGTestId) {
            this.AttachRequisitionAsync(ReqID, ECGTestId, null);
        }
        
        /// <summary>
        /// Raises AttachRequisitionCompleted only if a handler is attached when the request
        /// completes.
        /// </summary>
        private void OnAttachRequisitionOperationCompleted(object arg) {
            if ((this.AttachRequisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachRequisitionCompleted(this, new AttachRequisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// InstitutionID is a short, so callers can only pass values from -32768 to 32767; MRN and
        /// patient travel with it in the same wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/UpdatePatient", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePatient(string MRN, short InstitutionID, PyramisPatient patient) {
            // The three values must stay in the order MRN, InstitutionID, patient to line up with
            // the method's parameters.
            object[] results = this.Invoke("UpdatePatient", new object[] {
                        MRN,
                        InstitutionID,
                        patient});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of UpdatePatient; the argument array mirrors the blocking call's.
        /// </summary>
        public System.IAsyncResult BeginUpdatePatient(string MRN, short InstitutionID, PyramisPatient patient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePatient", new object[] {
                        MRN,
                        InstitutionID,
                        patient}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginUpdatePatient and unboxes the reply's bool from the
        /// first result.
        /// </summary>
        public bool EndUpdatePatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; the result is delivered through UpdatePatientCompleted on the captured
        /// synchronization context.
        /// </summary>
        public void UpdatePatientAsync(string MRN, short InstitutionID, PyramisPatient patient, object userState) {
            if ((this.UpdatePatientOperationCompleted == null)) {
                this.UpdatePatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePatientOperationCompleted);
            }
            object[] args = new object[] {
                    MRN,
                    InstitutionID,
                    patient};
            this.InvokeAsync("UpdatePatient", args, this.UpdatePatientOperationCompleted, userState);
        }
        
        public void UpdatePatientAsync(string MRN, short InstitutionID, PyramisPatient patient) {
            this.UpdatePatientAsync(MRN, InstitutionID, patient, null);
        }
        
        /// <summary>
        /// Wraps the base class's completion data in UpdatePatientCompletedEventArgs for
        /// UpdatePatientCompleted handlers.
        /// </summary>
        private void OnUpdatePatientOperationCompleted(object arg) {
            if ((this.UpdatePatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePatientCompleted(this, new UpdatePatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters travel in one request. PrintScheduleDateTime and the two enums are value
        /// types, so they are always serialized whatever PrintScheduleType holds; only the
        /// reference parameters ecgTest and ElectronicSignature can be left out when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SaveTest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool SaveTest(PyramisECGTest ecgTest, string ElectronicSignature, bool UpdateAllPatientTests, PrintRequestScheduleType PrintScheduleType, System.DateTime PrintScheduleDateTime, ECGSaveActions SaveAction) {
            // The six values must keep this order to match the parameters of SaveTest; the base
            // class does no matching by name.
            object[] results = this.Invoke("SaveTest", new object[] {
                        ecgTest,
                        ElectronicSignature,
                        UpdateAllPatientTests,
                        PrintScheduleType,
                        PrintScheduleDateTime,
                        SaveAction});
            // A fault raised while saving is thrown from Invoke, so reaching this cast means the
            // service replied normally.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same six arguments followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginSaveTest(PyramisECGTest ecgTest, string ElectronicSignature, bool UpdateAllPatientTests, PrintRequestScheduleType PrintScheduleType, System.DateTime PrintScheduleDateTime, ECGSaveActions SaveAction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveTest", new object[] {
                        ecgTest,
                        ElectronicSignature,
                        UpdateAllPatientTests,
                        PrintScheduleType,
                        PrintScheduleDateTime,
                        SaveAction}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginSaveTest; rethrows any failure and otherwise returns the reply's bool.
        /// </summary>
        public bool EndSaveTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form: builds the shared callback on first use and sends the same six
        /// arguments in the same order as the blocking call.
        /// </summary>
        public void SaveTestAsync(PyramisECGTest ecgTest, string ElectronicSignature, bool UpdateAllPatientTests, PrintRequestScheduleType PrintScheduleType, System.DateTime PrintScheduleDateTime, ECGSaveActions SaveAction, object userState) {
            if ((this.SaveTestOperationCompleted == null)) {
                this.SaveTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTestOperationCompleted);
            }
            object[] args = new object[] {
                    ecgTest,
                    ElectronicSignature,
                    UpdateAllPatientTests,
                    PrintScheduleType,
                    PrintScheduleDateTime,
                    SaveAction};
            this.InvokeAsync("SaveTest", args, this.SaveTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Overload without userState; forwards null as the state.
        /// </summary>
        public void SaveTestAsync(PyramisECGTest ecgTest, string ElectronicSignature, bool UpdateAllPatientTests, PrintRequestScheduleType PrintScheduleType, System.DateTime PrintScheduleDateTime, ECGSaveActions SaveAction) {
            this.SaveTestAsync(ecgTest, ElectronicSignature, UpdateAllPatientTests, PrintScheduleType, PrintScheduleDateTime, SaveAction, null);
        }
        
        /// <summary>
        /// Raises SaveTestCompleted with the results, error, cancel flag and caller state of the
        /// finished request.
        /// </summary>
        private void OnSaveTestOperationCompleted(object arg) {
            if ((this.SaveTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTestCompleted(this, new SaveTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true on IDList means a null list is sent as an element marked xsi:nil instead
        /// of being left out, so the service can see that the element was present but empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/AssignToReviewer", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisAssignResult AssignToReviewer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PyramisIDList IDList, string Reviewer) {
            // IDList then Reviewer, in the order of the declared parameters.
            object[] results = this.Invoke("AssignToReviewer", new object[] {
                        IDList,
                        Reviewer});
            return ((PyramisAssignResult)(results[0]));
        }
        
        public System.IAsyncResult BeginAssignToReviewer(PyramisIDList IDList, string Reviewer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignToReviewer", new object[] {
                        IDList,
                        Reviewer}, callback, asyncState);
        }
        
        /// <summary>
        /// The cast reads the PyramisAssignResult from the first result once the request started by
        /// BeginAssignToReviewer is done.
        /// </summary>
        public PyramisAssignResult EndAssignToReviewer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisAssignResult)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; userState is returned unchanged through AssignToReviewerCompleted.
        /// </summary>
        public void AssignToReviewerAsync(PyramisIDList IDList, string Reviewer, object userState) {
            if ((this.AssignToReviewerOperationCompleted == null)) {
                this.AssignToReviewerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignToReviewerOperationCompleted);
            }
            object[] args = new object[] {
                    IDList,
                    Reviewer};
            this.InvokeAsync("AssignToReviewer", args, this.AssignToReviewerOperationCompleted, userState);
        }
        
        public void AssignToReviewerAsync(PyramisIDList IDList, string Reviewer) {
            this.AssignToReviewerAsync(IDList, Reviewer, null);
        }
        
        /// <summary>
        /// Raises AssignToReviewerCompleted if a handler is attached when the request completes.
        /// </summary>
        private void OnAssignToReviewerOperationCompleted(object arg) {
            if ((this.AssignToReviewerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignToReviewerCompleted(this, new AssignToReviewerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same nil handling for IDList as in AssignToReviewer; InstitutionID is again a short,
        /// limited to -32768 to 32767.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/AssignToInstitution", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisAssignResult AssignToInstitution([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PyramisIDList IDList, short InstitutionID) {
            // IDList then InstitutionID, in declared parameter order.
            object[] results = this.Invoke("AssignToInstitution", new object[] {
                        IDList,
                        InstitutionID});
            return ((PyramisAssignResult)(results[0]));
        }
        
        public System.IAsyncResult BeginAssignToInstitution(PyramisIDList IDList, short InstitutionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignToInstitution", new object[] {
                        IDList,
                        InstitutionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and casts the first result; a null reply element gives null
        /// rather than an exception.
        /// </summary>
        public PyramisAssignResult EndAssignToInstitution(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisAssignResult)(results[0]));
        }
        
        /// <summary>
        /// Creates the callback only on the first call and then reuses it for every later
        /// AssignToInstitutionAsync call on this instance.
        /// </summary>
        public void AssignToInstitutionAsync(PyramisIDList IDList, short InstitutionID, object userState) {
            if ((this.AssignToInstitutionOperationCompleted == null)) {
                this.AssignToInstitutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignToInstitutionOperationCompleted);
            }
            object[] args = new object[] {
                    IDList,
                    InstitutionID};
            this.InvokeAsync("AssignToInstitution", args, this.AssignToInstitutionOperationCompleted, userState);
        }
        
        public void AssignToInstitutionAsync(PyramisIDList IDList, short InstitutionID) {
            this.AssignToInstitutionAsync(IDList, InstitutionID, null);
        }
        
        /// <summary>
        /// Routes the finished request into AssignToInstitutionCompleted.
        /// </summary>
        private void OnAssignToInstitutionOperationCompleted(object arg) {
            if ((this.AssignToInstitutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignToInstitutionCompleted(this, new AssignToInstitutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IDList is the only argument, and with IsNullable=true a null list still produces an
        /// element marked nil in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/UnlockTests", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisAssignResult UnlockTests([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PyramisIDList IDList) {
            // Blocks until the unlock reply arrives; failures surface as exceptions from Invoke.
            object[] results = this.Invoke("UnlockTests", new object[] {
                        IDList});
            return ((PyramisAssignResult)(results[0]));
        }
        
        public System.IAsyncResult BeginUnlockTests(PyramisIDList IDList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnlockTests", new object[] {
                        IDList}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginUnlockTests; rethrows failures and casts the first result to
        /// PyramisAssignResult.
        /// </summary>
        public PyramisAssignResult EndUnlockTests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisAssignResult)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; the outcome is reported through UnlockTestsCompleted.
        /// </summary>
        public void UnlockTestsAsync(PyramisIDList IDList, object userState) {
            if ((this.UnlockTestsOperationCompleted == null)) {
                this.UnlockTestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnlockTestsOperationCompleted);
            }
            object[] args = new object[] {
                    IDList};
            this.InvokeAsync("UnlockTests", args, this.UnlockTestsOperationCompleted, userState);
        }
        
        public void UnlockTestsAsync(PyramisIDList IDList) {
            this.UnlockTestsAsync(IDList, null);
        }
        
        /// <summary>
        /// Does nothing when no UnlockTestsCompleted handler is attached, so the outcome and any
        /// error are lost.
        /// </summary>
        private void OnUnlockTestsOperationCompleted(object arg) {
            if ((this.UnlockTestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnlockTestsCompleted(this, new UnlockTestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one int test id, which as a value type is always sent, and returns the service's
        /// bool reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/ReleaseTest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReleaseTest(int ECGTestId) {
            // The single id is boxed into the argument array that the base class serializes.
            object[] results = this.Invoke("ReleaseTest", new object[] {
                        ECGTestId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginReleaseTest(int ECGTestId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseTest", new object[] {
                        ECGTestId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and unboxes the bool from the first result.
        /// </summary>
        public bool EndReleaseTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Builds the callback on first use, then starts the request without blocking.
        /// </summary>
        public void ReleaseTestAsync(int ECGTestId, object userState) {
            if ((this.ReleaseTestOperationCompleted == null)) {
                this.ReleaseTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseTestOperationCompleted);
            }
            object[] args = new object[] {
                    ECGTestId};
            this.InvokeAsync("ReleaseTest", args, this.ReleaseTestOperationCompleted, userState);
        }
        
        public void ReleaseTestAsync(int ECGTestId) {
            this.ReleaseTestAsync(ECGTestId, null);
        }
        
        /// <summary>
        /// Raises ReleaseTestCompleted with the data from the finished request.
        /// </summary>
        private void OnReleaseTestOperationCompleted(object arg) {
            if ((this.ReleaseTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseTestCompleted(this, new ReleaseTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one int test id and returns the service's bool reply; a failed call throws from
        /// Invoke instead of returning.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/DeleteTest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteTest(int ECGTestId) {
            // Blocks until the delete reply arrives.
            object[] results = this.Invoke("DeleteTest", new object[] {
                        ECGTestId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteTest(int ECGTestId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTest", new object[] {
                        ECGTestId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult from BeginDeleteTest; rethrows any failure and otherwise
        /// returns the bool.
        /// </summary>
        public bool EndDeleteTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; userState comes back in DeleteTestCompletedEventArgs so concurrent
        /// deletes can be told apart.
        /// </summary>
        public void DeleteTestAsync(int ECGTestId, object userState) {
            if ((this.DeleteTestOperationCompleted == null)) {
                this.DeleteTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTestOperationCompleted);
            }
            object[] args = new object[] {
                    ECGTestId};
            this.InvokeAsync("DeleteTest", args, this.DeleteTestOperationCompleted, userState);
        }
        
        public void DeleteTestAsync(int ECGTestId) {
            this.DeleteTestAsync(ECGTestId, null);
        }
        
        /// <summary>
        /// Raises DeleteTestCompleted only when a handler is attached at the moment the request
        /// finishes.
        /// </summary>
        private void OnDeleteTestOperationCompleted(object arg) {
            if ((this.DeleteTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTestCompleted(this, new DeleteTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
