/*
 * Holds the completion events that the PyramisUserAPI SOAP client exposes for its asynchronous
 * operations, plus the delegate fields behind some of them. Most events are field-like, so the
 * language supplies their storage and add/remove. GetSCPDataCompleted instead stores its handlers
 * in getSCPDataCompletedField through explicit, synchronized accessors. The protected raise_
 * methods read an event's current handler list and invoke it with the sender and result arguments
 * they are given. Handlers must be attached before the matching raise_ call runs to receive that
 * result.
 */
namespace WebReference {
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for GetSCPDataCompleted. It holds the combined multicast delegate built by
        /// that event's add and remove accessors, and it is null while no handler is attached.
        /// </summary>
        private GetSCPDataCompletedEventHandler getSCPDataCompletedField;
        
        /// <summary>
        /// Delegate-typed field for the device data upload completion handlers. It starts as null,
        /// like each field in this group, until something assigns it.
        /// </summary>
        private DeviceDataUploadCompletedEventHandler deviceDataUploadCompletedField;
        
        private UpdateRetransmissionStatusCompletedEventHandler updateRetransmissionStatusCompletedField;
        
        private SelectECGTestsFromRequestCompletedEventHandler selectECGTestsFromRequestCompletedField;
        
        private SelectECGTestsByIDsCompletedEventHandler selectECGTestsByIDsCompletedField;
        
        private SelectECGTestsByBarCodeCompletedEventHandler selectECGTestsByBarCodeCompletedField;
        
        private SelectECGTestsWithNoOrdersCompletedEventHandler selectECGTestsWithNoOrdersCompletedField;
        
        private SelectECGTestsByPatientIDsCompletedEventHandler selectECGTestsByPatientIDsCompletedField;
        
        private SelectDemographicDataCompletedEventHandler selectDemographicDataCompletedField;
        
        private SelectExtendedDemographicDataCompletedEventHandler selectExtendedDemographicDataCompletedField;
        
        private SelectPatientsCompletedEventHandler selectPatientsCompletedField;
        
        private ForceCheckInCompletedEventHandler forceCheckInCompletedField;
        
        private ClearCacheCompletedEventHandler clearCacheCompletedField;
        
        private SaveDeviceCompletedEventHandler saveDeviceCompletedField;
        
        private RegisterDeviceCompletedEventHandler registerDeviceCompletedField;
        
        private DeleteDeviceCompletedEventHandler deleteDeviceCompletedField;
        
        private GetDeviceCompletedEventHandler getDeviceCompletedField;
        
        private GetDeviceByInstAndNameCompletedEventHandler getDeviceByInstAndNameCompletedField;
        
        private GetDeviceByInstCompletedEventHandler getDeviceByInstCompletedField;
        
        private RegisterLicenseCompletedEventHandler registerLicenseCompletedField;
        
        private GetDeviceBlobCompletedEventHandler getDeviceBlobCompletedField;
        
        private SetDeviceBlobCompletedEventHandler setDeviceBlobCompletedField;
        
        private CheckSumDeviceBlobCompletedEventHandler checkSumDeviceBlobCompletedField;
        
        private GetDeviceBlobListCompletedEventHandler getDeviceBlobListCompletedField;
        
        /// <remarks/>
        public event SelectAuditMessagesCompletedEventHandler SelectAuditMessagesCompleted;
        
        /// <remarks/>
        public event GetSystemStatusSummaryCompletedEventHandler GetSystemStatusSummaryCompleted;
        
        /// <remarks/>
        public event SelectRequisitionsFromRequestCompletedEventHandler SelectRequisitionsFromRequestCompleted;
        
        /// <remarks/>
        public event SelectRequisitionsCompletedEventHandler SelectRequisitionsCompleted;
        
        /// <remarks/>
        public event SelectRequisitionByIDCompletedEventHandler SelectRequisitionByIDCompleted;
        
        /// <remarks/>
        public event AddRequisitionCompletedEventHandler AddRequisitionCompleted;
        
        /// <remarks/>
        public event UpdateRequisitionCompletedEventHandler UpdateRequisitionCompleted;
        
        /// <remarks/>
        public event DeleteRequisitionCompletedEventHandler DeleteRequisitionCompleted;
        
        /// <remarks/>
        public event RequisitionSetStatusCompletedEventHandler RequisitionSetStatusCompleted;
        
        /// <remarks/>
        public event AttachRequisitionCompletedEventHandler AttachRequisitionCompleted;
        
        /// <remarks/>
        public event UpdatePatientCompletedEventHandler UpdatePatientCompleted;
        
