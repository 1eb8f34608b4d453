/*
 * Client-side wrappers that send SOAP document/literal requests for ECG tests, test images,
 * archived tests, custom headers, printing and lookup lists, and turn each response into a typed
 * object. Each remote operation is offered in up to three ways: a blocking call, a Begin/End pair
 * for callback-style asynchrony, and an XxxAsync method whose result arrives through an
 * XxxCompleted event. Every variant passes its arguments as a positional object array to the base
 * class. The base class finds the blocking method of that name and reads its attributes, so the
 * SOAP action, namespaces, session header and element names declared there govern all variants.
 * The event-based path creates one SendOrPostCallback per operation on first use, caches it in a
 * field and reuses it. That callback repackages InvokeCompletedEventArgs into an
 * operation-specific event args object. Every operation here except GetList attaches the session
 * token header.
 */
namespace WebReference {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header attribute makes the base class read the member named PyramisSessionTokenValue
        /// from this client on every call and write it into the request envelope, so set it before
        /// calling any SelectTest variant. With the Wrapped parameter style the body is a single
        /// SelectTest element whose children are named after the C# parameters. Renaming ECGTestId,
        /// EditMode or LoadHistory therefore changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectTest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisECGTest SelectTest(int ECGTestId, ECGTestEditMode EditMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool LoadHistory) {
            // Arguments must stay in declaration order because they are serialized against this
            // method's parameters by position. Invoke blocks until the response arrives and throws
            // a SoapException when the server returns a fault.
            object[] results = this.Invoke("SelectTest", new object[] {
                        ECGTestId,
                        EditMode,
                        LoadHistory});
            // The first slot of results holds the deserialized return element; any out or ref
            // values would follow it. The cast relies on the serializer having produced a
            // PyramisECGTest.
            return ((PyramisECGTest)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking the caller. The callback runs when the call
        /// finishes, and the returned IAsyncResult must be passed to EndSelectTest to obtain the
        /// test or the error.
        /// </summary>
        public System.IAsyncResult BeginSelectTest(int ECGTestId, ECGTestEditMode EditMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool LoadHistory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectTest", new object[] {
                        ECGTestId,
                        EditMode,
                        LoadHistory}, callback, asyncState);
        }
        
        public PyramisECGTest EndSelectTest(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running. It also rethrows any transport error
            // or SOAP fault captured during the call, so failures surface here rather than in
            // BeginSelectTest.
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisECGTest)(results[0]));
        }
        
        /// <summary>
        /// userState is handed back in the completed event to tell overlapping calls apart, and
        /// CancelAsync uses it as the key. A non-null value that a pending call is still using is
        /// rejected by the base class.
        /// </summary>
        public void SelectTestAsync(int ECGTestId, ECGTestEditMode EditMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool LoadHistory, object userState) {
            // The callback delegate is built on the first event-based call and then reused for
            // later calls on this client instance.
            if ((this.SelectTestOperationCompleted == null)) {
                this.SelectTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectTestOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context captured when the call started, so in a UI application the handler runs on
            // the UI thread.
            this.InvokeAsync("SelectTest", new object[] {
                        ECGTestId,
                        EditMode,
                        LoadHistory}, this.SelectTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delegates with a null userState, so calls made through this overload cannot be told
        /// apart by UserState in the event.
        /// </summary>
        public void SelectTestAsync(int ECGTestId, ECGTestEditMode EditMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool LoadHistory) {
            this.SelectTestAsync(ECGTestId, EditMode, LoadHistory, null);
        }
        
        private void OnSelectTestOperationCompleted(object arg) {
            // With no subscriber to SelectTestCompleted, the result and any error are dropped
            // without notice.
            if ((this.SelectTestCompleted != null)) {
                // InvokeAsync delivers an InvokeCompletedEventArgs to this callback, which is why
                // the unchecked cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded unread together with Error and Cancelled, so handlers must
                // check those two before using the result.
                this.SelectTestCompleted(this, new SelectTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the numeric test id and returns the same PyramisECGTest type as SelectTest.
        /// The two differ on the client only in SOAP action, name and arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/ExportTest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisECGTest ExportTest(int ECGTestId) {
            // The single slot maps to the ECGTestId element of the ExportTest request body.
            object[] results = this.Invoke("ExportTest", new object[] {
                        ECGTestId});
            return ((PyramisECGTest)(results[0]));
        }
        
        /// <summary>
        /// Begin/End counterpart of ExportTest. It uses the blocking method's metadata, so the
        /// session header is sent here as well.
        /// </summary>
        public System.IAsyncResult BeginExportTest(int ECGTestId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportTest", new object[] {
                        ECGTestId}, callback, asyncState);
        }
        
        public PyramisECGTest EndExportTest(System.IAsyncResult asyncResult) {
            // Any fault raised by an ExportTest started through BeginExportTest is rethrown from
            // this call.
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisECGTest)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; the outcome is delivered only through ExportTestCompleted.
        /// </summary>
        public void ExportTestAsync(int ECGTestId, object userState) {
            if ((this.ExportTestOperationCompleted == null)) {
                this.ExportTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportTestOperationCompleted);
            }
            this.InvokeAsync("ExportTest", new object[] {
                        ECGTestId}, this.ExportTestOperationCompleted, userState);
        }
        
        public void ExportTestAsync(int ECGTestId) {
            this.ExportTestAsync(ECGTestId, null);
        }
        
        /// <summary>
        /// Runs once per finished ExportTestAsync call. It raises ExportTestCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnExportTestOperationCompleted(object arg) {
            if ((this.ExportTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportTestCompleted(this, new ExportTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four arguments, three of them enums. XmlSerializer writes enum values as their XML
        /// enumeration text rather than as numbers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectTestImage", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisWebDataListBinary SelectTestImage(int ECGTestId, BinaryTypes ImageType, AuditEventType AuditEvent, EncodeTestDataType encodeType) {
            // Order is ECGTestId, ImageType, AuditEvent, encodeType. The lower-case encodeType
            // parameter name also becomes the lower-case element name on the wire.
            object[] results = this.Invoke("SelectTestImage", new object[] {
                        ECGTestId,
                        ImageType,
                        AuditEvent,
                        encodeType});
            // The image comes back wrapped in a PyramisWebDataListBinary, the same return type
            // SelectTestFromArchive uses.
            return ((PyramisWebDataListBinary)(results[0]));
        }
        
        public System.IAsyncResult BeginSelectTestImage(int ECGTestId, BinaryTypes ImageType, AuditEventType AuditEvent, EncodeTestDataType encodeType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectTestImage", new object[] {
                        ECGTestId,
                        ImageType,
                        AuditEvent,
                        encodeType}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the asynchronous SelectTestImage call before the cast is
        /// reached.
        /// </summary>
        public PyramisWebDataListBinary EndSelectTestImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisWebDataListBinary)(results[0]));
        }
        
        /// <summary>
        /// All four image arguments plus userState. The outcome reaches the caller only through
        /// SelectTestImageCompleted.
        /// </summary>
        public void SelectTestImageAsync(int ECGTestId, BinaryTypes ImageType, AuditEventType AuditEvent, EncodeTestDataType encodeType, object userState) {
            if ((this.SelectTestImageOperationCompleted == null)) {
                this.SelectTestImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectTestImageOperationCompleted);
            }
            this.InvokeAsync("SelectTestImage", new object[] {
                        ECGTestId,
                        ImageType,
                        AuditEvent,
                        encodeType}, this.SelectTestImageOperationCompleted, userState);
        }
        
        public void SelectTestImageAsync(int ECGTestId, BinaryTypes ImageType, AuditEventType AuditEvent, EncodeTestDataType encodeType) {
            this.SelectTestImageAsync(ECGTestId, ImageType, AuditEvent, encodeType, null);
        }
        
        private void OnSelectTestImageOperationCompleted(object arg) {
            // No subscriber means the image data is discarded when the call completes.
            if ((this.SelectTestImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectTestImageCompleted(this, new SelectTestImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other test operations, both identifiers here are strings. A null string is
        /// omitted from the request body rather than sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectTestFromArchive", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisWebDataListBinary SelectTestFromArchive(string ArchiveID, string ECGTestId) {
            // ArchiveID comes first, then ECGTestId, matching the parameter order.
            object[] results = this.Invoke("SelectTestFromArchive", new object[] {
                        ArchiveID,
                        ECGTestId});
            return ((PyramisWebDataListBinary)(results[0]));
        }
        
        public System.IAsyncResult BeginSelectTestFromArchive(string ArchiveID, string ECGTestId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectTestFromArchive", new object[] {
                        ArchiveID,
                        ECGTestId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the archived test in the same binary wrapper type that SelectTestImage uses.
        /// </summary>
        public PyramisWebDataListBinary EndSelectTestFromArchive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisWebDataListBinary)(results[0]));
        }
        
        /// <summary>
        /// Pass a distinct userState when fetching several archived tests at once, so each
        /// completion can be matched to its request.
        /// </summary>
        public void SelectTestFromArchiveAsync(string ArchiveID, string ECGTestId, object userState) {
            if ((this.SelectTestFromArchiveOperationCompleted == null)) {
                this.SelectTestFromArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectTestFromArchiveOperationCompleted);
            }
            this.InvokeAsync("SelectTestFromArchive", new object[] {
                        ArchiveID,
                        ECGTestId}, this.SelectTestFromArchiveOperationCompleted, userState);
        }
        
        public void SelectTestFromArchiveAsync(string ArchiveID, string ECGTestId) {
            this.SelectTestFromArchiveAsync(ArchiveID, ECGTestId, null);
        }
        
        private void OnSelectTestFromArchiveOperationCompleted(object arg) {
            if ((this.SelectTestFromArchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectTestFromArchiveCompleted(this, new SelectTestFromArchiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// InstitutionID is a short, so only values from -32768 to 32767 can be passed.
        /// ECGTestSubType is a plain int rather than an enum and is sent exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectCustomHeader", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PyramisCustomHeader SelectCustomHeader(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId) {
            // The four keys are serialized in declaration order as children of the
            // SelectCustomHeader element.
            object[] results = this.Invoke("SelectCustomHeader", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType,
                        HeaderId});
            // The response is cast to PyramisCustomHeader. A faulted call throws inside Invoke
            // before this line runs.
            return ((PyramisCustomHeader)(results[0]));
        }
        
        public System.IAsyncResult BeginSelectCustomHeader(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectCustomHeader", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType,
                        HeaderId}, callback, asyncState);
        }
        
        public PyramisCustomHeader EndSelectCustomHeader(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisCustomHeader)(results[0]));
        }
        
        /// <summary>
        /// The same four keys plus userState; the header arrives through
        /// SelectCustomHeaderCompleted.
        /// </summary>
        public void SelectCustomHeaderAsync(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId, object userState) {
            if ((this.SelectCustomHeaderOperationCompleted == null)) {
                this.SelectCustomHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustomHeaderOperationCompleted);
            }
            this.InvokeAsync("SelectCustomHeader", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType,
                        HeaderId}, this.SelectCustomHeaderOperationCompleted, userState);
        }
        
        public void SelectCustomHeaderAsync(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId) {
            this.SelectCustomHeaderAsync(InstitutionID, TestType, ECGTestSubType, HeaderId, null);
        }
        
        private void OnSelectCustomHeaderOperationCompleted(object arg) {
            // Like the other completion callbacks, this one does nothing when no handler is
            // attached.
            if ((this.SelectCustomHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectCustomHeaderCompleted(this, new SelectCustomHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same four keys as SelectCustomHeader but returns a string instead of the
        /// header object. The order of these two attributes makes no difference to how the call is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/CheckSumCustomHeader", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public string CheckSumCustomHeader(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId) {
            object[] results = this.Invoke("CheckSumCustomHeader", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType,
                        HeaderId});
            // The string is returned exactly as the server sent it, with no parsing on the client.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckSumCustomHeader(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckSumCustomHeader", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType,
                        HeaderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Begin/End form of the same check. It yields the same string as the blocking call.
        /// </summary>
        public string EndCheckSumCustomHeader(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void CheckSumCustomHeaderAsync(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId, object userState) {
            if ((this.CheckSumCustomHeaderOperationCompleted == null)) {
                this.CheckSumCustomHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSumCustomHeaderOperationCompleted);
            }
            // The callback cached in CheckSumCustomHeaderOperationCompleted wraps the string in
            // CheckSumCustomHeaderCompletedEventArgs.
            this.InvokeAsync("CheckSumCustomHeader", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType,
                        HeaderId}, this.CheckSumCustomHeaderOperationCompleted, userState);
        }
        
        public void CheckSumCustomHeaderAsync(short InstitutionID, ECGTestType TestType, int ECGTestSubType, int HeaderId) {
            this.CheckSumCustomHeaderAsync(InstitutionID, TestType, ECGTestSubType, HeaderId, null);
        }
        
        private void OnCheckSumCustomHeaderOperationCompleted(object arg) {
            if ((this.CheckSumCustomHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSumCustomHeaderCompleted(this, new CheckSumCustomHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has no HeaderId and returns the whole collection for an institution, test
        /// type and subtype.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectCustomHeaders", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("List", IsNullable=true)]
        public PyramisList SelectCustomHeaders(short InstitutionID, ECGTestType TestType, int ECGTestSubType) {
            object[] results = this.Invoke("SelectCustomHeaders", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType});
            // Cast to PyramisList, the same type returned by GetList and GetListByInstitution.
            return ((PyramisList)(results[0]));
        }
        
        public System.IAsyncResult BeginSelectCustomHeaders(short InstitutionID, ECGTestType TestType, int ECGTestSubType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectCustomHeaders", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType}, callback, asyncState);
        }
        
        public PyramisList EndSelectCustomHeaders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisList)(results[0]));
        }
        
        /// <summary>
        /// Event-based form. The list is read from SelectCustomHeadersCompletedEventArgs only after
        /// checking Error.
        /// </summary>
        public void SelectCustomHeadersAsync(short InstitutionID, ECGTestType TestType, int ECGTestSubType, object userState) {
            if ((this.SelectCustomHeadersOperationCompleted == null)) {
                this.SelectCustomHeadersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustomHeadersOperationCompleted);
            }
            this.InvokeAsync("SelectCustomHeaders", new object[] {
                        InstitutionID,
                        TestType,
                        ECGTestSubType}, this.SelectCustomHeadersOperationCompleted, userState);
        }
        
        public void SelectCustomHeadersAsync(short InstitutionID, ECGTestType TestType, int ECGTestSubType) {
            this.SelectCustomHeadersAsync(InstitutionID, TestType, ECGTestSubType, null);
        }
        
        private void OnSelectCustomHeadersOperationCompleted(object arg) {
            if ((this.SelectCustomHeadersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectCustomHeadersCompleted(this, new SelectCustomHeadersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a list of ids and a destination and expects no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/PrintTest", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PrintTest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PyramisIDList IDList, PyramisPrintDestination Destination) {
            // The results array is ignored. Success is signalled only by Invoke returning without
            // throwing.
            this.Invoke("PrintTest", new object[] {
                        IDList,
                        Destination});
        }
        
        public System.IAsyncResult BeginPrintTest(PyramisIDList IDList, PyramisPrintDestination Destination, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrintTest", new object[] {
                        IDList,
                        Destination}, callback, asyncState);
        }
        
        public void EndPrintTest(System.IAsyncResult asyncResult) {
            // The EndInvoke result is discarded. This call still needs to be made, because it is
            // where a failed print request throws.
            this.EndInvoke(asyncResult);
        }
        
        public void PrintTestAsync(PyramisIDList IDList, PyramisPrintDestination Destination, object userState) {
            if ((this.PrintTestOperationCompleted == null)) {
                this.PrintTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrintTestOperationCompleted);
            }
            this.InvokeAsync("PrintTest", new object[] {
                        IDList,
                        Destination}, this.PrintTestOperationCompleted, userState);
        }
        
        public void PrintTestAsync(PyramisIDList IDList, PyramisPrintDestination Destination) {
            this.PrintTestAsync(IDList, Destination, null);
        }
        
        /// <summary>
        /// With nothing to return, completion uses the plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnPrintTestOperationCompleted(object arg) {
            if ((this.PrintTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is dropped here; only Error, Cancelled and UserState reach
                // the handler.
                this.PrintTestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No SoapHeaderAttribute here, so this is the one operation in the file for which the
        /// client attaches no session header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/GetList", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("List", IsNullable=true)]
        public PyramisList GetList(ListTypes Type) {
            // The only argument is the list type. It is sent as XML enumeration text in the
            // GetList request element.
            object[] results = this.Invoke("GetList", new object[] {
                        Type});
            // A nil List element in the response yields null, as with SelectCustomHeaders.
            return ((PyramisList)(results[0]));
        }
        
        public System.IAsyncResult BeginGetList(ListTypes Type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetList", new object[] {
                        Type}, callback, asyncState);
        }
        
        public PyramisList EndGetList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisList)(results[0]));
        }
        
        /// <summary>
        /// userState distinguishes several concurrent GetList calls, for example one per ListTypes
        /// value.
        /// </summary>
        public void GetListAsync(ListTypes Type, object userState) {
            if ((this.GetListOperationCompleted == null)) {
                this.GetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOperationCompleted);
            }
            this.InvokeAsync("GetList", new object[] {
                        Type}, this.GetListOperationCompleted, userState);
        }
        
        public void GetListAsync(ListTypes Type) {
            this.GetListAsync(Type, null);
        }
        
        private void OnGetListOperationCompleted(object arg) {
            if ((this.GetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListCompleted(this, new GetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Scopes GetList by institution and carries the session header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/GetListByInstitution", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("List", IsNullable=true)]
        public PyramisList GetListByInstitution(short InstitutionID, ListTypes Type) {
            // InstitutionID comes first, then Type, in that order in the request element.
            object[] results = this.Invoke("GetListByInstitution", new object[] {
                        InstitutionID,
                        Type});
            return ((PyramisList)(results[0]));
        }
        
        public System.IAsyncResult BeginGetListByInstitution(short InstitutionID, ListTypes Type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListByInstitution", new object[] {
                        InstitutionID,
                        Type}, callback, asyncState);
        }
        
        public PyramisList EndGetListByInstitution(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisList)(results[0]));
        }
        
        /// <summary>
        /// Event-based form. The list is delivered through GetListByInstitutionCompleted.
        /// </summary>
        public void GetListByInstitutionAsync(short InstitutionID, ListTypes Type, object userState) {
            if ((this.GetListByInstitutionOperationCompleted == null)) {
                this.GetListByInstitutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListByInstitutionOperationCompleted);
            }
            this.InvokeAsync("GetListByInstitution", new object[] {
                        InstitutionID,
                        Type}, this.GetListByInstitutionOperationCompleted, userState);
        }
        
        public void GetListByInstitutionAsync(short InstitutionID, ListTypes Type) {
            this.GetListByInstitutionAsync(InstitutionID, Type, null);
        }
        
        private void OnGetListByInstitutionOperationCompleted(object arg) {
            if ((this.GetListByInstitutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListByInstitutionCompleted(this, new GetListByInstitutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same arguments as GetListByInstitution but reads a response element named
        /// ExtendedList into a PyramisExtendedList. A nil element again gives null.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/GetExtendedListByInstitution", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExtendedList", IsNullable=true)]
        public PyramisExtendedList GetExtendedListByInstitution(short InstitutionID, ListTypes Type) {
            object[] results = this.Invoke("GetExtendedListByInstitution", new object[] {
                        InstitutionID,
                        Type});
            // Casting to PyramisList here instead would fail, because the serializer builds the
            // extended type for this operation.
            return ((PyramisExtendedList)(results[0]));
        }
        
        public System.IAsyncResult BeginGetExtendedListByInstitution(short InstitutionID, ListTypes Type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetExtendedListByInstitution", new object[] {
                        InstitutionID,
                        Type}, callback, asyncState);
        }
        
        public PyramisExtendedList EndGetExtendedListByInstitution(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PyramisExtendedList)(results[0]));
        }
        
        /// <summary>
        /// The completion callback wraps the result in
        /// GetExtendedListByInstitutionCompletedEventArgs.
        /// </summary>
        public void GetExtendedListByInstitutionAsync(short InstitutionID, ListTypes Type, object userState) {
            if ((this.GetExtendedListByInstitutionOperationCompleted == null)) {
                this.GetExtendedListByInstitutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExtendedListByInstitutionOperationCompleted);
            }
            this.InvokeAsync("GetExtendedListByInstitution", new object[] {
                        InstitutionID,
                        Type}, this.GetExtendedListByInstitutionOperationCompleted, userState);
        }
        
        public void GetExtendedListByInstitutionAsync(short InstitutionID, ListTypes Type) {
            this.GetExtendedListByInstitutionAsync(InstitutionID, Type, null);
        }
        
        private void OnGetExtendedListByInstitutionOperationCompleted(object arg) {
            if ((this.GetExtendedListByInstitutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExtendedListByInstitutionCompleted(this, new GetExtendedListByInstitutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same keys as GetListByInstitution but returns a string for that list rather
        /// than its entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/CheckSumGetListByInstitution", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckSumGetListByInstitution(short InstitutionID, ListTypes Type) {
            // InstitutionID, then Type, mirroring GetListByInstitution's argument order.
            object[] results = this.Invoke("CheckSumGetListByInstitution", new object[] {
                        InstitutionID,
                        Type});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the check without blocking. Pair it with EndCheckSumGetListByInstitution on the
        /// same IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCheckSumGetListByInstitution(short InstitutionID, ListTypes Type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckSumGetListByInstitution", new object[] {
                        InstitutionID,
                        Type}, callback, asyncState);
        }
        
        public string EndCheckSumGetListByInstitution(System.IAsyncResult asyncResult) {
            // Any fault from the asynchronous call is rethrown here before the string is read from
            // the first result slot.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
