/*
 * Provides the SOAP client plumbing for a web service proxy: completion events guarded by locks,
 * each with a raise helper, the endpoint and session-header setup, and the patient-note and
 * test-audit operations. Each event keeps its handlers in a delegate field that is changed only
 * under an instance lock, and the matching raise method reads that field once before calling it.
 * The note operations come in three calling styles, synchronous, Begin/End and event-based, and
 * all of them go through the base protocol's Invoke, BeginInvoke/EndInvoke or InvokeAsync. The
 * event-based style returns through a completion callback that wraps the base results in typed
 * event args and hands them to a raise method. Every operation carries a SoapHeaderAttribute
 * naming the PyramisSessionTokenValue property, so whatever that property holds when a call starts
 * goes out with the request.
 */
namespace WebReference {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Raises the GetSCPData completion. The delegate field is copied into h before the null
        /// test, so a handler removed on another thread between the test and the call cannot cause
        /// a NullReferenceException. When there are no subscribers, the method does nothing.
        /// </summary>
        protected void raise_GetSCPDataCompleted(object sender, GetSCPDataCompletedEventArgs e) {
            GetSCPDataCompletedEventHandler h;
            h = this.getSCPDataCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The custom add/remove accessors keep subscribers in deviceDataUploadCompletedField.
        /// MethodImplOptions.Synchronized locks this instance for each accessor, so two threads
        /// subscribing at once cannot both read the old list and overwrite each other's handler.
        /// </summary>
        public event DeviceDataUploadCompletedEventHandler DeviceDataUploadCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // When the field is null, Delegate.Combine returns value itself; otherwise it
                // returns a new list with value appended. Subscribing the same handler twice makes
                // it run twice per completion.
                this.deviceDataUploadCompletedField = ((DeviceDataUploadCompletedEventHandler)(System.Delegate.Combine(this.deviceDataUploadCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching entry and returns null once the list is
                // empty, which is the state the raise method's null test checks for. Removing a
                // handler that was never added leaves the field unchanged.
                this.deviceDataUploadCompletedField = ((DeviceDataUploadCompletedEventHandler)(System.Delegate.Remove(this.deviceDataUploadCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Runs the DeviceDataUpload subscribers one after another, in subscription order, on
        /// whatever thread calls this method. An exception from one handler skips the rest and
        /// propagates to the caller.
        /// </summary>
        protected void raise_DeviceDataUploadCompleted(object sender, DeviceDataUploadCompletedEventArgs e) {
            DeviceDataUploadCompletedEventHandler h;
            h = this.deviceDataUploadCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked add/remove pattern as DeviceDataUploadCompleted, here over
        /// updateRetransmissionStatusCompletedField. Subscriptions must go through these accessors
        /// because the raise method reads the field directly.
        /// </summary>
        public event UpdateRetransmissionStatusCompletedEventHandler UpdateRetransmissionStatusCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateRetransmissionStatusCompletedField = ((UpdateRetransmissionStatusCompletedEventHandler)(System.Delegate.Combine(this.updateRetransmissionStatusCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateRetransmissionStatusCompletedField = ((UpdateRetransmissionStatusCompletedEventHandler)(System.Delegate.Remove(this.updateRetransmissionStatusCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Reads the field without taking the lock. The local copy h is a stable snapshot even if a
        /// subscribe or unsubscribe runs on another thread during the call.
        /// </summary>
        protected void raise_UpdateRetransmissionStatusCompleted(object sender, UpdateRetransmissionStatusCompletedEventArgs e) {
            UpdateRetransmissionStatusCompletedEventHandler h;
            h = this.updateRetransmissionStatusCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// This is the first of several ECG-test selection completion events. Each one replaces its
        /// own field with a new combined delegate, so a raise already in progress keeps running the
        /// old list.
        /// </summary>
        public event SelectECGTestsFromRequestCompletedEventHandler SelectECGTestsFromRequestCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine never changes an existing delegate in place. A handler added while the
                // event is being raised first runs on the next raise.
                this.selectECGTestsFromRequestCompletedField = ((SelectECGTestsFromRequestCompletedEventHandler)(System.Delegate.Combine(this.selectECGTestsFromRequestCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.selectECGTestsFromRequestCompletedField = ((SelectECGTestsFromRequestCompletedEventHandler)(System.Delegate.Remove(this.selectECGTestsFromRequestCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Invokes SelectECGTestsFromRequest subscribers with the sender and typed args exactly as
        /// given. A null result from unsubscribing the last handler makes this a no-op.
        /// </summary>
        protected void raise_SelectECGTestsFromRequestCompleted(object sender, SelectECGTestsFromRequestCompletedEventArgs e) {
            SelectECGTestsFromRequestCompletedEventHandler h;
            h = this.selectECGTestsFromRequestCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The lock is taken on the proxy instance itself. Code elsewhere that locks on the proxy
        /// contends with subscribe and unsubscribe here.
        /// </summary>
        public event SelectECGTestsByIDsCompletedEventHandler SelectECGTestsByIDsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.selectECGTestsByIDsCompletedField = ((SelectECGTestsByIDsCompletedEventHandler)(System.Delegate.Combine(this.selectECGTestsByIDsCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.selectECGTestsByIDsCompletedField = ((SelectECGTestsByIDsCompletedEventHandler)(System.Delegate.Remove(this.selectECGTestsByIDsCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Takes the same snapshot-then-call approach as the other raise methods. Handlers see the
        /// args object passed in by the completion callback, not a copy.
        /// </summary>
        protected void raise_SelectECGTestsByIDsCompleted(object sender, SelectECGTestsByIDsCompletedEventArgs e) {
            SelectECGTestsByIDsCompletedEventHandler h;
            h = this.selectECGTestsByIDsCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over selectECGTestsByBarCodeCompletedField.
        /// </summary>
        public event SelectECGTestsByBarCodeCompletedEventHandler SelectECGTestsByBarCodeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Multicast order is the order of subscription, so handlers added earlier run
                // first on each completion.
                this.selectECGTestsByBarCodeCompletedField = ((SelectECGTestsByBarCodeCompletedEventHandler)(System.Delegate.Combine(this.selectECGTestsByBarCodeCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.selectECGTestsByBarCodeCompletedField = ((SelectECGTestsByBarCodeCompletedEventHandler)(System.Delegate.Remove(this.selectECGTestsByBarCodeCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the SelectECGTestsByBarCode completion for every subscriber present at the moment
        /// the field is read.
        /// </summary>
        protected void raise_SelectECGTestsByBarCodeCompleted(object sender, SelectECGTestsByBarCodeCompletedEventArgs e) {
            SelectECGTestsByBarCodeCompletedEventHandler h;
            h = this.selectECGTestsByBarCodeCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over selectECGTestsWithNoOrdersCompletedField.
        /// </summary>
        public event SelectECGTestsWithNoOrdersCompletedEventHandler SelectECGTestsWithNoOrdersCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.selectECGTestsWithNoOrdersCompletedField = ((SelectECGTestsWithNoOrdersCompletedEventHandler)(System.Delegate.Combine(this.selectECGTestsWithNoOrdersCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.selectECGTestsWithNoOrdersCompletedField = ((SelectECGTestsWithNoOrdersCompletedEventHandler)(System.Delegate.Remove(this.selectECGTestsWithNoOrdersCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Does nothing when no handler is attached. A completion with no subscriber is silently
        /// dropped rather than treated as an error.
        /// </summary>
        protected void raise_SelectECGTestsWithNoOrdersCompleted(object sender, SelectECGTestsWithNoOrdersCompletedEventArgs e) {
            SelectECGTestsWithNoOrdersCompletedEventHandler h;
            h = this.selectECGTestsWithNoOrdersCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over selectECGTestsByPatientIDsCompletedField.
        /// </summary>
        public event SelectECGTestsByPatientIDsCompletedEventHandler SelectECGTestsByPatientIDsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.selectECGTestsByPatientIDsCompletedField = ((SelectECGTestsByPatientIDsCompletedEventHandler)(System.Delegate.Combine(this.selectECGTestsByPatientIDsCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Unsubscribing needs a delegate equal to the one added: same target object and
                // same method. A new lambda with identical code does not match and is not removed.
                this.selectECGTestsByPatientIDsCompletedField = ((SelectECGTestsByPatientIDsCompletedEventHandler)(System.Delegate.Remove(this.selectECGTestsByPatientIDsCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the SelectECGTestsByPatientIDs completion to the current snapshot of subscribers.
        /// </summary>
        protected void raise_SelectECGTestsByPatientIDsCompleted(object sender, SelectECGTestsByPatientIDsCompletedEventArgs e) {
            SelectECGTestsByPatientIDsCompletedEventHandler h;
            h = this.selectECGTestsByPatientIDsCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over selectDemographicDataCompletedField.
        /// </summary>
        public event SelectDemographicDataCompletedEventHandler SelectDemographicDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.selectDemographicDataCompletedField = ((SelectDemographicDataCompletedEventHandler)(System.Delegate.Combine(this.selectDemographicDataCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.selectDemographicDataCompletedField = ((SelectDemographicDataCompletedEventHandler)(System.Delegate.Remove(this.selectDemographicDataCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the SelectDemographicData completion. Exceptions thrown by handlers are not
        /// caught here.
        /// </summary>
        protected void raise_SelectDemographicDataCompleted(object sender, SelectDemographicDataCompletedEventArgs e) {
            SelectDemographicDataCompletedEventHandler h;
            h = this.selectDemographicDataCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over selectExtendedDemographicDataCompletedField.
        /// </summary>
        public event SelectExtendedDemographicDataCompletedEventHandler SelectExtendedDemographicDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.selectExtendedDemographicDataCompletedField = ((SelectExtendedDemographicDataCompletedEventHandler)(System.Delegate.Combine(this.selectExtendedDemographicDataCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.selectExtendedDemographicDataCompletedField = ((SelectExtendedDemographicDataCompletedEventHandler)(System.Delegate.Remove(this.selectExtendedDemographicDataCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the SelectExtendedDemographicData completion through the local snapshot.
        /// </summary>
        protected void raise_SelectExtendedDemographicDataCompleted(object sender, SelectExtendedDemographicDataCompletedEventArgs e) {
            SelectExtendedDemographicDataCompletedEventHandler h;
            h = this.selectExtendedDemographicDataCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over selectPatientsCompletedField.
        /// </summary>
        public event SelectPatientsCompletedEventHandler SelectPatientsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.selectPatientsCompletedField = ((SelectPatientsCompletedEventHandler)(System.Delegate.Combine(this.selectPatientsCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.selectPatientsCompletedField = ((SelectPatientsCompletedEventHandler)(System.Delegate.Remove(this.selectPatientsCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the SelectPatients completion. Handlers run one after another, not in parallel.
        /// </summary>
        protected void raise_SelectPatientsCompleted(object sender, SelectPatientsCompletedEventArgs e) {
            SelectPatientsCompletedEventHandler h;
            h = this.selectPatientsCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over forceCheckInCompletedField.
        /// </summary>
        public event ForceCheckInCompletedEventHandler ForceCheckInCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.forceCheckInCompletedField = ((ForceCheckInCompletedEventHandler)(System.Delegate.Combine(this.forceCheckInCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.forceCheckInCompletedField = ((ForceCheckInCompletedEventHandler)(System.Delegate.Remove(this.forceCheckInCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the ForceCheckIn completion through the local snapshot.
        /// </summary>
        protected void raise_ForceCheckInCompleted(object sender, ForceCheckInCompletedEventArgs e) {
            ForceCheckInCompletedEventHandler h;
            h = this.forceCheckInCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over clearCacheCompletedField.
        /// </summary>
        public event ClearCacheCompletedEventHandler ClearCacheCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.clearCacheCompletedField = ((ClearCacheCompletedEventHandler)(System.Delegate.Combine(this.clearCacheCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.clearCacheCompletedField = ((ClearCacheCompletedEventHandler)(System.Delegate.Remove(this.clearCacheCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the ClearCache completion. When there are no subscribers, nothing happens.
        /// </summary>
        protected void raise_ClearCacheCompleted(object sender, ClearCacheCompletedEventArgs e) {
            ClearCacheCompletedEventHandler h;
            h = this.clearCacheCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Starts the device-related completion events. Each uses the same locked accessor pair,
        /// beginning with saveDeviceCompletedField.
        /// </summary>
        public event SaveDeviceCompletedEventHandler SaveDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.saveDeviceCompletedField = ((SaveDeviceCompletedEventHandler)(System.Delegate.Combine(this.saveDeviceCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.saveDeviceCompletedField = ((SaveDeviceCompletedEventHandler)(System.Delegate.Remove(this.saveDeviceCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the SaveDevice completion through the local snapshot.
        /// </summary>
        protected void raise_SaveDeviceCompleted(object sender, SaveDeviceCompletedEventArgs e) {
            SaveDeviceCompletedEventHandler h;
            h = this.saveDeviceCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over registerDeviceCompletedField.
        /// </summary>
        public event RegisterDeviceCompletedEventHandler RegisterDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.registerDeviceCompletedField = ((RegisterDeviceCompletedEventHandler)(System.Delegate.Combine(this.registerDeviceCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.registerDeviceCompletedField = ((RegisterDeviceCompletedEventHandler)(System.Delegate.Remove(this.registerDeviceCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the RegisterDevice completion through the local snapshot.
        /// </summary>
        protected void raise_RegisterDeviceCompleted(object sender, RegisterDeviceCompletedEventArgs e) {
            RegisterDeviceCompletedEventHandler h;
            h = this.registerDeviceCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over deleteDeviceCompletedField.
        /// </summary>
        public event DeleteDeviceCompletedEventHandler DeleteDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.deleteDeviceCompletedField = ((DeleteDeviceCompletedEventHandler)(System.Delegate.Combine(this.deleteDeviceCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.deleteDeviceCompletedField = ((DeleteDeviceCompletedEventHandler)(System.Delegate.Remove(this.deleteDeviceCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the DeleteDevice completion through the local snapshot.
        /// </summary>
        protected void raise_DeleteDeviceCompleted(object sender, DeleteDeviceCompletedEventArgs e) {
            DeleteDeviceCompletedEventHandler h;
            h = this.deleteDeviceCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over getDeviceCompletedField.
        /// </summary>
        public event GetDeviceCompletedEventHandler GetDeviceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDeviceCompletedField = ((GetDeviceCompletedEventHandler)(System.Delegate.Combine(this.getDeviceCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDeviceCompletedField = ((GetDeviceCompletedEventHandler)(System.Delegate.Remove(this.getDeviceCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the GetDevice completion through the local snapshot.
        /// </summary>
        protected void raise_GetDeviceCompleted(object sender, GetDeviceCompletedEventArgs e) {
            GetDeviceCompletedEventHandler h;
            h = this.getDeviceCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over getDeviceByInstAndNameCompletedField.
        /// </summary>
        public event GetDeviceByInstAndNameCompletedEventHandler GetDeviceByInstAndNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDeviceByInstAndNameCompletedField = ((GetDeviceByInstAndNameCompletedEventHandler)(System.Delegate.Combine(this.getDeviceByInstAndNameCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDeviceByInstAndNameCompletedField = ((GetDeviceByInstAndNameCompletedEventHandler)(System.Delegate.Remove(this.getDeviceByInstAndNameCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the GetDeviceByInstAndName completion through the local snapshot.
        /// </summary>
        protected void raise_GetDeviceByInstAndNameCompleted(object sender, GetDeviceByInstAndNameCompletedEventArgs e) {
            GetDeviceByInstAndNameCompletedEventHandler h;
            h = this.getDeviceByInstAndNameCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over getDeviceByInstCompletedField.
        /// </summary>
        public event GetDeviceByInstCompletedEventHandler GetDeviceByInstCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDeviceByInstCompletedField = ((GetDeviceByInstCompletedEventHandler)(System.Delegate.Combine(this.getDeviceByInstCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDeviceByInstCompletedField = ((GetDeviceByInstCompletedEventHandler)(System.Delegate.Remove(this.getDeviceByInstCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the GetDeviceByInst completion through the local snapshot.
        /// </summary>
        protected void raise_GetDeviceByInstCompleted(object sender, GetDeviceByInstCompletedEventArgs e) {
            GetDeviceByInstCompletedEventHandler h;
            h = this.getDeviceByInstCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over registerLicenseCompletedField.
        /// </summary>
        public event RegisterLicenseCompletedEventHandler RegisterLicenseCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.registerLicenseCompletedField = ((RegisterLicenseCompletedEventHandler)(System.Delegate.Combine(this.registerLicenseCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.registerLicenseCompletedField = ((RegisterLicenseCompletedEventHandler)(System.Delegate.Remove(this.registerLicenseCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the RegisterLicense completion through the local snapshot.
        /// </summary>
        protected void raise_RegisterLicenseCompleted(object sender, RegisterLicenseCompletedEventArgs e) {
            RegisterLicenseCompletedEventHandler h;
            h = this.registerLicenseCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Starts the device-blob completion events. Each uses the same locked accessor pair,
        /// beginning with getDeviceBlobCompletedField.
        /// </summary>
        public event GetDeviceBlobCompletedEventHandler GetDeviceBlobCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDeviceBlobCompletedField = ((GetDeviceBlobCompletedEventHandler)(System.Delegate.Combine(this.getDeviceBlobCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDeviceBlobCompletedField = ((GetDeviceBlobCompletedEventHandler)(System.Delegate.Remove(this.getDeviceBlobCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the GetDeviceBlob completion through the local snapshot.
        /// </summary>
        protected void raise_GetDeviceBlobCompleted(object sender, GetDeviceBlobCompletedEventArgs e) {
            GetDeviceBlobCompletedEventHandler h;
            h = this.getDeviceBlobCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over setDeviceBlobCompletedField.
        /// </summary>
        public event SetDeviceBlobCompletedEventHandler SetDeviceBlobCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setDeviceBlobCompletedField = ((SetDeviceBlobCompletedEventHandler)(System.Delegate.Combine(this.setDeviceBlobCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setDeviceBlobCompletedField = ((SetDeviceBlobCompletedEventHandler)(System.Delegate.Remove(this.setDeviceBlobCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the SetDeviceBlob completion through the local snapshot.
        /// </summary>
        protected void raise_SetDeviceBlobCompleted(object sender, SetDeviceBlobCompletedEventArgs e) {
            SetDeviceBlobCompletedEventHandler h;
            h = this.setDeviceBlobCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over checkSumDeviceBlobCompletedField.
        /// </summary>
        public event CheckSumDeviceBlobCompletedEventHandler CheckSumDeviceBlobCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.checkSumDeviceBlobCompletedField = ((CheckSumDeviceBlobCompletedEventHandler)(System.Delegate.Combine(this.checkSumDeviceBlobCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.checkSumDeviceBlobCompletedField = ((CheckSumDeviceBlobCompletedEventHandler)(System.Delegate.Remove(this.checkSumDeviceBlobCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the CheckSumDeviceBlob completion through the local snapshot.
        /// </summary>
        protected void raise_CheckSumDeviceBlobCompleted(object sender, CheckSumDeviceBlobCompletedEventArgs e) {
            CheckSumDeviceBlobCompletedEventHandler h;
            h = this.checkSumDeviceBlobCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same locked accessor pair, over getDeviceBlobListCompletedField.
        /// </summary>
        public event GetDeviceBlobListCompletedEventHandler GetDeviceBlobListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDeviceBlobListCompletedField = ((GetDeviceBlobListCompletedEventHandler)(System.Delegate.Combine(this.getDeviceBlobListCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDeviceBlobListCompletedField = ((GetDeviceBlobListCompletedEventHandler)(System.Delegate.Remove(this.getDeviceBlobListCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises the GetDeviceBlobList completion through the local snapshot.
        /// </summary>
        protected void raise_GetDeviceBlobListCompleted(object sender, GetDeviceBlobListCompletedEventArgs e) {
            GetDeviceBlobListCompletedEventHandler h;
            h = this.getDeviceBlobListCompletedField;
            if ((h != null)) {
                h(sender, e);
            }
        }

        /// <summary>
        /// Points the proxy at a fixed default endpoint. To reach another server, set Url after
        /// construction and before the first call, since each Invoke variant sends to whatever Url
        /// holds when it starts.
        /// </summary>
        public PyramisUserAPI() {
            this.Url = "http://203.0.113.60/pyramisweb/userwebapi.asmx";
        }
        
        /// <summary>
        /// Backs the SOAP header of every operation below. Each SoapHeaderAttribute names this
        /// property, so the base protocol serializes its current value into the outgoing request.
        /// Because the header direction is left at its default of In, a reply does not write back
        /// into the field.
        /// </summary>
        public PyramisSessionToken PyramisSessionTokenValue {
            get {
                return this.pyramisSessionTokenValueField;
            }
            set {
                this.pyramisSessionTokenValueField = value;
            }
        }
        
        /// <summary>
        /// Makes a synchronous call that blocks until the service replies. In the wrapped literal
        /// style, the four arguments become child elements of a request element named after the
        /// operation in the given namespace. A SOAP fault from the server surfaces as a
        /// SoapException thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/AddPatientNote", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public bool AddPatientNote(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText) {
            object[] args;
            object[] results;
            // Array positions must follow this method's parameter order, because Invoke serializes
            // args positionally against this method's signature. For example, swapping PatientMRN
            // and NoteText would send the note text as the MRN.
            args = new object[4];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            args[3] = NoteText;
            // Invoke finds the SOAP attributes and parameter list by method name, so this string
            // must exactly match the name of the method that carries the attributes.
            results = this.Invoke("AddPatientNote", args);
            // The wrapped reply's single return value arrives as results[0] and is unboxed to bool
            // here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Begin half of the IAsyncResult pattern. It starts the same request and returns at
        /// once without blocking. The callback, if given, runs when the reply arrives, and the
        /// result must be collected with EndAddPatientNote using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddPatientNote(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText, System.AsyncCallback callback, object asyncState) {
            object[] args;
            args = new object[4];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            args[3] = NoteText;
            // Passes the synchronous method's name so that BeginInvoke uses AddPatientNote's SOAP
            // attributes, including the session header, rather than looking for attributes on this
            // Begin method.
            return this.BeginInvoke("AddPatientNote", args, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request started by BeginAddPatientNote has finished. A fault or
        /// transport error from that request is thrown here, not from the Begin call.
        /// </summary>
        public bool EndAddPatientNote(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The event-based variant returns immediately and reports through AddPatientNoteCompleted.
        /// userState is passed through unchanged into the completion args, so a handler can tell
        /// several outstanding calls apart.
        /// </summary>
        public void AddPatientNoteAsync(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText, object userState) {
            object[] args;
            // The SendOrPostCallback is created on first use and reused for later calls.
            // InvokeAsync posts it through the synchronization context that is current when this
            // method runs, so a call started on a UI thread completes on that thread.
            if ((this.AddPatientNoteOperationCompleted == null)) {
                this.AddPatientNoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPatientNoteOperationCompleted);
            }
            args = new object[4];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            args[3] = NoteText;
            // The callback passed here receives the base class's InvokeCompletedEventArgs, which
            // OnAddPatientNoteOperationCompleted then turns into the typed event.
            this.InvokeAsync("AddPatientNote", args, this.AddPatientNoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState.
        /// </summary>
        public void AddPatientNoteAsync(short InstitutionID, int ECGTestId, string PatientMRN, string NoteText) {
            this.AddPatientNoteAsync(InstitutionID, ECGTestId, PatientMRN, NoteText, null);
        }
        
        /// <summary>
        /// Completion callback for AddPatientNoteAsync. The base class hands over an
        /// InvokeCompletedEventArgs, and its Results, Error, Cancelled and UserState values are
        /// copied into the typed args before the event is raised.
        /// </summary>
        private void OnAddPatientNoteOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
            invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The sender is the proxy itself, so a handler shared across several proxies can tell
            // which one finished.
            this.raise_AddPatientNoteCompleted(this, new AddPatientNoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <summary>
        /// Synchronous call that sends an institution id, a test id and a patient MRN, and returns
        /// the note list deserialized from the response. It uses the same namespace, binding style
        /// and session header as AddPatientNote.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectPatientNotes", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisPatientNoteList SelectPatientNotes(short InstitutionID, int ECGTestId, string PatientMRN) {
            object[] args;
            object[] results;
            // Three slots, in the same order as the method's parameters; a mismatch would misplace
            // values in the request.
            args = new object[3];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            results = this.Invoke("SelectPatientNotes", args);
            // results[0] is the deserialized list object, cast to its declared type.
            return ((PyramisPatientNoteList)(results[0]));
        }
        
        /// <summary>
        /// Begin half for SelectPatientNotes. The operation name passed to BeginInvoke ties the
        /// request to the synchronous method's metadata and header.
        /// </summary>
        public System.IAsyncResult BeginSelectPatientNotes(short InstitutionID, int ECGTestId, string PatientMRN, System.AsyncCallback callback, object asyncState) {
            object[] args;
            args = new object[3];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            return this.BeginInvoke("SelectPatientNotes", args, callback, asyncState);
        }
        
        /// <summary>
        /// The matching End call blocks until completion and rethrows any error from the request.
        /// It must receive the IAsyncResult that BeginSelectPatientNotes returned.
        /// </summary>
        public PyramisPatientNoteList EndSelectPatientNotes(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);
            return ((PyramisPatientNoteList)(results[0]));
        }
        
        /// <summary>
        /// Event-based variant. The completion is raised as SelectPatientNotesCompleted with
        /// userState passed through unchanged.
        /// </summary>
        public void SelectPatientNotesAsync(short InstitutionID, int ECGTestId, string PatientMRN, object userState) {
            object[] args;
            // The callback is created lazily once and reused, the same pattern as
            // AddPatientNoteAsync.
            if ((this.SelectPatientNotesOperationCompleted == null)) {
                this.SelectPatientNotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectPatientNotesOperationCompleted);
            }
            args = new object[3];
            args[0] = InstitutionID;
            args[1] = ECGTestId;
            args[2] = PatientMRN;
            this.InvokeAsync("SelectPatientNotes", args, this.SelectPatientNotesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState.
        /// </summary>
        public void SelectPatientNotesAsync(short InstitutionID, int ECGTestId, string PatientMRN) {
            this.SelectPatientNotesAsync(InstitutionID, ECGTestId, PatientMRN, null);
        }
        
        /// <summary>
        /// Converts the base completion args into the typed SelectPatientNotes args and raises the
        /// event with the proxy as sender.
        /// </summary>
        private void OnSelectPatientNotesOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
            invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.raise_SelectPatientNotesCompleted(this, new SelectPatientNotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <summary>
        /// Synchronous call keyed by a single test id that returns the deserialized audit event
        /// list. Like the other operations, it sends the session token header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("solberel.com/Pyramis/2004/SelectTestAudit", RequestNamespace="solberel.com/Pyramis/2004", ResponseNamespace="solberel.com/Pyramis/2004", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PyramisSessionTokenValue")]
        public PyramisAuditEventList SelectTestAudit(int ECGTestID) {
            object[] args;
            object[] results;
            // A one-element argument array, since the operation takes only the test id.
            args = new object[1];
            args[0] = ECGTestID;
            results = this.Invoke("SelectTestAudit", args);
            return ((PyramisAuditEventList)(results[0]));
        }
        
        /// <summary>
        /// Begin half for SelectTestAudit. It starts the request without blocking, and the result
        /// is collected with EndSelectTestAudit.
        /// </summary>
        public System.IAsyncResult BeginSelectTestAudit(int ECGTestID, System.AsyncCallback callback, object asyncState) {
            object[] args;
            args = new object[1];
            args[0] = ECGTestID;
            return this.BeginInvoke("SelectTestAudit", args, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the audit request finishes, rethrows any error raised during the call, and
        /// casts the single return value to the audit list type.
        /// </summary>
        public PyramisAuditEventList EndSelectTestAudit(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);
            return ((PyramisAuditEventList)(results[0]));
        }
    }
}
