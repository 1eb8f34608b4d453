namespace WebReference {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers run on whichever thread calls this method. For calls started through
        /// InvokeAsync, that is the SynchronizationContext captured when the call began.
        /// </summary>
        protected void raise_GetSCPDataCompleted(object value0, GetSCPDataCompletedEventArgs value1) {
            GetSCPDataCompletedEventHandler h;
            // The field is read into a local once. A handler removed on another thread between the
            // null check and the call cannot then leave the call holding null, though the snapshot
            // may still run a handler that was just removed.
            h = this.fx;
            if ((h != null)) {
                // Handlers run in invocation-list order. An exception thrown by one skips the rest
                // and propagates to whoever called this method.
                h(value0, value1);
            }
        }
        
        public event DeviceDataUploadCompletedEventHandler DeviceDataUploadCompleted {
            // Synchronized on an instance accessor locks on this client object. Concurrent add and
            // remove calls are therefore serialized and neither loses the other's change. Any
            // other code that locks on the same instance also blocks them.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine builds a new delegate instead of changing the old one, which is
                // what lets the raise methods work from an unlocked snapshot. Adding the same
                // handler twice makes it run twice per event.
                this.fy = ((DeviceDataUploadCompletedEventHandler)(System.Delegate.Combine(this.fy, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops only the last matching occurrence. Removing a handler that
                // was never added leaves the field unchanged, and removing the only remaining
                // handler sets it to null.
                this.fy = ((DeviceDataUploadCompletedEventHandler)(System.Delegate.Remove(this.fy, value)));
            }
        }
        
        protected void raise_DeviceDataUploadCompleted(object value0, DeviceDataUploadCompletedEventArgs value1) {
            DeviceDataUploadCompletedEventHandler h;
            h = this.fy;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event UpdateRetransmissionStatusCompletedEventHandler UpdateRetransmissionStatusCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fz = ((UpdateRetransmissionStatusCompletedEventHandler)(System.Delegate.Combine(this.fz, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fz = ((UpdateRetransmissionStatusCompletedEventHandler)(System.Delegate.Remove(this.fz, value)));
            }
        }
        
        protected void raise_UpdateRetransmissionStatusCompleted(object value0, UpdateRetransmissionStatusCompletedEventArgs value1) {
            UpdateRetransmissionStatusCompletedEventHandler h;
            h = this.fz;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectECGTestsFromRequestCompletedEventHandler SelectECGTestsFromRequestCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ga = ((SelectECGTestsFromRequestCompletedEventHandler)(System.Delegate.Combine(this.ga, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ga = ((SelectECGTestsFromRequestCompletedEventHandler)(System.Delegate.Remove(this.ga, value)));
            }
        }
        
        protected void raise_SelectECGTestsFromRequestCompleted(object value0, SelectECGTestsFromRequestCompletedEventArgs value1) {
            SelectECGTestsFromRequestCompletedEventHandler h;
            h = this.ga;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectECGTestsByIDsCompletedEventHandler SelectECGTestsByIDsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gb = ((SelectECGTestsByIDsCompletedEventHandler)(System.Delegate.Combine(this.gb, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gb = ((SelectECGTestsByIDsCompletedEventHandler)(System.Delegate.Remove(this.gb, value)));
            }
        }
        
        protected void raise_SelectECGTestsByIDsCompleted(object value0, SelectECGTestsByIDsCompletedEventArgs value1) {
            SelectECGTestsByIDsCompletedEventHandler h;
            h = this.gb;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectECGTestsByBarCodeCompletedEventHandler SelectECGTestsByBarCodeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gc = ((SelectECGTestsByBarCodeCompletedEventHandler)(System.Delegate.Combine(this.gc, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gc = ((SelectECGTestsByBarCodeCompletedEventHandler)(System.Delegate.Remove(this.gc, value)));
            }
        }
        
        protected void raise_SelectECGTestsByBarCodeCompleted(object value0, SelectECGTestsByBarCodeCompletedEventArgs value1) {
            SelectECGTestsByBarCodeCompletedEventHandler h;
            h = this.gc;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectECGTestsWithNoOrdersCompletedEventHandler SelectECGTestsWithNoOrdersCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gd = ((SelectECGTestsWithNoOrdersCompletedEventHandler)(System.Delegate.Combine(this.gd, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gd = ((SelectECGTestsWithNoOrdersCompletedEventHandler)(System.Delegate.Remove(this.gd, value)));
            }
        }
        
        protected void raise_SelectECGTestsWithNoOrdersCompleted(object value0, SelectECGTestsWithNoOrdersCompletedEventArgs value1) {
            SelectECGTestsWithNoOrdersCompletedEventHandler h;
            h = this.gd;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectECGTestsByPatientIDsCompletedEventHandler SelectECGTestsByPatientIDsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ge = ((SelectECGTestsByPatientIDsCompletedEventHandler)(System.Delegate.Combine(this.ge, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ge = ((SelectECGTestsByPatientIDsCompletedEventHandler)(System.Delegate.Remove(this.ge, value)));
            }
        }
        
        protected void raise_SelectECGTestsByPatientIDsCompleted(object value0, SelectECGTestsByPatientIDsCompletedEventArgs value1) {
            SelectECGTestsByPatientIDsCompletedEventHandler h;
            h = this.ge;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectDemographicDataCompletedEventHandler SelectDemographicDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gf = ((SelectDemographicDataCompletedEventHandler)(System.Delegate.Combine(this.gf, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gf = ((SelectDemographicDataCompletedEventHandler)(System.Delegate.Remove(this.gf, value)));
            }
        }
        
        protected void raise_SelectDemographicDataCompleted(object value0, SelectDemographicDataCompletedEventArgs value1) {
            SelectDemographicDataCompletedEventHandler h;
            h = this.gf;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectExtendedDemographicDataCompletedEventHandler SelectExtendedDemographicDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gg = ((SelectExtendedDemographicDataCompletedEventHandler)(System.Delegate.Combine(this.gg, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gg = ((SelectExtendedDemographicDataCompletedEventHandler)(System.Delegate.Remove(this.gg, value)));
            }
        }
        
        protected void raise_SelectExtendedDemographicDataCompleted(object value0, SelectExtendedDemographicDataCompletedEventArgs value1) {
            SelectExtendedDemographicDataCompletedEventHandler h;
            h = this.gg;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SelectPatientsCompletedEventHandler SelectPatientsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gh = ((SelectPatientsCompletedEventHandler)(System.Delegate.Combine(this.gh, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gh = ((SelectPatientsCompletedEventHandler)(System.Delegate.Remove(this.gh, value)));
            }
        }
        
        protected void raise_SelectPatientsCompleted(object value0, SelectPatientsCompletedEventArgs value1) {
            SelectPatientsCompletedEventHandler h;
            h = this.gh;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event ForceCheckInCompletedEventHandler ForceCheckInCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gi = ((ForceCheckInCompletedEventHandler)(System.Delegate.Combine(this.gi, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gi = ((ForceCheckInCompletedEventHandler)(System.Delegate.Remove(this.gi, value)));
            }
        }
        
        protected void raise_ForceCheckInCompleted(object value0, ForceCheckInCompletedEventArgs value1) {
            ForceCheckInCompletedEventHandler h;
            h = this.gi;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event ClearCacheCompletedEventHandler ClearCacheCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gj = ((ClearCacheCompletedEventHandler)(System.Delegate.Combine(this.gj, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gj = ((ClearCacheCompletedEventHandler)(System.Delegate.Remove(this.gj, value)));
            }
        }
        
        protected void raise_ClearCacheCompleted(object value0, ClearCacheCompletedEventArgs value1) {
            ClearCacheCompletedEventHandler h;
            h = this.gj;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SaveDeviceCompletedEventHandler SaveDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gk = ((SaveDeviceCompletedEventHandler)(System.Delegate.Combine(this.gk, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gk = ((SaveDeviceCompletedEventHandler)(System.Delegate.Remove(this.gk, value)));
            }
        }
        
        protected void raise_SaveDeviceCompleted(object value0, SaveDeviceCompletedEventArgs value1) {
            SaveDeviceCompletedEventHandler h;
            h = this.gk;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event RegisterDeviceCompletedEventHandler RegisterDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gl = ((RegisterDeviceCompletedEventHandler)(System.Delegate.Combine(this.gl, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gl = ((RegisterDeviceCompletedEventHandler)(System.Delegate.Remove(this.gl, value)));
            }
        }
        
        protected void raise_RegisterDeviceCompleted(object value0, RegisterDeviceCompletedEventArgs value1) {
            RegisterDeviceCompletedEventHandler h;
            h = this.gl;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event DeleteDeviceCompletedEventHandler DeleteDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gm = ((DeleteDeviceCompletedEventHandler)(System.Delegate.Combine(this.gm, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gm = ((DeleteDeviceCompletedEventHandler)(System.Delegate.Remove(this.gm, value)));
            }
        }
        
        protected void raise_DeleteDeviceCompleted(object value0, DeleteDeviceCompletedEventArgs value1) {
            DeleteDeviceCompletedEventHandler h;
            h = this.gm;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event GetDeviceCompletedEventHandler GetDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gn = ((GetDeviceCompletedEventHandler)(System.Delegate.Combine(this.gn, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gn = ((GetDeviceCompletedEventHandler)(System.Delegate.Remove(this.gn, value)));
            }
        }
        
        protected void raise_GetDeviceCompleted(object value0, GetDeviceCompletedEventArgs value1) {
            GetDeviceCompletedEventHandler h;
            h = this.gn;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event GetDeviceByInstAndNameCompletedEventHandler GetDeviceByInstAndNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.go = ((GetDeviceByInstAndNameCompletedEventHandler)(System.Delegate.Combine(this.go, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.go = ((GetDeviceByInstAndNameCompletedEventHandler)(System.Delegate.Remove(this.go, value)));
            }
        }
        
        protected void raise_GetDeviceByInstAndNameCompleted(object value0, GetDeviceByInstAndNameCompletedEventArgs value1) {
            GetDeviceByInstAndNameCompletedEventHandler h;
            h = this.go;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event GetDeviceByInstCompletedEventHandler GetDeviceByInstCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gp = ((GetDeviceByInstCompletedEventHandler)(System.Delegate.Combine(this.gp, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gp = ((GetDeviceByInstCompletedEventHandler)(System.Delegate.Remove(this.gp, value)));
            }
        }
        
        protected void raise_GetDeviceByInstCompleted(object value0, GetDeviceByInstCompletedEventArgs value1) {
            GetDeviceByInstCompletedEventHandler h;
            h = this.gp;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event RegisterLicenseCompletedEventHandler RegisterLicenseCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gq = ((RegisterLicenseCompletedEventHandler)(System.Delegate.Combine(this.gq, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gq = ((RegisterLicenseCompletedEventHandler)(System.Delegate.Remove(this.gq, value)));
            }
        }
        
        protected void raise_RegisterLicenseCompleted(object value0, RegisterLicenseCompletedEventArgs value1) {
            RegisterLicenseCompletedEventHandler h;
            h = this.gq;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event GetDeviceBlobCompletedEventHandler GetDeviceBlobCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gr = ((GetDeviceBlobCompletedEventHandler)(System.Delegate.Combine(this.gr, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gr = ((GetDeviceBlobCompletedEventHandler)(System.Delegate.Remove(this.gr, value)));
            }
        }
        
        protected void raise_GetDeviceBlobCompleted(object value0, GetDeviceBlobCompletedEventArgs value1) {
            GetDeviceBlobCompletedEventHandler h;
            h = this.gr;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event SetDeviceBlobCompletedEventHandler SetDeviceBlobCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gs = ((SetDeviceBlobCompletedEventHandler)(System.Delegate.Combine(this.gs, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gs = ((SetDeviceBlobCompletedEventHandler)(System.Delegate.Remove(this.gs, value)));
            }
        }
        
        protected void raise_SetDeviceBlobCompleted(object value0, SetDeviceBlobCompletedEventArgs value1) {
            SetDeviceBlobCompletedEventHandler h;
            h = this.gs;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event CheckSumDeviceBlobCompletedEventHandler CheckSumDeviceBlobCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gt = ((CheckSumDeviceBlobCompletedEventHandler)(System.Delegate.Combine(this.gt, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gt = ((CheckSumDeviceBlobCompletedEventHandler)(System.Delegate.Remove(this.gt, value)));
            }
        }
        
        protected void raise_CheckSumDeviceBlobCompleted(object value0, CheckSumDeviceBlobCompletedEventArgs value1) {
            CheckSumDeviceBlobCompletedEventHandler h;
            h = this.gt;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        public event GetDeviceBlobListCompletedEventHandler GetDeviceBlobListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gu = ((GetDeviceBlobListCompletedEventHandler)(System.Delegate.Combine(this.gu, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gu = ((GetDeviceBlobListCompletedEventHandler)(System.Delegate.Remove(this.gu, value)));
            }
        }
        
        protected void raise_GetDeviceBlobListCompleted(object value0, GetDeviceBlobListCompletedEventArgs value1) {
            GetDeviceBlobListCompletedEventHandler h;
            h = this.gu;
            if ((h != null)) {
                h(value0, value1);
            }
        }

        /// <summary>
        /// The endpoint is fixed here. Assign Url afterwards to target another server; each call
        /// reads Url when it starts.
        /// </summary>
        public PyramisUserAPI() {
            this.Url = "http://203.0.113.60/pyramisweb/userwebapi.asmx";
        }
        
        /// <summary>
        /// The SoapHeader attributes below name this property by string. Renaming it breaks header
        /// binding at runtime, not at compile time. The value is read for each call, so set it
        /// before calling and again whenever the session changes.
        /// </summary>
        public PyramisSessionToken PyramisSessionTokenValue {
            get {
                PyramisSessionToken token;
                token = this.pyramisSessionTokenValueField;
                return token;
            }
            set {
                this.pyramisSessionTokenValueField = value;
            }
        }
        
        /// <summary>
        /// The action string and namespaces have to match the service description. With literal,
        /// wrapped parameters the C# parameter names become the request element names, so renaming
        /// a parameter changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/AddPatientNote", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool AddPatientNote(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText) {
            object[] args;
            object[] results;
            // Invoke pairs arguments with the method's parameters by position. The array must
            // follow the signature order: institution, test, MRN, note.
            args = new object[4];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            args[3] = NoteText;
            // The name given to Invoke must be this method's own name, because the framework finds
            // the attributes above by it. A SOAP fault from the server is thrown here as a
            // SoapException.
            results = this.Invoke("AddPatientNote", args);
            bool result;
            // results[0] holds the deserialized return value.
            result = ((bool)(results[0]));
            return result;
        }
        
        /// <summary>
        /// Same header and argument order as AddPatientNote. The call is not finished until
        /// EndAddPatientNote is given the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddPatientNote(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText, System.AsyncCallback callback, object asyncState) {
            object[] args;
            args = new object[4];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            args[3] = NoteText;
            return this.BeginInvoke("AddPatientNote", args, callback, asyncState);
        }
        
        /// <summary>
        /// A transport error or SOAP fault from the call surfaces here, not in the Begin method.
        /// </summary>
        public bool EndAddPatientNote(System.IAsyncResult asyncResult) {
            object[] results;
            bool result;
            results = this.EndInvoke(asyncResult);
            result = ((bool)(results[0]));
            return result;
        }
        
        /// <summary>
        /// The completion delegate is created on first use and reused by every later call on this
        /// instance.
        /// </summary>
        public void AddPatientNoteAsync(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText, object userState) {
            object[] args;
            if ((this.AddPatientNoteOperationCompleted == null)) {
                this.AddPatientNoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPatientNoteOperationCompleted);
            }
            args = new object[4];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            args[3] = NoteText;
            // InvokeAsync returns at once. Completion is posted through the SynchronizationContext
            // current on the calling thread, so a call started on a UI thread reports back on that
            // thread. userState is handed back in the event args and is the key CancelAsync uses
            // to pick a pending call.
            this.InvokeAsync("AddPatientNote", args, this.AddPatientNoteOperationCompleted, userState);
        }
        
        public void AddPatientNoteAsync(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText) {
            this.AddPatientNoteAsync(InstitutionID, ECGTestId, PatientMRN, NoteText, null);
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into the typed args. Handlers need to
        /// check Error and Cancelled before using the result, since a failed or cancelled call has
        /// no usable return value.
        /// </summary>
        private void OnAddPatientNoteOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
            invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_AddPatientNoteCompleted(this, new AddPatientNoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectPatientNotes", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisPatientNoteList SelectPatientNotes(short InstitutionID, int ECGTestId, string PatientMRN) {
            object[] args;
            object[] results;
            args = new object[3];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            results = this.Invoke("SelectPatientNotes", args);
            PyramisPatientNoteList result;
            // A cast to a reference type lets null through, so a null result reaches the caller
            // unchanged.
            result = ((PyramisPatientNoteList)(results[0]));
            return result;
        }
        
        public System.IAsyncResult BeginSelectPatientNotes(short InstitutionID, int ECGTestId, string PatientMRN, System.AsyncCallback callback, object asyncState) {
            object[] args;
            args = new object[3];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            return this.BeginInvoke("SelectPatientNotes", args, callback, asyncState);
        }
        
        public PyramisPatientNoteList EndSelectPatientNotes(System.IAsyncResult asyncResult) {
            object[] results;
            PyramisPatientNoteList result;
            results = this.EndInvoke(asyncResult);
            result = ((PyramisPatientNoteList)(results[0]));
            return result;
        }
        
        /// <summary>
        /// Follows the same lazily built callback pattern. Completion raises
        /// SelectPatientNotesCompleted, so handlers must subscribe to that event, not the
        /// note-adding one.
        /// </summary>
        public void SelectPatientNotesAsync(short InstitutionID, int ECGTestId, string PatientMRN, object userState) {
            object[] args;
            if ((this.SelectPatientNotesOperationCompleted == null)) {
                this.SelectPatientNotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectPatientNotesOperationCompleted);
            }
            args = new object[3];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            this.InvokeAsync("SelectPatientNotes", args, this.SelectPatientNotesOperationCompleted, userState);
        }
        
        public void SelectPatientNotesAsync(short InstitutionID, int ECGTestId, string PatientMRN) {
            this.SelectPatientNotesAsync(InstitutionID, ECGTestId, PatientMRN, null);
        }
        
        private void OnSelectPatientNotesOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
            invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_SelectPatientNotesCompleted(this, new SelectPatientNotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectTestAudit", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisAuditEventList SelectTestAudit(int ECGTestID) {
            object[] args;
            object[] results;
            args = new object[1];
            args[0] = ECGTestID;
            results = this.Invoke("SelectTestAudit", args);
            PyramisAuditEventList result;
            result = ((PyramisAuditEventList)(results[0]));
            return result;
        }
        
        /// <summary>
        /// Pair with EndSelectTestAudit using the returned IAsyncResult; the session header is
        /// attached as for the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginSelectTestAudit(int ECGTestID, System.AsyncCallback callback, object asyncState) {
            object[] args;
            args = new object[1];
            args[0] = ECGTestID;
            return this.BeginInvoke("SelectTestAudit", args, callback, asyncState);
        }
        
        public PyramisAuditEventList EndSelectTestAudit(System.IAsyncResult asyncResult) {
            object[] results;
            PyramisAuditEventList result;
            results = this.EndInvoke(asyncResult);
            // As with the note list, a null result is passed through to the caller unchanged.
            result = ((PyramisAuditEventList)(results[0]));
            return result;
        }
    }
}
