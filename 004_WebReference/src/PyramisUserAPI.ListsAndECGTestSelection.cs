/*
 * Exposes remote SOAP operations as client methods, each packing its arguments into an object
 * array in declared order and handing it, with the operation name, to the base protocol class.
 * Most operations come in three calling styles: a blocking call through Invoke that casts the
 * first result element to the return type, a Begin/End pair over BeginInvoke and EndInvoke, and an
 * event-based Async form through InvokeAsync. Each Async form creates its completion callback
 * lazily and keeps it in a per-operation field. When an Async call finishes, the base class calls
 * the matching private On...Completed method, which wraps the outcome in a typed event-args object
 * and passes it on only if the handler field or event it checks is non-null. Attributes on each
 * blocking method fix the SOAP action, document/literal wrapped encoding and the session header;
 * the Begin and Async forms reuse the same operation name and so share that metadata.
 */
namespace WebReference {
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the call without blocking. The outcome arrives through
        /// CheckSumGetListByInstitutionCompleted, and userState comes back in the event args, so
        /// concurrent calls can be told apart or cancelled through CancelAsync.
        /// </summary>
        public void CheckSumGetListByInstitutionAsync(short InstitutionID, ListTypes Type, object userState) {
            // The delegate is built on the first Async call and kept in the field, so later calls
            // reuse the same SendOrPostCallback instead of allocating a new one each time.
            if ((this.CheckSumGetListByInstitutionOperationCompleted == null)) {
                this.CheckSumGetListByInstitutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSumGetListByInstitutionOperationCompleted);
            }
            // The order must match the parameter order of the proxy method this operation name
            // refers to, because the wrapped request is serialized positionally against that
            // parameter list.
            object[] parameters = new object[] {
                    InstitutionID,
                    Type};
            // InvokeAsync returns at once. The base class captures the current synchronization
            // context here and posts completion to the stored callback through it, so in a UI
            // application the completion runs on the thread that started the call.
            this.InvokeAsync("CheckSumGetListByInstitution", parameters, this.CheckSumGetListByInstitutionOperationCompleted, userState);
        }

        /// <summary>
        /// Overload with a null user state, so the completion args carry null in UserState.
        /// </summary>
        public void CheckSumGetListByInstitutionAsync(short InstitutionID, ListTypes Type) {
            this.CheckSumGetListByInstitutionAsync(InstitutionID, Type, null);
        }

        /// <summary>
        /// Runs when the async call ends, whether it succeeded, failed or was cancelled. The base
        /// class passes an InvokeCompletedEventArgs as arg.
        /// </summary>
        private void OnCheckSumGetListByInstitutionOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped, including any error, so a failed
            // call goes unreported.
            if ((this.CheckSumGetListByInstitutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. Handlers
                // should check Error and Cancelled before relying on the result, because a failed
                // or cancelled call has no usable return value.
                this.CheckSumGetListByInstitutionCompleted(this, new CheckSumGetListByInstitutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that returns a string. The SoapHeader attribute makes the base class read
        /// the named member and send its value as a SOAP header, so that member must hold the
        /// session header before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/CheckSumGetExtendedListByInstitution", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckSumGetExtendedListByInstitution(short InstitutionID, ListTypes Type) {
            // Invoke blocks until the response is parsed and returns the return value followed by
            // any out parameters. This operation has no out parameters, so only element 0 is used.
            object[] results = this.Invoke("CheckSumGetExtendedListByInstitution", new object[] {
                        InstitutionID,
                        Type});
            // A string response element that is empty or absent deserializes to an empty string or
            // null. Callers should handle both.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. It returns immediately, runs callback on a
        /// background thread when the response arrives, and carries asyncState in the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCheckSumGetExtendedListByInstitution(short InstitutionID, ListTypes Type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckSumGetExtendedListByInstitution", new object[] {
                        InstitutionID,
                        Type}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from the matching Begin call. It waits if the response
        /// has not arrived yet and rethrows any SOAP fault or transport exception from the call
        /// here, not in Begin.
        /// </summary>
        public string EndCheckSumGetExtendedListByInstitution(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same event-based flow as the other Async methods. Completion goes to
        /// CheckSumGetExtendedListByInstitutionCompleted with userState echoed back.
        /// </summary>
        public void CheckSumGetExtendedListByInstitutionAsync(short InstitutionID, ListTypes Type, object userState) {
            // Lazily creates and caches the completion delegate for this operation only. Each
            // operation keeps its own field, so callbacks never cross between operations.
            if ((this.CheckSumGetExtendedListByInstitutionOperationCompleted == null)) {
                this.CheckSumGetExtendedListByInstitutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSumGetExtendedListByInstitutionOperationCompleted);
            }
            object[] parameters = new object[] {
                    InstitutionID,
                    Type};
            // The operation name string must match the method name exactly. The base class uses it
            // to find the SOAP metadata on the blocking method.
            this.InvokeAsync("CheckSumGetExtendedListByInstitution", parameters, this.CheckSumGetExtendedListByInstitutionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void CheckSumGetExtendedListByInstitutionAsync(short InstitutionID, ListTypes Type) {
            this.CheckSumGetExtendedListByInstitutionAsync(InstitutionID, Type, null);
        }
        
        /// <summary>
        /// Turns the base-class completion into the typed event for the extended checksum call. The
        /// string result stays inside the args.
        /// </summary>
        private void OnCheckSumGetExtendedListByInstitutionOperationCompleted(object arg) {
            // No args object is built when no handler is attached.
            if ((this.CheckSumGetExtendedListByInstitutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSumGetExtendedListByInstitutionCompleted(this, new CheckSumGetExtendedListByInstitutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same InstitutionID and Type arguments as the checksum operations, but the
        /// response is deserialized into a location list object. InstitutionID is a 16-bit short,
        /// so only values from -32768 to 32767 can be sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/GetLocationListByInstitution", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisLocationList GetLocationListByInstitution(short InstitutionID, ListTypes Type) {
            // Blocks the calling thread for the full network round trip. Use the Begin or Async
            // form to keep a UI responsive.
            object[] results = this.Invoke("GetLocationListByInstitution", new object[] {
                        InstitutionID,
                        Type});
            // The cast fails with InvalidCastException only if the deserialized element is of
            // another type. A missing result element yields null.
            return ((PyramisLocationList)(results[0]));
        }
        
        /// <summary>
        /// Arguments go in the same InstitutionID, Type order as in the blocking method.
        /// </summary>
        public System.IAsyncResult BeginGetLocationListByInstitution(short InstitutionID, ListTypes Type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationListByInstitution", new object[] {
                        InstitutionID,
                        Type}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetLocationListByInstitution. Calling it twice with the same
        /// IAsyncResult, or with one from another operation, is not supported by the base class.
        /// </summary>
        public PyramisLocationList EndGetLocationListByInstitution(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisLocationList)(results[0]));
        }
        
        /// <summary>
        /// Event-based form. The location list is delivered later through
        /// GetLocationListByInstitutionCompleted.
        /// </summary>
        public void GetLocationListByInstitutionAsync(short InstitutionID, ListTypes Type, object userState) {
            if ((this.GetLocationListByInstitutionOperationCompleted == null)) {
                this.GetLocationListByInstitutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationListByInstitutionOperationCompleted);
            }
            object[] parameters = new object[] {
                    InstitutionID,
                    Type};
            // Completion is marshalled to the captured synchronization context, so the handler may
            // update UI state directly.
            this.InvokeAsync("GetLocationListByInstitution", parameters, this.GetLocationListByInstitutionOperationCompleted, userState);
        }
        
        public void GetLocationListByInstitutionAsync(short InstitutionID, ListTypes Type) {
            // Convenience overload with a null user state.
            this.GetLocationListByInstitutionAsync(InstitutionID, Type, null);
        }
        
        /// <summary>
        /// Builds the typed completion args for the location list call from the base-class outcome.
        /// </summary>
        private void OnGetLocationListByInstitutionOperationCompleted(object arg) {
            if ((this.GetLocationListByInstitutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationListByInstitutionCompleted(this, new GetLocationListByInstitutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a test id and a path string and returns only a boolean. No data comes back through
        /// the return value, whatever the server does with sPath.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/GetSCPData", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetSCPData(int ECGTestId, string sPath) {
            // ECGTestId is an int and sPath a string, passed in that order. A null sPath is
            // omitted from the request because it has no IsNullable marking.
            object[] results = this.Invoke("GetSCPData", new object[] {
                        ECGTestId,
                        sPath});
            // Unboxes element 0 as bool. A SOAP fault throws from Invoke before this line, rather
            // than returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request asynchronously and returns the IAsyncResult needed by
        /// EndGetSCPData.
        /// </summary>
        public System.IAsyncResult BeginGetSCPData(int ECGTestId, string sPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSCPData", new object[] {
                        ECGTestId,
                        sPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean, or rethrows the call's exception.
        /// </summary>
        public bool EndGetSCPData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based form of GetSCPData. The boolean arrives in GetSCPDataCompletedEventArgs.
        /// </summary>
        public void GetSCPDataAsync(int ECGTestId, string sPath, object userState) {
            if ((this.GetSCPDataOperationCompleted == null)) {
                this.GetSCPDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSCPDataOperationCompleted);
            }
            object[] parameters = new object[] {
                    ECGTestId,
                    sPath};
            // Reuses the cached callback from the field set just above.
            this.InvokeAsync("GetSCPData", parameters, this.GetSCPDataOperationCompleted, userState);
        }
        
        public void GetSCPDataAsync(int ECGTestId, string sPath) {
            this.GetSCPDataAsync(ECGTestId, sPath, null);
        }
        
        /// <summary>
        /// Unlike the earlier handlers, this one tests the field getSCPDataCompletedField and
        /// passes the args to raise_GetSCPDataCompleted instead of invoking an event directly.
        /// </summary>
        private void OnGetSCPDataOperationCompleted(object arg) {
            // No args object is built while that field is null.
            if ((this.getSCPDataCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_GetSCPDataCompleted(this, new GetSCPDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DeviceType string and an array of binary items in one request. The whole array
        /// is serialized into a single message, so a large batch becomes one large request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/DeviceDataUpload", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool DeviceDataUpload(string DeviceType, PyramisWebDataListBinary[] BinaryData) {
            // The array is passed as one argument and serialized as a repeated element in array
            // order.
            object[] results = this.Invoke("DeviceDataUpload", new object[] {
                        DeviceType,
                        BinaryData});
            // The boolean is the server's answer. Faults and transport errors throw instead of
            // returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the upload, useful when the payload makes the round trip long.
        /// </summary>
        public System.IAsyncResult BeginDeviceDataUpload(string DeviceType, PyramisWebDataListBinary[] BinaryData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeviceDataUpload", new object[] {
                        DeviceType,
                        BinaryData}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the upload result. Any failure surfaces here as an exception.
        /// </summary>
        public bool EndDeviceDataUpload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Event-based upload. The result arrives through the completion path that checks
        /// deviceDataUploadCompletedField.
        /// </summary>
        public void DeviceDataUploadAsync(string DeviceType, PyramisWebDataListBinary[] BinaryData, object userState) {
            if ((this.DeviceDataUploadOperationCompleted == null)) {
                this.DeviceDataUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceDataUploadOperationCompleted);
            }
            object[] parameters = new object[] {
                    DeviceType,
                    BinaryData};
            // The caller must not change BinaryData until completion, because the array is
            // serialized after this method returns.
            this.InvokeAsync("DeviceDataUpload", parameters, this.DeviceDataUploadOperationCompleted, userState);
        }
        
        public void DeviceDataUploadAsync(string DeviceType, PyramisWebDataListBinary[] BinaryData) {
            this.DeviceDataUploadAsync(DeviceType, BinaryData, null);
        }
        
        /// <summary>
        /// Forwards the outcome to raise_DeviceDataUploadCompleted only when
        /// deviceDataUploadCompletedField is set.
        /// </summary>
        private void OnDeviceDataUploadOperationCompleted(object arg) {
            if ((this.deviceDataUploadCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_DeviceDataUploadCompleted(this, new DeviceDataUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Because IsNullable is true on IDList, a null list is sent as a nil element instead of
        /// being left out of the request. SetRTX is sent as a plain boolean. The result is an
        /// assign-result object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/UpdateRetransmissionStatus", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisAssignResult UpdateRetransmissionStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PyramisIDList IDList, bool SetRTX) {
            // IDList is sent first and SetRTX second.
            object[] results = this.Invoke("UpdateRetransmissionStatus", new object[] {
                        IDList,
                        SetRTX});
            // A null result is possible if the response carries no result element.
            return ((PyramisAssignResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The same nil handling applies to a null IDList.
        /// </summary>
        public System.IAsyncResult BeginUpdateRetransmissionStatus(PyramisIDList IDList, bool SetRTX, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRetransmissionStatus", new object[] {
                        IDList,
                        SetRTX}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the assign-result object, or rethrows the call's failure.
        /// </summary>
        public PyramisAssignResult EndUpdateRetransmissionStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisAssignResult)(results[0]));
        }
        
        /// <summary>
        /// Event-based form. userState is echoed back in
        /// UpdateRetransmissionStatusCompletedEventArgs.
        /// </summary>
        public void UpdateRetransmissionStatusAsync(PyramisIDList IDList, bool SetRTX, object userState) {
            if ((this.UpdateRetransmissionStatusOperationCompleted == null)) {
                this.UpdateRetransmissionStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRetransmissionStatusOperationCompleted);
            }
            object[] parameters = new object[] {
                    IDList,
                    SetRTX};
            // The same operation name string links this call to the attributes on the blocking
            // method.
            this.InvokeAsync("UpdateRetransmissionStatus", parameters, this.UpdateRetransmissionStatusOperationCompleted, userState);
        }
        
        public void UpdateRetransmissionStatusAsync(PyramisIDList IDList, bool SetRTX) {
            this.UpdateRetransmissionStatusAsync(IDList, SetRTX, null);
        }
        
        /// <summary>
        /// Passes the outcome to raise_UpdateRetransmissionStatusCompleted when
        /// updateRetransmissionStatusCompletedField is non-null.
        /// </summary>
        private void OnUpdateRetransmissionStatusOperationCompleted(object arg) {
            if ((this.updateRetransmissionStatusCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_UpdateRetransmissionStatusCompleted(this, new UpdateRetransmissionStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one search-request object and returns a worklist. The return attribute reads the
        /// response element named WorkList, and its IsNullable setting lets a nil worklist come
        /// back as null, so callers should check for null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectECGTestsFromRequest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("WorkList", IsNullable=true)]
        public PyramisWorklist SelectECGTestsFromRequest(PyramisSearchRequest SearchRequest) {
            // The single-element array still has to be built, because Invoke always takes the
            // parameters as an object array.
            object[] results = this.Invoke("SelectECGTestsFromRequest", new object[] {
                        SearchRequest});
            // The cast result may be null when the server sends a nil WorkList.
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Begin form for the search. The returned IAsyncResult goes to
        /// EndSelectECGTestsFromRequest.
        /// </summary>
        public System.IAsyncResult BeginSelectECGTestsFromRequest(PyramisSearchRequest SearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectECGTestsFromRequest", new object[] {
                        SearchRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the worklist, or null for a nil response, and rethrows failures.
        /// </summary>
        public PyramisWorklist EndSelectECGTestsFromRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Event-based search. The worklist arrives in SelectECGTestsFromRequestCompletedEventArgs.
        /// </summary>
        public void SelectECGTestsFromRequestAsync(PyramisSearchRequest SearchRequest, object userState) {
            if ((this.SelectECGTestsFromRequestOperationCompleted == null)) {
                this.SelectECGTestsFromRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectECGTestsFromRequestOperationCompleted);
            }
            object[] parameters = new object[] {
                    SearchRequest};
            // The search request object is serialized when the call is sent, so it should not be
            // changed while the call is pending.
            this.InvokeAsync("SelectECGTestsFromRequest", parameters, this.SelectECGTestsFromRequestOperationCompleted, userState);
        }
        
        public void SelectECGTestsFromRequestAsync(PyramisSearchRequest SearchRequest) {
            this.SelectECGTestsFromRequestAsync(SearchRequest, null);
        }
        
        /// <summary>
        /// Forwards to raise_SelectECGTestsFromRequestCompleted when
        /// selectECGTestsFromRequestCompletedField is set.
        /// </summary>
        private void OnSelectECGTestsFromRequestOperationCompleted(object arg) {
            if ((this.selectECGTestsFromRequestCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_SelectECGTestsFromRequestCompleted(this, new SelectECGTestsFromRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects tests by an ID list. Both the argument and the returned WorkList element are
        /// nillable, so null may be sent and may come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectECGTestsByIDs", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("WorkList", IsNullable=true)]
        public PyramisWorklist SelectECGTestsByIDs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PyramisIDList IDList) {
            // A null IDList produces a nil element in the request, not an exception.
            object[] results = this.Invoke("SelectECGTestsByIDs", new object[] {
                        IDList});
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Begin form, with the single IDList argument wrapped in an array.
        /// </summary>
        public System.IAsyncResult BeginSelectECGTestsByIDs(PyramisIDList IDList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectECGTestsByIDs", new object[] {
                        IDList}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the ID-based selection and returns its worklist.
        /// </summary>
        public PyramisWorklist EndSelectECGTestsByIDs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Event-based selection by IDs.
        /// </summary>
        public void SelectECGTestsByIDsAsync(PyramisIDList IDList, object userState) {
            if ((this.SelectECGTestsByIDsOperationCompleted == null)) {
                this.SelectECGTestsByIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectECGTestsByIDsOperationCompleted);
            }
            object[] parameters = new object[] {
                    IDList};
            // The completion callback is the cached SelectECGTestsByIDsOperationCompleted
            // delegate.
            this.InvokeAsync("SelectECGTestsByIDs", parameters, this.SelectECGTestsByIDsOperationCompleted, userState);
        }
        
        public void SelectECGTestsByIDsAsync(PyramisIDList IDList) {
            this.SelectECGTestsByIDsAsync(IDList, null);
        }
        
        /// <summary>
        /// Hands the typed args to raise_SelectECGTestsByIDsCompleted when
        /// selectECGTestsByIDsCompletedField is non-null.
        /// </summary>
        private void OnSelectECGTestsByIDsOperationCompleted(object arg) {
            if ((this.selectECGTestsByIDsCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_SelectECGTestsByIDsCompleted(this, new SelectECGTestsByIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a string array of bar codes and returns a nillable worklist.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectECGTestsByBarCode", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("WorkList", IsNullable=true)]
        public PyramisWorklist SelectECGTestsByBarCode(string[] BarCodes) {
            // The whole array is one argument, and each string becomes a repeated element in array
            // order.
            object[] results = this.Invoke("SelectECGTestsByBarCode", new object[] {
                        BarCodes});
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the bar code selection.
        /// </summary>
        public System.IAsyncResult BeginSelectECGTestsByBarCode(string[] BarCodes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectECGTestsByBarCode", new object[] {
                        BarCodes}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the bar code selection and returns its worklist or null.
        /// </summary>
        public PyramisWorklist EndSelectECGTestsByBarCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Event-based selection by bar codes.
        /// </summary>
        public void SelectECGTestsByBarCodeAsync(string[] BarCodes, object userState) {
            if ((this.SelectECGTestsByBarCodeOperationCompleted == null)) {
                this.SelectECGTestsByBarCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectECGTestsByBarCodeOperationCompleted);
            }
            object[] parameters = new object[] {
                    BarCodes};
            this.InvokeAsync("SelectECGTestsByBarCode", parameters, this.SelectECGTestsByBarCodeOperationCompleted, userState);
        }
        
        public void SelectECGTestsByBarCodeAsync(string[] BarCodes) {
            this.SelectECGTestsByBarCodeAsync(BarCodes, null);
        }
        
        /// <summary>
        /// Calls raise_SelectECGTestsByBarCodeCompleted only when
        /// selectECGTestsByBarCodeCompletedField is set.
        /// </summary>
        private void OnSelectECGTestsByBarCodeOperationCompleted(object arg) {
            if ((this.selectECGTestsByBarCodeCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_SelectECGTestsByBarCodeCompleted(this, new SelectECGTestsByBarCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an institution, a type string and a date range, and returns a nillable worklist.
        /// The Kind of each DateTime decides whether the serializer writes a UTC or local offset or
        /// none, so the Kind of StartDate and EndDate affects how the server reads the range.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectECGTestsWithNoOrders", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("WorkList", IsNullable=true)]
        public PyramisWorklist SelectECGTestsWithNoOrders(short InstitutionId, string TypeString, System.DateTime StartDate, System.DateTime EndDate) {
            // The four arguments must stay in InstitutionId, TypeString, StartDate, EndDate order.
            // Swapping the dates would still type-check but send a reversed range.
            object[] results = this.Invoke("SelectECGTestsWithNoOrders", new object[] {
                        InstitutionId,
                        TypeString,
                        StartDate,
                        EndDate});
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same four arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginSelectECGTestsWithNoOrders(short InstitutionId, string TypeString, System.DateTime StartDate, System.DateTime EndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectECGTestsWithNoOrders", new object[] {
                        InstitutionId,
                        TypeString,
                        StartDate,
                        EndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the worklist for the date-range query.
        /// </summary>
        public PyramisWorklist EndSelectECGTestsWithNoOrders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Event-based date-range query. The dates are captured in the parameter array when the
        /// call is started.
        /// </summary>
        public void SelectECGTestsWithNoOrdersAsync(short InstitutionId, string TypeString, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            if ((this.SelectECGTestsWithNoOrdersOperationCompleted == null)) {
                this.SelectECGTestsWithNoOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectECGTestsWithNoOrdersOperationCompleted);
            }
            object[] parameters = new object[] {
                    InstitutionId,
                    TypeString,
                    StartDate,
                    EndDate};
            this.InvokeAsync("SelectECGTestsWithNoOrders", parameters, this.SelectECGTestsWithNoOrdersOperationCompleted, userState);
        }
        
        public void SelectECGTestsWithNoOrdersAsync(short InstitutionId, string TypeString, System.DateTime StartDate, System.DateTime EndDate) {
            this.SelectECGTestsWithNoOrdersAsync(InstitutionId, TypeString, StartDate, EndDate, null);
        }
        
        /// <summary>
        /// Forwards to raise_SelectECGTestsWithNoOrdersCompleted when
        /// selectECGTestsWithNoOrdersCompletedField is non-null.
        /// </summary>
        private void OnSelectECGTestsWithNoOrdersOperationCompleted(object arg) {
            if ((this.selectECGTestsWithNoOrdersCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_SelectECGTestsWithNoOrdersCompleted(this, new SelectECGTestsWithNoOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects tests by patient IDs. SearchForMRNinArchives is passed to the server unchanged
        /// as a boolean, and the IDList argument is nillable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectECGTestsByPatientIDs", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("WorkList", IsNullable=true)]
        public PyramisWorklist SelectECGTestsByPatientIDs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PyramisIDList IDList, bool SearchForMRNinArchives) {
            // The ID list comes first and the flag second.
            object[] results = this.Invoke("SelectECGTestsByPatientIDs", new object[] {
                        IDList,
                        SearchForMRNinArchives});
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same two arguments.
        /// </summary>
        public System.IAsyncResult BeginSelectECGTestsByPatientIDs(PyramisIDList IDList, bool SearchForMRNinArchives, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectECGTestsByPatientIDs", new object[] {
                        IDList,
                        SearchForMRNinArchives}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the worklist for the patient-ID query.
        /// </summary>
        public PyramisWorklist EndSelectECGTestsByPatientIDs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisWorklist)(results[0]));
        }
        
        /// <summary>
        /// Event-based patient-ID query.
        /// </summary>
        public void SelectECGTestsByPatientIDsAsync(PyramisIDList IDList, bool SearchForMRNinArchives, object userState) {
            if ((this.SelectECGTestsByPatientIDsOperationCompleted == null)) {
                this.SelectECGTestsByPatientIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectECGTestsByPatientIDsOperationCompleted);
            }
            object[] parameters = new object[] {
                    IDList,
                    SearchForMRNinArchives};
            this.InvokeAsync("SelectECGTestsByPatientIDs", parameters, this.SelectECGTestsByPatientIDsOperationCompleted, userState);
        }
        
        public void SelectECGTestsByPatientIDsAsync(PyramisIDList IDList, bool SearchForMRNinArchives) {
            this.SelectECGTestsByPatientIDsAsync(IDList, SearchForMRNinArchives, null);
        }
        
        /// <summary>
        /// Calls raise_SelectECGTestsByPatientIDsCompleted when
        /// selectECGTestsByPatientIDsCompletedField is set.
        /// </summary>
        private void OnSelectECGTestsByPatientIDsOperationCompleted(object arg) {
            if ((this.selectECGTestsByPatientIDsCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_SelectECGTestsByPatientIDsCompleted(this, new SelectECGTestsByPatientIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up data by institution and a patient MRN string. The response element named List
        /// is read as the return value and may be nil, which yields null.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectDemographicData", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("List", IsNullable=true)]
        public PyramisList SelectDemographicData(short InstitutionID, string PatientMRN) {
            // InstitutionID is sent as a 16-bit short and PatientMRN as a string. A null
            // PatientMRN is omitted from the request.
            object[] results = this.Invoke("SelectDemographicData", new object[] {
                        InstitutionID,
                        PatientMRN});
            return ((PyramisList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the demographic lookup.
        /// </summary>
        public System.IAsyncResult BeginSelectDemographicData(short InstitutionID, string PatientMRN, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectDemographicData", new object[] {
                        InstitutionID,
                        PatientMRN}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the list result, or null for a nil response, and rethrows failures.
        /// </summary>
        public PyramisList EndSelectDemographicData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisList)(results[0]));
        }
        
        /// <summary>
        /// Event-based demographic lookup. The list arrives in
        /// SelectDemographicDataCompletedEventArgs.
        /// </summary>
        public void SelectDemographicDataAsync(short InstitutionID, string PatientMRN, object userState) {
            if ((this.SelectDemographicDataOperationCompleted == null)) {
                this.SelectDemographicDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectDemographicDataOperationCompleted);
            }
            object[] parameters = new object[] {
                    InstitutionID,
                    PatientMRN};
            this.InvokeAsync("SelectDemographicData", parameters, this.SelectDemographicDataOperationCompleted, userState);
        }
        
        public void SelectDemographicDataAsync(short InstitutionID, string PatientMRN) {
            this.SelectDemographicDataAsync(InstitutionID, PatientMRN, null);
        }
        
        /// <summary>
        /// Forwards to raise_SelectDemographicDataCompleted only when
        /// selectDemographicDataCompletedField is non-null. Otherwise the result and any error are
        /// discarded.
        /// </summary>
        private void OnSelectDemographicDataOperationCompleted(object arg) {
            if ((this.selectDemographicDataCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raise_SelectDemographicDataCompleted(this, new SelectDemographicDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
