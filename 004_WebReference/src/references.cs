namespace WebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public enum AcronymGroup {
        
        /// <remarks/>
        Comments = 15,

        /// <remarks/>
        Conclusion = 14,

        /// <remarks/>
        Observation = 13,

        /// <remarks/>
        HolterInterp = 12,

        /// <remarks/>
        HolterNarrative = 11,

        /// <remarks/>
        Impressions = 10,

        /// <remarks/>
        FunctionalAerobicCapacity = 9,

        /// <remarks/>
        Dysrhythmias = 8,

        /// <remarks/>
        PhysicalSymptoms = 7,

        /// <remarks/>
        ReasonForTermination = 6,

        /// <remarks/>
        HRBPresponse = 5,

        /// <remarks/>
        STSegmentChanges = 4,

        /// <remarks/>
        BaselineECGFindings = 3,

        /// <remarks/>
        ReasonForTesting = 2,

        /// <remarks/>
        ECG = 1,
        Any = 0,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public enum AcronymScope {
        
        /// <remarks/>
        User = 2,

        /// <remarks/>
        Mandatory = 1,
        System = 0,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="solberel.com/Pyramis/2004")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.FlagsAttribute()]
    public enum AcronymTestType {
        ACCESS_HOLTER = 16,
        ACCESS_STRESS = 8,
        ACCESS_NOTES = 4,
        ACCESS_ECG = 2,
        ACCESS_NONE = 1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void AddPatientNoteCompletedEventHandler(object sender, AddPatientNoteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void AddRequisitionCompletedEventHandler(object sender, AddRequisitionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void AssignToInstitutionCompletedEventHandler(object sender, AssignToInstitutionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void AssignToReviewerCompletedEventHandler(object sender, AssignToReviewerCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void AttachRequisitionCompletedEventHandler(object sender, AttachRequisitionCompletedEventArgs e);
}
