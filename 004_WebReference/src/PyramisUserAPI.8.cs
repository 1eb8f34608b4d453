namespace WebReference {
    
    
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private GetSCPDataCompletedEventHandler fx;
        
        private DeviceDataUploadCompletedEventHandler fy;
        
        private UpdateRetransmissionStatusCompletedEventHandler fz;
        
        private SelectECGTestsFromRequestCompletedEventHandler ga;
        
        private SelectECGTestsByIDsCompletedEventHandler gb;
        
        private SelectECGTestsByBarCodeCompletedEventHandler gc;
        
        private SelectECGTestsWithNoOrdersCompletedEventHandler gd;
        
        private SelectECGTestsByPatientIDsCompletedEventHandler ge;
        
        private SelectDemographicDataCompletedEventHandler gf;
        
        private SelectExtendedDemographicDataCompletedEventHandler gg;
        
        private SelectPatientsCompletedEventHandler gh;
        
        private ForceCheckInCompletedEventHandler gi;
        
        private ClearCacheCompletedEventHandler gj;
        
        private SaveDeviceCompletedEventHandler gk;
        
        private RegisterDeviceCompletedEventHandler gl;
        
        private DeleteDeviceCompletedEventHandler gm;
        
        private GetDeviceCompletedEventHandler gn;
        
        private GetDeviceByInstAndNameCompletedEventHandler go;
        
        private GetDeviceByInstCompletedEventHandler gp;
        
        private RegisterLicenseCompletedEventHandler gq;
        
        private GetDeviceBlobCompletedEventHandler gr;
        
        private SetDeviceBlobCompletedEventHandler gs;
        
        private CheckSumDeviceBlobCompletedEventHandler gt;
        
        private GetDeviceBlobListCompletedEventHandler gu;
        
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
        
        public event GetSCPDataCompletedEventHandler GetSCPDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fx = ((GetSCPDataCompletedEventHandler)(System.Delegate.Combine(this.fx, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fx = ((GetSCPDataCompletedEventHandler)(System.Delegate.Remove(this.fx, value)));
            }
        }
        
        protected void raise_AddPatientNoteCompleted(object value0, AddPatientNoteCompletedEventArgs value1) {
            AddPatientNoteCompletedEventHandler h;
            h = this.AddPatientNoteCompleted;
            if ((h != null)) {
                h(value0, value1);
            }
        }
        
        protected void raise_SelectPatientNotesCompleted(object value0, SelectPatientNotesCompletedEventArgs value1) {
            SelectPatientNotesCompletedEventHandler h;
            h = this.SelectPatientNotesCompleted;
            if ((h != null)) {
                h(value0, value1);
            }
        }
    }
}
