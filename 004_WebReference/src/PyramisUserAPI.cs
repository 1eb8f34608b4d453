#pragma warning disable 1591

namespace WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PyramisUserAPISoap", Namespace="solberel.com/Pyramis/2004")]
    public partial class PyramisUserAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private PyramisSessionToken pyramisSessionTokenValueField;
        
        private System.Threading.SendOrPostCallback AddPatientNoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectPatientNotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectTestAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectTestHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitStatusAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchronizeDateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback TimezoneOffsetInMinutesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginByTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrintPendingJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetElectronicSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectReviewersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAcronymOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAcronymOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectAcronymsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectAcronymListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectAuditMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemStatusSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectRequisitionsFromRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectRequisitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectRequisitionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRequisitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRequisitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRequisitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequisitionSetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachRequisitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignToReviewerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignToInstitutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockTestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectTestImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectTestFromArchiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustomHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSumCustomHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustomHeadersOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrintTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListByInstitutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExtendedListByInstitutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSumGetListByInstitutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSumGetExtendedListByInstitutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationListByInstitutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSCPDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceDataUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRetransmissionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectECGTestsFromRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectECGTestsByIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectECGTestsByBarCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectECGTestsWithNoOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectECGTestsByPatientIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectDemographicDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectExtendedDemographicDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectPatientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForceCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearCacheOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceByInstAndNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceByInstOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceBlobOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDeviceBlobOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSumDeviceBlobOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceBlobListOperationCompleted;
        
        /// <remarks/>
        public event AddPatientNoteCompletedEventHandler AddPatientNoteCompleted;
        
        /// <remarks/>
        public event SelectPatientNotesCompletedEventHandler SelectPatientNotesCompleted;
        
        /// <remarks/>
        public event SelectTestAuditCompletedEventHandler SelectTestAuditCompleted;
        
        /// <remarks/>
        public event SelectTestHistoryCompletedEventHandler SelectTestHistoryCompleted;
        
        /// <remarks/>
        public event SubmitStatusAuditCompletedEventHandler SubmitStatusAuditCompleted;
        
        /// <remarks/>
        public event SynchronizeDateTimeCompletedEventHandler SynchronizeDateTimeCompleted;
        
        /// <remarks/>
        public event TimezoneOffsetInMinutesCompletedEventHandler TimezoneOffsetInMinutesCompleted;
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <remarks/>
        public event LoginByTicketCompletedEventHandler LoginByTicketCompleted;
        
        /// <remarks/>
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        /// <remarks/>
        public event PrintPendingJobsCompletedEventHandler PrintPendingJobsCompleted;
        
        /// <remarks/>
        public event SetPasswordCompletedEventHandler SetPasswordCompleted;
        
        /// <remarks/>
        public event SetElectronicSignatureCompletedEventHandler SetElectronicSignatureCompleted;
        
        /// <remarks/>
        public event SelectReviewersCompletedEventHandler SelectReviewersCompleted;
        
        /// <remarks/>
        public event DeleteAcronymCompletedEventHandler DeleteAcronymCompleted;
        
        /// <remarks/>
        public event SaveAcronymCompletedEventHandler SaveAcronymCompleted;
        
        /// <remarks/>
        public event SelectAcronymsCompletedEventHandler SelectAcronymsCompleted;
        
        /// <remarks/>
        public event SelectAcronymListCompletedEventHandler SelectAcronymListCompleted;
        
        /// <remarks/>
        public event SelectContactsCompletedEventHandler SelectContactsCompleted;
        
        /// <remarks/>
        public event SaveContactCompletedEventHandler SaveContactCompleted;
        
        /// <remarks/>
        public event DeleteContactCompletedEventHandler DeleteContactCompleted;
    }
}
#pragma warning restore 1591
