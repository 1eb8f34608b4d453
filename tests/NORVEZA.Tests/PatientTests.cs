/*
 * Exercises PatientManager. It creates patients, looks them up by tag, MRN, account, EIN and name,
 * and updates, merges and deletes them. It also lists facilities and locations. Lookups are keyed
 * by facility plus an identifier, and most take a flag choosing case-sensitive comparison.
 * NewPatient derives account and EIN from the MRN, so each identifier lookup can be checked
 * against the same patient.
 */
using System;
using System.Linq;
using Xunit;

namespace NORVEZA.Tests
{
    public class PatientTests
    {
        private static readonly DateTime Received = new DateTime(2026, 3, 7, 9, 30, 0);

        /// <summary>
        /// MRN "Mrn-1" gives account "Acc-Mrn-1" and EIN "Ein-Mrn-1". Birth date, gender and class
        /// are fixed, so a read-back tuple can compare them.
        /// </summary>
        private static Patient NewPatient(string mrn, string lastName, string firstName, string location, string facility = "FAC")
        {
            return new Patient
            {
                PatientMRN = mrn, PatientAccount = "Acc-" + mrn, PatientEIN = "Ein-" + mrn, PatientLastName = lastName,
                PatientFirstName = firstName, FacilityID = facility, PatientLocation = location, PatientRoom = "1",
                PatientGender = 'M', PatientClass = 'I', PatientDOB = new DateTime(1950, 1, 2),
                MessageTime = Received, ReceiveTime = Received
            };
        }

        [Fact]
        public void PatientsAreCreatedUpdatedMergedLookedUpAndDeleted()
        {
            using var run = new PeltetixRun();
            DatabaseManager db = run.Manager;
            PatientManager patients = db.patientManager;
            Assert.True(patients.CreatePatient(db, NewPatient("Mrn-1", "Doe", "John", "WARD A")));
            Assert.True(patients.CreatePatient(db, NewPatient("Mrn-2", "Doe", "Jane", "WARD B")));
            Assert.Equal(2, patients.GetPatientCount(db));

            Patient first = patients.SelectFirstPatient(db);
            // AttendDoctorID is never set and reads back as an empty string, not null.
            Assert.Equal(("Mrn-1", 'M', new DateTime(1950, 1, 2), ""), (first.PatientMRN, first.PatientGender, first.PatientDOB, first.AttendDoctorID));
            Assert.Equal(first.Tag, patients.GetMinPatientTag(db));
            Assert.Equal(first.Tag + 1, patients.GetMaxPatientTag(db));
            Assert.Equal("Jane", patients.SelectPatientByTag(db, first.Tag + 1).PatientFirstName);
            // The last argument selects case sensitivity: lower-case "mrn-1" matches only when it
            // is false.
            Assert.NotNull(patients.SelectPatientByMRN(db, "FAC", "mrn-1", false));
            Assert.Null(patients.SelectPatientByMRN(db, "FAC", "mrn-1", true));
            Assert.NotNull(patients.SelectPatientByAccountNumber(db, "FAC", "Acc-Mrn-1", true));
            // The facility is part of the key, so the right account under another facility finds
            // nothing.
            Assert.Null(patients.SelectPatientByAccountNumber(db, "FAC2", "Acc-Mrn-1", false));
            Assert.Equal("Mrn-2", patients.SelectPatientByEIN(db, "ein-mrn-2", false).PatientMRN);
            Assert.NotNull(patients.SelectPatientByMRNAccount(db, "FAC", "Mrn-1", "Acc-Mrn-1", true));
            // MRN and account must both belong to the same row; a mismatched pair returns null.
            Assert.Null(patients.SelectPatientByMRNAccount(db, "FAC", "Mrn-1", "Acc-Mrn-2", false));

            Patient moved = NewPatient("Mrn-1", "Doe", "John", "WARD C");
            // This patient has the same MRN, account and EIN as an existing one but a new
            // location. UpdatePatient changes that row and returns 1 row changed.
            Assert.Equal(1, patients.UpdatePatient(db, moved));
            Assert.Equal("WARD C", patients.SelectPatientByMRN(db, "FAC", "Mrn-1", false).PatientLocation);
            Patient merged = NewPatient("Mrn-9", "Doe", "Jane", "WARD B");
            merged.MergeMRN = "Mrn-2";
            // MergePatient replaces the row whose MRN equals MergeMRN. Afterwards the old MRN
            // finds nothing, and the row under the new MRN keeps MergeMRN as the identifier merged
            // into it.
            Assert.Equal(1, patients.MergePatient(db, merged));
            Assert.Null(patients.SelectPatientByMRN(db, "FAC", "Mrn-2", false));
            Assert.Equal("Mrn-2", patients.SelectPatientByMRN(db, "FAC", "Mrn-9", false).MergeMRN);

            Assert.Equal(1, patients.DeletePatient(db, "FAC", "Acc-Mrn-1", "Mrn-1"));
            // Deleting by facility, account and MRN returns the rows removed, so repeating the
            // delete returns 0.
            Assert.Equal(0, patients.DeletePatient(db, "FAC", "Acc-Mrn-1", "Mrn-1"));
            Assert.Equal(1, patients.DeletePatientByPatientTag(db, first.Tag + 1));
            Patient old = NewPatient("Mrn-3", "Roe", "Ann", "WARD A");
            old.ReceiveTime = Received.AddDays(-30);
            patients.CreatePatient(db, old);
            patients.CreatePatient(db, NewPatient("Mrn-4", "Roe", "Bob", "WARD A"));
            // Only the patient received 30 days back is older than the cutoff one day back. The
            // patient received at the reference time survives and becomes the first.
            Assert.Equal(1, patients.DeletePatientsByReceiveTime(db, Received.AddDays(-1)));
            Assert.Equal("Mrn-4", patients.SelectFirstPatient(db).PatientMRN);
        }