        /// <remarks/>
        public event SaveTestCompletedEventHandler SaveTestCompleted;
        
        /// <remarks/>
        public event AssignToReviewerCompletedEventHandler AssignToReviewerCompleted;
        
        /// <remarks/>
        public event AssignToInstitutionCompletedEventHandler AssignToInstitutionCompleted;
        
        /// <remarks/>
        public event UnlockTestsCompletedEventHandler UnlockTestsCompleted;
        
        /// <remarks/>
        public event ReleaseTestCompletedEventHandler ReleaseTestCompleted;
        
        /// <remarks/>
        public event DeleteTestCompletedEventHandler DeleteTestCompleted;
        
        /// <remarks/>
        public event SelectTestCompletedEventHandler SelectTestCompleted;
        
        /// <remarks/>
        public event ExportTestCompletedEventHandler ExportTestCompleted;
        
        /// <remarks/>
        public event SelectTestImageCompletedEventHandler SelectTestImageCompleted;
        
        /// <remarks/>
        public event SelectTestFromArchiveCompletedEventHandler SelectTestFromArchiveCompleted;
        
        /// <remarks/>
        public event SelectCustomHeaderCompletedEventHandler SelectCustomHeaderCompleted;
        
        /// <remarks/>
        public event CheckSumCustomHeaderCompletedEventHandler CheckSumCustomHeaderCompleted;
        
        /// <remarks/>
        public event SelectCustomHeadersCompletedEventHandler SelectCustomHeadersCompleted;
        
        /// <remarks/>
        public event PrintTestCompletedEventHandler PrintTestCompleted;
        
        /// <remarks/>
        public event GetListCompletedEventHandler GetListCompleted;
        
        /// <remarks/>
        public event GetListByInstitutionCompletedEventHandler GetListByInstitutionCompleted;
        
        /// <remarks/>
        public event GetExtendedListByInstitutionCompletedEventHandler GetExtendedListByInstitutionCompleted;
        
        /// <remarks/>
        public event CheckSumGetListByInstitutionCompletedEventHandler CheckSumGetListByInstitutionCompleted;
        
        /// <remarks/>
        public event CheckSumGetExtendedListByInstitutionCompletedEventHandler CheckSumGetExtendedListByInstitutionCompleted;
        
        /// <remarks/>
        public event GetLocationListByInstitutionCompletedEventHandler GetLocationListByInstitutionCompleted;
        
        /// <summary>
        /// Explicit accessors keep this event's handlers in getSCPDataCompletedField rather than in
        /// compiler-generated storage, so code that raises it must read that field.
        /// </summary>
        public event GetSCPDataCompletedEventHandler GetSCPDataCompleted {
            // Synchronized locks on this client instance for the length of the accessor.
            // Concurrent add and remove calls on one client therefore cannot interleave their
            // read-combine-write of the field and lose a handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new delegate and leaves its inputs unchanged, so the
                // result must be written back. Example: with the field null, adding A stores A,
                // and adding B then stores a list that invokes A and then B.
                this.getSCPDataCompletedField = ((GetSCPDataCompletedEventHandler)(System.Delegate.Combine(this.getSCPDataCompletedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching occurrence of value. It returns null
                // once the final handler is gone, and it returns the list unchanged if value was
                // never attached.
                this.getSCPDataCompletedField = ((GetSCPDataCompletedEventHandler)(System.Delegate.Remove(this.getSCPDataCompletedField, value)));
            }
        }
        
        /// <summary>
        /// Raises AddPatientNoteCompleted with the arguments it is given, on the calling thread.
        /// </summary>
        protected void raise_AddPatientNoteCompleted(object sender, AddPatientNoteCompletedEventArgs e) {
            AddPatientNoteCompletedEventHandler h;
            // Copying the event into a local first means a handler removed by another thread after
            // the null check cannot turn the invocation into a null call.
            h = this.AddPatientNoteCompleted;
            if ((h != null)) {
                // Handlers run synchronously in the order they were attached. If one throws, the
                // exception reaches the caller and the later handlers do not run.
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same copy-then-check pattern to raise SelectPatientNotesCompleted. It does
        /// nothing when no handler is attached.
        /// </summary>
        protected void raise_SelectPatientNotesCompleted(object sender, SelectPatientNotesCompletedEventArgs e) {
            SelectPatientNotesCompletedEventHandler h;
            h = this.SelectPatientNotesCompleted;
            if ((h != null)) {
                h(sender, e);
            }
        }
    }
}
