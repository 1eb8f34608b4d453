namespace WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisPermissions {
        
        private bool isPhysicianField;
        
        private bool isReviewerField;
        
        private bool canRetrieveField;
        
        private bool canFaxField;
        
        private bool canEmailField;
        
        private bool canPreviewField;
        
        private bool canEditField;
        
        private bool canEditDemographicsField;
        
        private bool canEditOrdersField;
        
        private bool canDeleteField;
        
        private bool canLockField;
        
        private bool canChangeInstitutionField;
        
        private bool canModifyDateTimeField;
        
        private bool canReEditField;
        
        private bool canViewAuditField;
        
        private bool canAssignField;
        
        private bool canPreConfirmField;
        
        private bool canConfirmField;
        
        private bool canChangePasswordField;
        
        private bool canChangeElectronicSignatureField;
        
        private bool canAdminAcronymsField;
        
        private bool canAdminDepartmentsField;
        
        private bool canAdminInstitutionsField;
        
        private bool canAddInstitutionsField;
        
        private bool canAdminReviewersField;
        
        private bool canAdminUsersField;
        
        private bool canAdminGroupCodesField;
        
        private bool canAdminContactsField;
        
        private bool oldPyramisCanAdminReportsField;
        
        private bool oldPyramisCanQARetrieveField;

        private bool oldPyramisCanUtilitiesField;

        private bool oldPyramisCanExitField;
        
        /// <remarks/>
        public bool IsPhysician {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isPhysicianField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isPhysicianField = value;
            }
        }
        
        /// <remarks/>
        public bool IsReviewer {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isReviewerField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isReviewerField = value;
            }
        }
        
        /// <remarks/>
        public bool CanRetrieve {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canRetrieveField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canRetrieveField = value;
            }
        }
        
        /// <remarks/>
        public bool CanFax {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canFaxField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canFaxField = value;
            }
        }
        
        /// <remarks/>
        public bool CanEmail {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canEmailField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canEmailField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPreview {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canPreviewField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canPreviewField = value;
            }
        }
        
        /// <remarks/>
        public bool CanEdit {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canEditField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canEditField = value;
            }
        }
        
        /// <remarks/>
        public bool CanEditDemographics {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canEditDemographicsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canEditDemographicsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanEditOrders {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canEditOrdersField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canEditOrdersField = value;
            }
        }
        
        /// <remarks/>
        public bool CanDelete {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canDeleteField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canDeleteField = value;
            }
        }
        
        /// <remarks/>
        public bool CanLock {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canLockField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canLockField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangeInstitution {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canChangeInstitutionField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canChangeInstitutionField = value;
            }
        }
        
        /// <remarks/>
        public bool CanModifyDateTime {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canModifyDateTimeField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canModifyDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool CanReEdit {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canReEditField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canReEditField = value;
            }
        }
        
        /// <remarks/>
        public bool CanViewAudit {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canViewAuditField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canViewAuditField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAssign {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAssignField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAssignField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPreConfirm {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canPreConfirmField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canPreConfirmField = value;
            }
        }
        
        /// <remarks/>
        public bool CanConfirm {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canConfirmField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canConfirmField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangePassword {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canChangePasswordField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canChangePasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangeElectronicSignature {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canChangeElectronicSignatureField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canChangeElectronicSignatureField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAdminAcronyms {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAdminAcronymsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAdminAcronymsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAdminDepartments {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAdminDepartmentsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAdminDepartmentsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAdminInstitutions {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAdminInstitutionsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAdminInstitutionsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAddInstitutions {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAddInstitutionsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAddInstitutionsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAdminReviewers {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAdminReviewersField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAdminReviewersField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAdminUsers {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAdminUsersField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAdminUsersField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAdminGroupCodes {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAdminGroupCodesField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAdminGroupCodesField = value;
            }
        }
        
        /// <remarks/>
        public bool CanAdminContacts {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.canAdminContactsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.canAdminContactsField = value;
            }
        }
        
        /// <remarks/>
        public bool OldPyramisCanAdminReports {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.oldPyramisCanAdminReportsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.oldPyramisCanAdminReportsField = value;
            }
        }
        
        /// <remarks/>
        public bool OldPyramisCanQARetrieve {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.oldPyramisCanQARetrieveField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.oldPyramisCanQARetrieveField = value;
            }
        }
        
        /// <remarks/>
        public bool OldPyramisCanUtilities {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.oldPyramisCanUtilitiesField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.oldPyramisCanUtilitiesField = value;
            }
        }
        
        /// <remarks/>
        public bool OldPyramisCanExit {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.oldPyramisCanExitField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.oldPyramisCanExitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisListItem {
        
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisList {
        
        private ListTypes listTypeField;
        
        private int maxCodeLengthField;
        
        private int maxDescLengthField;
        
        private bool readOnlyField;
        
        private PyramisListItem[] listItemsField;
        
        /// <remarks/>
        public ListTypes ListType {
            get {
                return this.listTypeField;
            }
            set {
                this.listTypeField = value;
            }
        }
        
        /// <remarks/>
        public int MaxCodeLength {
            get {
                return this.maxCodeLengthField;
            }
            set {
                this.maxCodeLengthField = value;
            }
        }
        
        /// <remarks/>
        public int MaxDescLength {
            get {
                return this.maxDescLengthField;
            }
            set {
                this.maxDescLengthField = value;
            }
        }
        
        /// <remarks/>
        public bool ReadOnly {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.readOnlyField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.readOnlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ListItem", IsNullable=false)]
        public PyramisListItem[] ListItems {
            get {
                return this.listItemsField;
            }
            set {
                this.listItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisUser {
        
        private string userIDField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string displayNameField;
        
        private string shortDisplayNameField;
        
        private bool hasElectronicSignatureField;
        
        private bool electronicSignaturePersistsField;
        
        private PyramisList institutionsField;
        
        private PyramisPermissions permissionsField;
        
        private ECGTestType defaultTestTypeField;
        
        private bool isActiveField;
        
        private PyramisPrintDestination printDestinationField;
        
        private PrintRequestScheduleType defaultRequestScheduleTypeField;
        
        private bool mustChangePasswordField;
        
        private bool passwordExpiresField;
        
        private bool autoLogOffField;
        
        private int autoLogOffAfterSecondsField;
        
        private UserPrefixes prefixTypeField;
        
        private string prefixOtherField;
        
        private UserSuffixes suffixTypeField;
        
        private string suffixOtherField;
        
        private ECGTestType[] testTypesField;
        
        private ECGTestType[] reviewsTypesField;
        
        private string reviewerNumberField;
        
        private int passwordExpiresAfterDaysField;
        
        private int passwordLengthMinField;
        
        private int passwordLengthMaxField;
        
        private int electronicSignatureLengthMinField;
        
        private int electronicSignatureLengthMaxField;
        
        private string userProviderIDField;
        
        private PyramisList preferencesField;
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShortDisplayName {
            get {
                return this.shortDisplayNameField;
            }
            set {
                this.shortDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public bool HasElectronicSignature {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.hasElectronicSignatureField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.hasElectronicSignatureField = value;
            }
        }
        
        /// <remarks/>
        public bool ElectronicSignaturePersists {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.electronicSignaturePersistsField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.electronicSignaturePersistsField = value;
            }
        }
        
        /// <remarks/>
        public PyramisList Institutions {
            get {
                return this.institutionsField;
            }
            set {
                this.institutionsField = value;
            }
        }
        
        /// <remarks/>
        public PyramisPermissions Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        /// <remarks/>
        public ECGTestType DefaultTestType {
            get {
                return this.defaultTestTypeField;
            }
            set {
                this.defaultTestTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsActive {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isActiveField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isActiveField = value;
            }
        }
        
        /// <remarks/>
        public PyramisPrintDestination PrintDestination {
            get {
                return this.printDestinationField;
            }
            set {
                this.printDestinationField = value;
            }
        }
        
        /// <remarks/>
        public PrintRequestScheduleType DefaultRequestScheduleType {
            get {
                return this.defaultRequestScheduleTypeField;
            }
            set {
                this.defaultRequestScheduleTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool MustChangePassword {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.mustChangePasswordField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.mustChangePasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool PasswordExpires {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.passwordExpiresField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.passwordExpiresField = value;
            }
        }
        
        /// <remarks/>
        public bool AutoLogOff {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.autoLogOffField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.autoLogOffField = value;
            }
        }

        /// <remarks/>
        public int AutoLogOffAfterSeconds {
            get {
                return this.autoLogOffAfterSecondsField;
            }
            set {
                this.autoLogOffAfterSecondsField = value;
            }
        }
        
        /// <remarks/>
        public UserPrefixes PrefixType {
            get {
                return this.prefixTypeField;
            }
            set {
                this.prefixTypeField = value;
            }
        }
        
        /// <remarks/>
        public string PrefixOther {
            get {
                return this.prefixOtherField;
            }
            set {
                this.prefixOtherField = value;
            }
        }
        
        /// <remarks/>
        public UserSuffixes SuffixType {
            get {
                return this.suffixTypeField;
            }
            set {
                this.suffixTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SuffixOther {
            get {
                return this.suffixOtherField;
            }
            set {
                this.suffixOtherField = value;
            }
        }
        
        /// <remarks/>
        public ECGTestType[] TestTypes {
            get {
                return this.testTypesField;
            }
            set {
                this.testTypesField = value;
            }
        }
        
        /// <remarks/>
        public ECGTestType[] ReviewsTypes {
            get {
                return this.reviewsTypesField;
            }
            set {
                this.reviewsTypesField = value;
            }
        }
        
        /// <remarks/>
        public string ReviewerNumber {
            get {
                return this.reviewerNumberField;
            }
            set {
                this.reviewerNumberField = value;
            }
        }
        
        /// <remarks/>
        public int PasswordExpiresAfterDays {
            get {
                return this.passwordExpiresAfterDaysField;
            }
            set {
                this.passwordExpiresAfterDaysField = value;
            }
        }
        
        /// <remarks/>
        public int PasswordLengthMin {
            get {
                return this.passwordLengthMinField;
            }
            set {
                this.passwordLengthMinField = value;
            }
        }
        
        /// <remarks/>
        public int PasswordLengthMax {
            get {
                return this.passwordLengthMaxField;
            }
            set {
                this.passwordLengthMaxField = value;
            }
        }
        
        /// <remarks/>
        public int ElectronicSignatureLengthMin {
            get {
                return this.electronicSignatureLengthMinField;
            }
            set {
                this.electronicSignatureLengthMinField = value;
            }
        }
        
        /// <remarks/>
        public int ElectronicSignatureLengthMax {
            get {
                return this.electronicSignatureLengthMaxField;
            }
            set {
                this.electronicSignatureLengthMaxField = value;
            }
        }
        
        /// <remarks/>
        public string UserProviderID {
            get {
                return this.userProviderIDField;
            }
            set {
                this.userProviderIDField = value;
            }
        }
        
        /// <remarks/>
        public PyramisList Preferences {
            get {
                return this.preferencesField;
            }
            set {
                this.preferencesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisSession {
        
        private string idField;
        
        private PyramisUser userField;
        
        private System.DateTime startedField;
        
        private string workStationField;
        
        private string ticketField;
        
        private string ticketProviderIDField;
        
        private int pyramisTagField;
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public PyramisUser User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Started {
            get {
                return this.startedField;
            }
            set {
                this.startedField = value;
            }
        }
        
        /// <remarks/>
        public string WorkStation {
            get {
                return this.workStationField;
            }
            set {
                this.workStationField = value;
            }
        }
        
        /// <remarks/>
        public string Ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        /// <remarks/>
        public string TicketProviderID {
            get {
                return this.ticketProviderIDField;
            }
            set {
                this.ticketProviderIDField = value;
            }
        }
        
        /// <remarks/>
        public int PyramisTag {
            get {
                return this.pyramisTagField;
            }
            set {
                this.pyramisTagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisEditHistory {
        
        private int eCGTestIDField;
        
        private System.DateTime editDateTimeField;
        
        private int revisionNumberField;
        
        private string editorField;
        
        private string reviewerField;
        
        private ECGTestReEditReason[] reEditReasonsField;
        
        private PyramisWebDataListSection editSectionField;
        
        private bool esigWasEnabledField;
        
        /// <remarks/>
        public int ECGTestID {
            get {
                return this.eCGTestIDField;
            }
            set {
                this.eCGTestIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EditDateTime {
            get {
                return this.editDateTimeField;
            }
            set {
                this.editDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public int RevisionNumber {
            get {
                return this.revisionNumberField;
            }
            set {
                this.revisionNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Editor {
            get {
                return this.editorField;
            }
            set {
                this.editorField = value;
            }
        }
        
        /// <remarks/>
        public string Reviewer {
            get {
                return this.reviewerField;
            }
            set {
                this.reviewerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ReEditReason", IsNullable=false)]
        public ECGTestReEditReason[] ReEditReasons {
            get {
                return this.reEditReasonsField;
            }
            set {
                this.reEditReasonsField = value;
            }
        }
        
        /// <remarks/>
        public PyramisWebDataListSection EditSection {
            get {
                return this.editSectionField;
            }
            set {
                this.editSectionField = value;
            }
        }
        
        /// <remarks/>
        public bool EsigWasEnabled {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.esigWasEnabledField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.esigWasEnabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisEditHistoryList {
        
        private PyramisEditHistory[] editHistoriesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EditHistory", IsNullable=false)]
        public PyramisEditHistory[] EditHistories {
            get {
                return this.editHistoriesField;
            }
            set {
                this.editHistoriesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisAuditEvent {
        
        private int eCGTestIDField;
        
        private System.DateTime eventDateTimeField;
        
        private AuditEventType eventTypeField;
        
        private string userNameField;
        
        private int eventNumberField;
        
        /// <remarks/>
        public int ECGTestID {
            get {
                return this.eCGTestIDField;
            }
            set {
                this.eCGTestIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EventDateTime {
            get {
                return this.eventDateTimeField;
            }
            set {
                this.eventDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public AuditEventType EventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public int EventNumber {
            get {
                return this.eventNumberField;
            }
            set {
                this.eventNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PyramisAuditEventList {
        
        private PyramisAuditEvent[] auditEventsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AuditEvent", IsNullable=false)]
        public PyramisAuditEvent[] AuditEvents {
            get {
                return this.auditEventsField;
            }
            set {
                this.auditEventsField = value;
            }
        }
    }
}