        [Fact]
        public void PatientSearchesAndListsHonourFacilityLocationNameAndSize()
        {
            using var run = new PeltetixRun();
            DatabaseManager db = run.Manager;
            PatientManager patients = db.patientManager;
            patients.CreatePatient(db, NewPatient("Mrn-1", "Doe", "John", "WARD A"));
            patients.CreatePatient(db, NewPatient("Mrn-2", "Doe", "Jane", "WARD B"));
            patients.CreatePatient(db, NewPatient("Mrn-3", "Dorr", "Ann", "WARD B"));
            patients.CreatePatient(db, NewPatient("Mrn-4", "Doe", "Jim", "ER", "FAC2"));

            // Two FAC patients share this surname, and the FAC2 one never counts. With maximum 1,
            // one comes back and InComplete shows more rows exist. With maximum 10 both come back
            // and InComplete is false.
            PatientSearchResultList cut = patients.SelectPatientByName(db, "FAC", "Doe", "", 1, false);
            Assert.Equal((1, true), (cut.Patients.Length, cut.InComplete));
            // The name match ignores case here. A null first name, like an empty one, applies no
            // first-name filter.
            PatientSearchResultList whole = patients.SelectPatientByName(db, "FAC", "doe", null, 10, false);
            Assert.Equal((2, false), (whole.Patients.Length, whole.InComplete));
            // The prefix pattern also matches the third FAC patient's different surname, giving 3.
            Assert.Equal(3, patients.SelectPatientByName(db, "FAC", "Do*", "", 10, false).Patients.Length);
            Assert.Equal("Jane", patients.SelectPatientByName(db, "FAC", "Doe", "Ja*", 10, false).Patients.Single().PatientFirstName);
            Assert.Equal(3, patients.SelectPatientByFacilityID(db, "FAC", false).Patients.Length);
            Assert.Equal(2, patients.SelectPatientByLocation(db, "FAC", "WARD B", false).Patients.Length);
            // Each facility and location appears once, though WARD B holds two patients. Locations
            // are listed per facility, so the FAC2 location is absent.
            Assert.Equal(new object[] { "FAC", "FAC2" }, patients.SelectPatientFacilityList(db).ToArray());
            Assert.Equal(new object[] { "WARD A", "WARD B" }, patients.SelectPatientLocationList(db, "FAC").ToArray());
        }
    }
}
