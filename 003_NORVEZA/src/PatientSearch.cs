/*
 * Defines plain data holders for patient searches. PatientSearchRequest carries the criteria,
 * PatientSearchResult records timing, counts and problems for one run together with its request,
 * and PatientSearchResultList pairs such a result with the Patient array and the InComplete flag
 * that PatientManager's list queries fill. Every property is a get/set pair over a private field,
 * with no checks. The To and Convert methods build new top-level objects level by level: they copy
 * request values and convert nested objects, but hand arrays over by reference, so the copy and
 * the source share the same Patient and SearchProblem elements.
 */
using System;
using System.Xml.Serialization;

namespace NORVEZA
{
    public class PatientSearchRequest
    {
        /// <summary>
        /// Facility identifier
        /// </summary>
        private string FacilityIDField;

        /// <summary>
        /// Patient Enterprise Information Number
        /// </summary>
        private string PatientEINField;

        /// <summary>
        /// Patient Medical Record Number
        /// </summary>
        private string PatientMRNField;

        /// <summary>
        /// Patient Account
        /// </summary>
        private string PatientAccountField;

        /// <summary>
        /// Patient’s Last Name
        /// </summary>
        private string PatientLastNameField;

        /// <summary>
        /// Patient’s First Name
        /// </summary>
        private string PatientFirstNameField;

        /// <summary>
        /// Patient Location
        /// </summary>
        private string PatientLocationField;

        /// <summary>
        /// Maximum results returned
        /// </summary>
        private Int32 MaximumResultsField;

        public string FacilityID
        {
            get { return FacilityIDField; }
            set { FacilityIDField = value; }
        }
        public string PatientEIN
        {
            get { return PatientEINField; }
            set { PatientEINField = value; }
        }
        public string PatientMRN
        {
            get { return PatientMRNField; }
            set { PatientMRNField = value; }
        }
        public string PatientAccount
        {
            get { return PatientAccountField; }
            set { PatientAccountField = value; }
        }
        public string PatientLastName
        {
            get { return PatientLastNameField; }
            set { PatientLastNameField = value; }
        }
        public string PatientFirstName
        {
            get { return PatientFirstNameField; }
            set { PatientFirstNameField = value; }
        }
        public string PatientLocation
        {
            get { return PatientLocationField; }
            set { PatientLocationField = value; }
        }
        /// <summary>
        /// No range check is made here; PatientManager's name search takes its limit as a separate
        /// MaxRecords argument and does not read this property.
        /// </summary>
        public Int32 MaximumResults
        {
            get { return MaximumResultsField; }
            set { MaximumResultsField = value; }
        }
        public PatientSearchRequest()
        {

        }
        /// <summary>
        /// Copies all eight criteria from sr; a null sr throws NullReferenceException. Since
        /// strings are immutable, the copy is independent of sr afterwards.
        /// </summary>
        public PatientSearchRequest(PatientSearchRequest sr)
        {
            FacilityID = sr.FacilityID;
            PatientEIN = sr.PatientEIN;
            PatientMRN = sr.PatientMRN;
            PatientAccount = sr.PatientAccount;
            PatientFirstName = sr.PatientFirstName;
            PatientLastName = sr.PatientLastName;
            PatientLocation = sr.PatientLocation;
            MaximumResults = sr.MaximumResults;
        }
        // Convert to XML Serial friendly class
        public PatientSearchRequest ToPatientSearchRequest()
        {
            // Gives the same outcome as the copy constructor: a new request with identical
            // criteria, so a later change to either object does not affect the other.
            PatientSearchRequest result = new PatientSearchRequest();
            result.FacilityID = FacilityID;
            result.PatientEIN = PatientEIN;
            result.PatientMRN = PatientMRN;
            result.PatientAccount = PatientAccount;
            result.PatientFirstName = PatientFirstName;
            result.PatientLastName = PatientLastName;
            result.PatientLocation = PatientLocation;
            result.MaximumResults = MaximumResults;

            return result;
        }
    }
    public class PatientSearchResult
    {
        private SearchTypes SearchTypeField;
        private DateTime RunAtField;
        private Int32 SearchMillisecondsField;
        private Int32 RecordsFoundField;
        private Int32 RecordsRequestedField;
        private Int32 FilterMillisecondsField;
        private PatientSearchRequest SearchRequestField;
        private SearchProblem[] SearchProblemsField;

