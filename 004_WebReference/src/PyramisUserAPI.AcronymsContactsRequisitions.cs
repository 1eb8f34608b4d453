/*
 * Client-side SOAP calls for acronyms, contacts, audit messages, system status and requisitions,
 * all sent as document/literal wrapped requests carrying the PyramisSessionTokenValue header. Each
 * operation has a blocking method that passes its own name and a positional argument array to
 * Invoke and casts results[0], plus a Begin/End pair built on BeginInvoke and EndInvoke. All but
 * AddRequisition also have an Async overload that runs InvokeAsync through a lazily created,
 * per-operation SendOrPostCallback, which turns the raw InvokeCompletedEventArgs into a typed
 * completed event. These callback and event fields are the only state the calls share on the
 * instance.
 */
namespace WebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is the SOAPAction value for this call. Wrapped parameter
        /// style puts each argument inside one element named after the method, in RequestNamespace.
        /// Literal use means the XML follows the serializer's schema, not SOAP encoding.
        /// SoapHeaderAttribute names the member of this class whose value is sent as a SOAP header,
        /// so that member must be set before the call if the server expects a session token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SaveAcronym", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool SaveAcronym(PyramisAcronym Acronym) {
            // Invoke finds this method by the name string to read its attributes and parameter
            // list. Renaming the method without changing the string, or changing the argument
            // order, breaks serialization. The call blocks until the response arrives, and a SOAP
            // fault comes back as an exception.
            object[] results = this.Invoke("SaveAcronym", new object[] {
                        Acronym});
            // results[0] holds the deserialized return element. It is unboxed to bool, so the
            // server's answer is the only success signal this method gives.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same SaveAcronym request without blocking. The callback runs when the
        /// response or an error arrives, and asyncState travels with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginSaveAcronym(PyramisAcronym Acronym, System.AsyncCallback callback, object asyncState) {
            // The string must match the name of the attributed synchronous method, because
            // BeginInvoke reuses that method's SOAP metadata to build the message.
            return this.BeginInvoke("SaveAcronym", new object[] {
                        Acronym}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only the IAsyncResult that BeginSaveAcronym returned. The call blocks if the
        /// request has not finished yet.
        /// </summary>
        public bool EndSaveAcronym(System.IAsyncResult asyncResult) {
            // EndInvoke completes the exchange and rethrows any transport or SOAP fault raised by
            // the request. Because of this, errors from the Begin path surface here, not in the
            // callback.
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing as the blocking SaveAcronym, so both paths give the same result
            // for the same response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based variant. The outcome is delivered through SaveAcronymCompleted, and
        /// userState is handed back unchanged in the event arguments so a caller can match a
        /// response to its request.
        /// </summary>
        public void SaveAcronymAsync(PyramisAcronym Acronym, object userState) {
            // The delegate is created only on the first call and then reused by all later
            // SaveAcronymAsync calls on this instance, so no new delegate is allocated per
            // request.
            if ((this.SaveAcronymOperationCompleted == null)) {
                this.SaveAcronymOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAcronymOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so
            // OnSaveAcronymOperationCompleted is posted back to the thread that started the call,
            // such as a UI thread, not the network thread.
            this.InvokeAsync("SaveAcronym", new object[] {
                        Acronym}, this.SaveAcronymOperationCompleted, userState);
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completions from these calls
        /// cannot be told apart by their state object.
        /// </summary>
        public void SaveAcronymAsync(PyramisAcronym Acronym) {
            this.SaveAcronymAsync(Acronym, null);
        }
        
        /// <summary>
        /// Receives the untyped completion object and raises the typed event. If nobody has
        /// subscribed, the result, including any error, is dropped.
        /// </summary>
        private void OnSaveAcronymOperationCompleted(object arg) {
            // The null check keeps the method from raising an event with no handlers.
            if ((this.SaveAcronymCompleted != null)) {
                // InvokeAsync always delivers an InvokeCompletedEventArgs here, so this cast
                // matches what the framework posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled flag and UserState are copied into the
                // operation-specific args type, which exposes the result with its proper type. The
                // result is read from Results, not converted here.
                this.SaveAcronymCompleted(this, new SaveAcronymCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SelectAcronyms sends three wrapped elements: InstitutionID as a 16-bit integer, and
        /// TestType and Group as enum values serialized by name under the XML serializer's enum
        /// rules.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectAcronyms", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisAcronymSimpleList SelectAcronyms(short InstitutionID, ECGTestType TestType, AcronymGroup Group) {
            // Order matters. For SelectAcronyms(3, t, g), Invoke serializes {3, t, g} against the
            // parameters InstitutionID, TestType and Group in that order, so swapping entries
            // would send values under the wrong element names.
            object[] results = this.Invoke("SelectAcronyms", new object[] {
                        InstitutionID,
                        TestType,
                        Group});
            // The response element is deserialized into PyramisAcronymSimpleList. The cast fails
            // at runtime only if the response yields a different type.
            return ((PyramisAcronymSimpleList)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of SelectAcronyms with the same three positional arguments. The result
        /// is collected later with EndSelectAcronyms.
        /// </summary>
        public System.IAsyncResult BeginSelectAcronyms(short InstitutionID, ECGTestType TestType, AcronymGroup Group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectAcronyms", new object[] {
                        InstitutionID,
                        TestType,
                        Group}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same list type as the blocking call and rethrows any fault from the request.
        /// </summary>
        public PyramisAcronymSimpleList EndSelectAcronyms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisAcronymSimpleList)(results[0]));
        }
        
        /// <summary>
        /// Same lazy-callback pattern as SaveAcronymAsync, with its own callback field, so
        /// completions of different operations never reach each other's events.
        /// </summary>
        public void SelectAcronymsAsync(short InstitutionID, ECGTestType TestType, AcronymGroup Group, object userState) {
            if ((this.SelectAcronymsOperationCompleted == null)) {
                this.SelectAcronymsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectAcronymsOperationCompleted);
            }
            this.InvokeAsync("SelectAcronyms", new object[] {
                        InstitutionID,
                        TestType,
                        Group}, this.SelectAcronymsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void SelectAcronymsAsync(short InstitutionID, ECGTestType TestType, AcronymGroup Group) {
            this.SelectAcronymsAsync(InstitutionID, TestType, Group, null);
        }
        
        /// <summary>
        /// Raises SelectAcronymsCompleted with the typed args on the thread the operation captured.
        /// Without a subscriber, the list is discarded.
        /// </summary>
        private void OnSelectAcronymsOperationCompleted(object arg) {
            if ((this.SelectAcronymsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectAcronymsCompleted(this, new SelectAcronymsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same three inputs as SelectAcronyms but targets a separate SOAP action and
        /// returns the fuller PyramisAcronymList, not the simple list, so the two cannot be swapped
        /// without changing the consumer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectAcronymList", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisAcronymList SelectAcronymList(short InstitutionID, ECGTestType TestType, AcronymGroup Group) {
            // The operation name string keys both the SOAP metadata lookup and the wrapper
            // element, so it must stay identical to the method name.
            object[] results = this.Invoke("SelectAcronymList", new object[] {
                        InstitutionID,
                        TestType,
                        Group});
            // The response is cast to PyramisAcronymList, the only difference in shape from
            // SelectAcronyms.
            return ((PyramisAcronymList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of SelectAcronymList. Pair it only with EndSelectAcronymList.
        /// </summary>
        public System.IAsyncResult BeginSelectAcronymList(short InstitutionID, ECGTestType TestType, AcronymGroup Group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectAcronymList", new object[] {
                        InstitutionID,
                        TestType,
                        Group}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the request started by BeginSelectAcronymList and returns its list.
        /// </summary>
        public PyramisAcronymList EndSelectAcronymList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisAcronymList)(results[0]));
        }
        
        /// <summary>
        /// Event-based SelectAcronymList. The callback field is created once per instance and
        /// reused.
        /// </summary>
        public void SelectAcronymListAsync(short InstitutionID, ECGTestType TestType, AcronymGroup Group, object userState) {
            if ((this.SelectAcronymListOperationCompleted == null)) {
                this.SelectAcronymListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectAcronymListOperationCompleted);
            }
            this.InvokeAsync("SelectAcronymList", new object[] {
                        InstitutionID,
                        TestType,
                        Group}, this.SelectAcronymListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectAcronymListAsync(short InstitutionID, ECGTestType TestType, AcronymGroup Group) {
            this.SelectAcronymListAsync(InstitutionID, TestType, Group, null);
        }
        
        /// <summary>
        /// Converts the raw completion into SelectAcronymListCompletedEventArgs and raises the
        /// event only when a handler is attached.
        /// </summary>
        private void OnSelectAcronymListOperationCompleted(object arg) {
            if ((this.SelectAcronymListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectAcronymListCompleted(this, new SelectAcronymListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The two attributes appear in the opposite order from SaveAcronym. Attribute order has no
        /// effect on the request, so this action behaves the same way with respect to the session
        /// header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectContacts", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisContactList SelectContacts(short InstitutionID, string SearchString) {
            // Sends InstitutionID and SearchString as wrapped elements, in that order. Any
            // matching or filtering on SearchString happens on the server, not in this class.
            object[] results = this.Invoke("SelectContacts", new object[] {
                        InstitutionID,
                        SearchString});
            // The server's reply is deserialized as PyramisContactList.
            return ((PyramisContactList)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking contact search using the same two positional arguments.
        /// </summary>
        public System.IAsyncResult BeginSelectContacts(short InstitutionID, string SearchString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectContacts", new object[] {
                        InstitutionID,
                        SearchString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the search begun by BeginSelectContacts and rethrows its fault, if any.
        /// </summary>
        public PyramisContactList EndSelectContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisContactList)(results[0]));
        }
        
        /// <summary>
        /// Event-based contact search. The first call installs OnSelectContactsOperationCompleted
        /// as the reusable callback.
        /// </summary>
        public void SelectContactsAsync(short InstitutionID, string SearchString, object userState) {
            if ((this.SelectContactsOperationCompleted == null)) {
                this.SelectContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectContactsOperationCompleted);
            }
            this.InvokeAsync("SelectContacts", new object[] {
                        InstitutionID,
                        SearchString}, this.SelectContactsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectContactsAsync(short InstitutionID, string SearchString) {
            this.SelectContactsAsync(InstitutionID, SearchString, null);
        }
        
        /// <summary>
        /// Raises SelectContactsCompleted with a typed wrapper around the Results array, Error,
        /// Cancelled flag and UserState.
        /// </summary>
        private void OnSelectContactsOperationCompleted(object arg) {
            if ((this.SelectContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectContactsCompleted(this, new SelectContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveContact and DeleteContact both take a whole PyramisContact and return bool. They
        /// differ only in SOAPAction and operation name, so the string is what decides which server
        /// operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SaveContact", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool SaveContact(PyramisContact Contact) {
            // The contact object is serialized in full as the single wrapped parameter.
            object[] results = this.Invoke("SaveContact", new object[] {
                        Contact});
            // Unboxes the server's boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of SaveContact. asyncState is carried on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginSaveContact(PyramisContact Contact, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveContact", new object[] {
                        Contact}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the save and returns the server's boolean, rethrowing any fault.
        /// </summary>
        public bool EndSaveContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based save. The callback field is lazily created once and shared by later saves.
        /// </summary>
        public void SaveContactAsync(PyramisContact Contact, object userState) {
            if ((this.SaveContactOperationCompleted == null)) {
                this.SaveContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveContactOperationCompleted);
            }
            this.InvokeAsync("SaveContact", new object[] {
                        Contact}, this.SaveContactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveContactAsync(PyramisContact Contact) {
            this.SaveContactAsync(Contact, null);
        }
        
        /// <summary>
        /// Raises SaveContactCompleted only when subscribed; otherwise the outcome is lost.
        /// </summary>
        private void OnSaveContactOperationCompleted(object arg) {
            if ((this.SaveContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveContactCompleted(this, new SaveContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete is requested with the whole contact object, not an identifier, so whatever fields
        /// the server uses to locate the record must be filled in on Contact.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/DeleteContact", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool DeleteContact(PyramisContact Contact) {
            // Uses the DeleteContact action name. Passing SaveContact here would silently perform
            // a save.
            object[] results = this.Invoke("DeleteContact", new object[] {
                        Contact});
            // Unboxes the boolean result of the delete.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking delete with the same single argument.
        /// </summary>
        public System.IAsyncResult BeginDeleteContact(PyramisContact Contact, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContact", new object[] {
                        Contact}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and returns the server's boolean.
        /// </summary>
        public bool EndDeleteContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based delete, using its own lazily created callback field.
        /// </summary>
        public void DeleteContactAsync(PyramisContact Contact, object userState) {
            if ((this.DeleteContactOperationCompleted == null)) {
                this.DeleteContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContactOperationCompleted);
            }
            this.InvokeAsync("DeleteContact", new object[] {
                        Contact}, this.DeleteContactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteContactAsync(PyramisContact Contact) {
            this.DeleteContactAsync(Contact, null);
        }
        
        /// <summary>
        /// Raises DeleteContactCompleted with the typed completion args when a handler exists.
        /// </summary>
        private void OnDeleteContactOperationCompleted(object arg) {
            if ((this.DeleteContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteContactCompleted(this, new DeleteContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four wrapped parameters: a workstation string, two DateTime bounds and a message type
        /// enum. DateTime values are written in the XML serializer's dateTime format, so Kind and
        /// time zone affect what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectAuditMessages", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisSystemAuditMessageList SelectAuditMessages(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime, SystemMessageType MessageType) {
            // Argument order is Workstation, StartDateTime, EndDateTime, MessageType, matching the
            // parameter list Invoke reads from this method. Swapping the two dates would swap the
            // range bounds on the wire.
            object[] results = this.Invoke("SelectAuditMessages", new object[] {
                        Workstation,
                        StartDateTime,
                        EndDateTime,
                        MessageType});
            // The reply is deserialized into PyramisSystemAuditMessageList.
            return ((PyramisSystemAuditMessageList)(results[0]));
        }
        
        /// <summary>
        /// Begin form carrying the same four positional arguments.
        /// </summary>
        public System.IAsyncResult BeginSelectAuditMessages(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime, SystemMessageType MessageType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectAuditMessages", new object[] {
                        Workstation,
                        StartDateTime,
                        EndDateTime,
                        MessageType}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the audit query and rethrows any fault raised during it.
        /// </summary>
        public PyramisSystemAuditMessageList EndSelectAuditMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisSystemAuditMessageList)(results[0]));
        }
        
        /// <summary>
        /// Event-based audit query. The first call creates the callback field that later calls
        /// reuse.
        /// </summary>
        public void SelectAuditMessagesAsync(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime, SystemMessageType MessageType, object userState) {
            if ((this.SelectAuditMessagesOperationCompleted == null)) {
                this.SelectAuditMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectAuditMessagesOperationCompleted);
            }
            this.InvokeAsync("SelectAuditMessages", new object[] {
                        Workstation,
                        StartDateTime,
                        EndDateTime,
                        MessageType}, this.SelectAuditMessagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectAuditMessagesAsync(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime, SystemMessageType MessageType) {
            this.SelectAuditMessagesAsync(Workstation, StartDateTime, EndDateTime, MessageType, null);
        }
        
        /// <summary>
        /// Raises SelectAuditMessagesCompleted only if subscribed.
        /// </summary>
        private void OnSelectAuditMessagesOperationCompleted(object arg) {
            if ((this.SelectAuditMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectAuditMessagesCompleted(this, new SelectAuditMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same workstation and date range as SelectAuditMessages without a message type,
        /// and returns a single summary object rather than a list.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/GetSystemStatusSummary", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisSystemStatusSummary GetSystemStatusSummary(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime) {
            // The three values are serialized in parameter order under the GetSystemStatusSummary
            // wrapper element.
            object[] results = this.Invoke("GetSystemStatusSummary", new object[] {
                        Workstation,
                        StartDateTime,
                        EndDateTime});
            // The reply is cast to PyramisSystemStatusSummary.
            return ((PyramisSystemStatusSummary)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking status summary request.
        /// </summary>
        public System.IAsyncResult BeginGetSystemStatusSummary(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSystemStatusSummary", new object[] {
                        Workstation,
                        StartDateTime,
                        EndDateTime}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and returns the summary.
        /// </summary>
        public PyramisSystemStatusSummary EndGetSystemStatusSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisSystemStatusSummary)(results[0]));
        }
        
        /// <summary>
        /// Event-based status summary, using the same lazy callback creation as the other
        /// operations.
        /// </summary>
        public void GetSystemStatusSummaryAsync(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime, object userState) {
            if ((this.GetSystemStatusSummaryOperationCompleted == null)) {
                this.GetSystemStatusSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemStatusSummaryOperationCompleted);
            }
            this.InvokeAsync("GetSystemStatusSummary", new object[] {
                        Workstation,
                        StartDateTime,
                        EndDateTime}, this.GetSystemStatusSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetSystemStatusSummaryAsync(string Workstation, System.DateTime StartDateTime, System.DateTime EndDateTime) {
            this.GetSystemStatusSummaryAsync(Workstation, StartDateTime, EndDateTime, null);
        }
        
        /// <summary>
        /// Raises GetSystemStatusSummaryCompleted with the typed args if a handler is attached.
        /// </summary>
        private void OnGetSystemStatusSummaryOperationCompleted(object arg) {
            if ((this.GetSystemStatusSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSystemStatusSummaryCompleted(this, new GetSystemStatusSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The search criteria travel as one structured object rather than separate parameters, so
        /// new criteria can be added to PyramisRequisitionSearchRequest without changing this
        /// signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectRequisitionsFromRequest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisRequisitionList SelectRequisitionsFromRequest(PyramisRequisitionSearchRequest SearchRequest) {
            // Only one element is sent, so positional order is not a concern here, but the name
            // must still match this method.
            object[] results = this.Invoke("SelectRequisitionsFromRequest", new object[] {
                        SearchRequest});
            // The reply is cast to PyramisRequisitionList, the same type SelectRequisitions
            // returns.
            return ((PyramisRequisitionList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the request-object search.
        /// </summary>
        public System.IAsyncResult BeginSelectRequisitionsFromRequest(PyramisRequisitionSearchRequest SearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectRequisitionsFromRequest", new object[] {
                        SearchRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the search and returns the requisition list.
        /// </summary>
        public PyramisRequisitionList EndSelectRequisitionsFromRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisRequisitionList)(results[0]));
        }
        
        /// <summary>
        /// Event-based request-object search, with a lazily created callback field.
        /// </summary>
        public void SelectRequisitionsFromRequestAsync(PyramisRequisitionSearchRequest SearchRequest, object userState) {
            if ((this.SelectRequisitionsFromRequestOperationCompleted == null)) {
                this.SelectRequisitionsFromRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectRequisitionsFromRequestOperationCompleted);
            }
            this.InvokeAsync("SelectRequisitionsFromRequest", new object[] {
                        SearchRequest}, this.SelectRequisitionsFromRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectRequisitionsFromRequestAsync(PyramisRequisitionSearchRequest SearchRequest) {
            this.SelectRequisitionsFromRequestAsync(SearchRequest, null);
        }
        
        /// <summary>
        /// Raises SelectRequisitionsFromRequestCompleted only when subscribed.
        /// </summary>
        private void OnSelectRequisitionsFromRequestOperationCompleted(object arg) {
            if ((this.SelectRequisitionsFromRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectRequisitionsFromRequestCompleted(this, new SelectRequisitionsFromRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches by PatientMRN, InstitutionID and TestType as three separate wrapped elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectRequisitions", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisRequisitionList SelectRequisitions(string PatientMRN, short InstitutionID, ECGTestType TestType) {
            // Order is PatientMRN, InstitutionID, TestType, matching this method's parameters.
            // Note that the string comes first here, while the acronym calls start with
            // InstitutionID.
            object[] results = this.Invoke("SelectRequisitions", new object[] {
                        PatientMRN,
                        InstitutionID,
                        TestType});
            // Returns the same list type as SelectRequisitionsFromRequest, so callers can treat
            // both search results alike.
            return ((PyramisRequisitionList)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the three-field search.
        /// </summary>
        public System.IAsyncResult BeginSelectRequisitions(string PatientMRN, short InstitutionID, ECGTestType TestType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectRequisitions", new object[] {
                        PatientMRN,
                        InstitutionID,
                        TestType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the search started by BeginSelectRequisitions.
        /// </summary>
        public PyramisRequisitionList EndSelectRequisitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisRequisitionList)(results[0]));
        }
        
        /// <summary>
        /// Event-based three-field search, with its own reusable callback field.
        /// </summary>
        public void SelectRequisitionsAsync(string PatientMRN, short InstitutionID, ECGTestType TestType, object userState) {
            if ((this.SelectRequisitionsOperationCompleted == null)) {
                this.SelectRequisitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectRequisitionsOperationCompleted);
            }
            this.InvokeAsync("SelectRequisitions", new object[] {
                        PatientMRN,
                        InstitutionID,
                        TestType}, this.SelectRequisitionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectRequisitionsAsync(string PatientMRN, short InstitutionID, ECGTestType TestType) {
            this.SelectRequisitionsAsync(PatientMRN, InstitutionID, TestType, null);
        }
        
        /// <summary>
        /// Raises SelectRequisitionsCompleted with the typed args when a handler exists.
        /// </summary>
        private void OnSelectRequisitionsOperationCompleted(object arg) {
            if ((this.SelectRequisitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectRequisitionsCompleted(this, new SelectRequisitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The requisition identifier is passed as a string, so it is sent verbatim with no numeric
        /// parsing on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectRequisitionByID", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisRequisition SelectRequisitionByID(string ReqID) {
            // Sends ReqID as the single wrapped element.
            object[] results = this.Invoke("SelectRequisitionByID", new object[] {
                        ReqID});
            // The single PyramisRequisition in the reply becomes the return value, cast from
            // results[0].
            return ((PyramisRequisition)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the lookup by identifier.
        /// </summary>
        public System.IAsyncResult BeginSelectRequisitionByID(string ReqID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectRequisitionByID", new object[] {
                        ReqID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup and returns the requisition.
        /// </summary>
        public PyramisRequisition EndSelectRequisitionByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisRequisition)(results[0]));
        }
        
        /// <summary>
        /// Event-based lookup. The callback field is created once and reused.
        /// </summary>
        public void SelectRequisitionByIDAsync(string ReqID, object userState) {
            if ((this.SelectRequisitionByIDOperationCompleted == null)) {
                this.SelectRequisitionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectRequisitionByIDOperationCompleted);
            }
            this.InvokeAsync("SelectRequisitionByID", new object[] {
                        ReqID}, this.SelectRequisitionByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectRequisitionByIDAsync(string ReqID) {
            this.SelectRequisitionByIDAsync(ReqID, null);
        }
        
        /// <summary>
        /// Raises SelectRequisitionByIDCompleted only when subscribed.
        /// </summary>
        private void OnSelectRequisitionByIDOperationCompleted(object arg) {
            if ((this.SelectRequisitionByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectRequisitionByIDCompleted(this, new SelectRequisitionByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a complete PyramisRequisition for the server to add and returns its boolean
        /// answer. This operation offers the blocking and Begin/End forms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/AddRequisition", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool AddRequisition(PyramisRequisition Requisition) {
            // The requisition object is serialized as the only wrapped parameter under the
            // AddRequisition element.
            object[] results = this.Invoke("AddRequisition", new object[] {
                        Requisition});
            // Unboxes the server's boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking add. Collect the result with EndAddRequisition using the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddRequisition(PyramisRequisition Requisition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRequisition", new object[] {
                        Requisition}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the add finishes, then rethrows any fault raised by the request.
        /// </summary>
        public bool EndAddRequisition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the same boolean that the blocking AddRequisition returns.
            return ((bool)(results[0]));
        }
    }
}