        /// <summary>
        /// Gets the value of the SearchType
        /// </summary>
        public SearchTypes SearchType
        {
            get { return SearchTypeField; }
            set { SearchTypeField = value; }
        }
        /// <summary>
        /// Gets the value of the RunAt
        /// </summary>
        public DateTime RunAt
        {
            get { return RunAtField; }
            set { RunAtField = value; }
        }
        /// <summary>
        /// Gets the value of the SearchMilliseconds
        /// </summary>
        public Int32 SearchMilliseconds
        {
            get { return SearchMillisecondsField; }
            set { SearchMillisecondsField = value; }
        }
        /// <summary>
        /// Gets the value of the RecordsFound
        /// </summary>
        public Int32 RecordsFound
        {
            get { return RecordsFoundField; }
            set { RecordsFoundField = value; }
        }
        /// <summary>
        /// Gets the value of the RecordsRequested
        /// </summary>
        public Int32 RecordsRequested
        {
            get { return RecordsRequestedField; }
            set { RecordsRequestedField = value; }
        }
        /// <summary>
        /// Gets the value of the FilterMilliseconds
        /// </summary>
        public Int32 FilterMilliseconds
        {
            get { return FilterMillisecondsField; }
            set { FilterMillisecondsField = value; }
        }
        /// <summary>
        /// Gets the value of the SearchRequest
        /// </summary>
        public PatientSearchRequest SearchRequest
        {
            get { return SearchRequestField; }
            set { SearchRequestField = value; }
        }
        /// <summary>
        /// Gets the value of the SearchProblems
        /// </summary>
        public SearchProblem[] SearchProblems
        {
            get { return SearchProblemsField; }
            set { SearchProblemsField = value; }
        }
        /// <summary>
        /// Copies scalar fields directly but converts SearchRequest, so a null SearchRequest throws
        /// NullReferenceException. SearchProblems becomes the same array object in both results, so
        /// editing an element through one shows in the other.
        /// </summary>
        public PatientSearchResult ToPatientSearchResult()
        {
            PatientSearchResult result = new PatientSearchResult();

            result.FilterMilliseconds = FilterMilliseconds;
            result.SearchProblems = SearchProblems;
            result.SearchType = SearchType;
            result.SearchRequest = SearchRequest.ToPatientSearchRequest();
            result.RunAt = RunAt;
            result.SearchMilliseconds = SearchMilliseconds;
            result.RecordsFound = RecordsFound;
            result.RecordsRequested = RecordsRequested;

            return result;
        }
    }
    /// <summary>
    /// InComplete is true when a capped search stopped at its limit, as SelectPatientByName sets
    /// it; the uncapped facility and location searches always leave it false.
    /// </summary>
    public class PatientSearchResultList
    {
        private PatientSearchResult SearchResultField;
        private bool InCompleteField;
        private Patient[] PatientsField;
        // Result of the Search
        public PatientSearchResult SearchResult
        {
            get { return SearchResultField; }
            set { SearchResultField = value; }
        }
        /// <summary>
        /// Gets a value indicating whether the incomplete results of the list is returned
        /// </summary>
        public bool InComplete
        {
            get { return InCompleteField; }
            set { InCompleteField = value; }
        }
        /// <summary>
        /// Gets the value of the Patients list
        /// </summary>
        public Patient[] Patients
        {
            get { return PatientsField; }
            set { PatientsField = value; }
        }
        /// <summary>
        /// Requires SearchResult to be set. The lists built by PatientManager leave it null, so
        /// calling this on them throws NullReferenceException until a caller assigns one. Patients
        /// is shared with the source, not copied.
        /// </summary>
        public PatientSearchResultList ConvertToPatientList()
        {
            PatientSearchResultList result = new PatientSearchResultList();
            result.InComplete = InComplete;
            result.Patients = Patients;
            result.SearchResult = SearchResult.ToPatientSearchResult();

            return result;
        }
    }
}
