/*
 * Exercises the reference-data calls of PyramisUserAPI: acronyms, contacts, requisitions, patients
 * and notes, custom headers and lists. Each fact first writes data, either through the API's save
 * calls or by seeding the server directly with Server.Put. It then reads the data back through the
 * select calls, checks the fields, and often deletes the data and checks that it is gone. Each
 * fact runs on a fresh fixture instance, so it gets its own server and logged-in session and
 * shares no data with the other facts.
 */
using System;
using System.Linq;
using Xunit;

namespace WebReference.Tests
{
    public class DataTests : PyramisRun
    {
        [Fact]
        public void Acronyms()
        {
            // Local factory that builds a user-scoped acronym for institution 1. Its text is the
            // abbreviation plus " text", and its single context is the given test type in the
            // Conclusion group; for example, "NSR" gives "NSR text".
            PyramisAcronym Acronym(string abbreviation, AcronymTestType type) => new PyramisAcronym
            {
                InstitutionID = 1, Scope = AcronymScope.User, UserID = "alice", Abbreviation = abbreviation, Text = abbreviation + " text",
                Contexts = new[] { new AcronymContext { Type = type, Groups = new[] { AcronymGroup.Conclusion } } },
            };
            Assert.True(Api.SaveAcronym(Acronym("NSR", AcronymTestType.ACCESS_ECG)));
            Assert.True(Api.SaveAcronym(Acronym("ST", AcronymTestType.ACCESS_STRESS)));

            // The ECG query filtered to Conclusion must return only the ACCESS_ECG acronym, so
            // Single would throw if the stress acronym matched as well.
            var simple = Api.SelectAcronyms(1, ECGTestType.ECG, AcronymGroup.Conclusion).Acronyms.Single();
            Assert.Equal("NSR text", simple.Text);
            // Querying the stress type with AcronymGroup.Any must find only the ACCESS_STRESS
            // acronym and return its context list, which the next lines check.
            var full = Api.SelectAcronymList(1, ECGTestType.Stress, AcronymGroup.Any).Acronyms.Single();
            Assert.Equal("ST", full.Abbreviation);
            Assert.Equal(AcronymGroup.Conclusion, full.Contexts[0].Groups[0]);

            // The object read from the server is passed back for deletion, and the same stress
            // query is then expected to be empty.
            Assert.True(Api.DeleteAcronym(full));
            Assert.Empty(Api.SelectAcronymList(1, ECGTestType.Stress, AcronymGroup.Any).Acronyms);
        }

        [Fact]
        public void Contacts()
        {
            // Contact 1 has a fax number and contact 2 has none; the search text "Heart" is
            // expected to match only contact 1, by its description.
            Assert.True(Api.SaveContact(new PyramisContact { ID = 1, InstitutionID = 1, Description = "Dr. Heart", FaxNumber = "555-1" }));
            Assert.True(Api.SaveContact(new PyramisContact { ID = 2, InstitutionID = 1, Description = "Dr. Lung" }));
            Assert.Equal("555-1", Api.SelectContacts(1, "Heart").Contacts.Single().FaxNumber);
            // Deletion goes by ID, so an object carrying only ID 2 is enough.
            Assert.True(Api.DeleteContact(new PyramisContact { ID = 2 }));
            // A null search text returns all contacts of the institution; after deleting ID 2,
            // only ID 1 is left.
            Assert.Equal(1, Api.SelectContacts(1, null).Contacts.Single().ID);
        }

        [Fact]
        public void Requisitions()
        {
            var req = new PyramisRequisition { ID = "R1", InstitutionID = 1, PatientMRN = "MRN1", PatientLastName = "Doe", TestType = ECGTestType.ECG };
            Assert.True(Api.AddRequisition(req));
            // Adding the same ID a second time is expected to return false rather than overwrite
            // the stored requisition.
            Assert.False(Api.AddRequisition(req));
            req.Department = "Cardio";
            Assert.True(Api.UpdateRequisition(req));
            Assert.Equal("Cardio", Api.SelectRequisitionByID("R1").Department);
            Assert.Equal("R1", Api.SelectRequisitions("MRN1", 1, ECGTestType.ECG).Requisitions.Single().ID);

            var found = Api.SelectRequisitionsFromRequest(new PyramisRequisitionSearchRequest { InstitutionID = 1, PatientLastName = "Doe" });
            Assert.Equal(1, found.SearchResult.TotalFound);
            // Setting the status for R1 and the unknown R9 counts only the one that exists, so
            // TotalAssigned is 1.
            Assert.Equal(1, Api.RequisitionSetStatus(new[] { "R1", "R9" }, RequisitionStatus.Open).TotalAssigned);

            // Attaching to test 5 gives NotFound until that test is saved on the next line. After
            // the save, the attach succeeds, the requisition's status becomes Attached, and the
            // test's RequisitionID points back to R1.
            Assert.Equal(RequisitionAttachResult.NotFound, Api.AttachRequisition("R1", 5));
            Assert.True(Save(Test(5)));
            Assert.Equal(RequisitionAttachResult.Attached, Api.AttachRequisition("R1", 5));
            Assert.Equal(RequisitionStatus.Attached, Api.SelectRequisitionByID("R1").Status);
            Assert.Equal("R1", Api.SelectTest(5, ECGTestEditMode.ReadOnly, false).RequisitionID);

            Assert.True(Api.DeleteRequisition("R1"));
            // After deletion, a lookup by ID returns null rather than throwing.
            Assert.Null(Api.SelectRequisitionByID("R1"));
        }

        [Fact]
        public void PatientsAndNotes()
        {
            // The saved patient's fields come back as demographic list items, with Code holding
            // the field name and Description the value, for example Code "FirstName".
            Assert.True(Api.UpdatePatient("MRN1", 1, new PyramisPatient { MRN = "MRN1", FirstName = "Jane", LastName = "Doe" }));
            var data = Api.SelectDemographicData(1, "MRN1").ListItems;
            Assert.Equal("Jane", data.Single(i => i.Code == "FirstName").Description);
            // Two notes are appended for test 5 and are expected back in insertion order.
            Assert.True(Api.AddPatientNote(1, 5, "MRN1", "first"));
            Assert.True(Api.AddPatientNote(1, 5, "MRN1", "second"));
            Assert.Equal(new[] { "first", "second" }, Api.SelectPatientNotes(1, 5, "MRN1").Notes);
        }

        [Fact]
        public void CustomHeaders()
        {
            var header = new PyramisCustomHeader { ID = "H7", Name = "Pediatric", InstitutionID = 1,
                Sections = new[] { new PyramisCustomHeaderSection { Data = new[] { new PyramisCustomHeaderField { ID = 3, Name = "Weight", MaxLength = 5 } } } } };
            // The header is seeded on the server under the key institution 1, ECG, 0 and 7, and
            // the select and checksum calls below use the same key.
            Server.Put(header, (short)1, ECGTestType.ECG, 0, 7);

            Assert.Equal("Weight", Api.SelectCustomHeader(1, ECGTestType.ECG, 0, 7).Sections[0].Data[0].Name);
            Assert.Equal("Pediatric", Api.SelectCustomHeaders(1, ECGTestType.ECG, 0).ListItems.Single(i => i.Code == "H7").Description);
            // The checksum is taken, and then only the local header object's Name is changed, with
            // no save call in between; the checksum is still expected to differ afterwards.
            var sum = Api.CheckSumCustomHeader(1, ECGTestType.ECG, 0, 7);
            header.Name = "Adult";
            Assert.NotEqual(sum, Api.CheckSumCustomHeader(1, ECGTestType.ECG, 0, 7));
        }

        [Fact]
        public void Lists()
        {
            var item = new[] { new PyramisListItem { Code = "1", Description = "General" } };
            // The Institutions list is seeded without an institution key, while Departments is
            // seeded under institution 1 in three list shapes, each read by its own select method.
            Server.Put(new PyramisList { ListType = ListTypes.Institutions, ListItems = item }, ListTypes.Institutions);
            Server.Put(new PyramisList { ListType = ListTypes.Departments, ListItems = item }, (short)1, ListTypes.Departments);
            Server.Put(new PyramisExtendedList { ListType = ListTypes.Departments, ListItems = item }, (short)1, ListTypes.Departments);
            Server.Put(new PyramisLocationList { ListType = ListTypes.Departments, ListItems = item }, (short)1, ListTypes.Departments);

            // The token is cleared to show that GetList for institutions works without a session;
            // the next call but one restores it for the institution-scoped calls.
            Api.PyramisSessionTokenValue = null;
            Assert.Equal("General", Api.GetList(ListTypes.Institutions).ListItems.Single().Description);
            Api.PyramisSessionTokenValue = new PyramisSessionToken { ID = Session.ID };
            Assert.Equal(ListTypes.Departments, Api.GetListByInstitution(1, ListTypes.Departments).ListType);
            // Nothing is seeded for institution 2, so the result is expected to be null.
            Assert.Null(Api.GetListByInstitution(2, ListTypes.Departments));
            Assert.Equal("1", Api.GetExtendedListByInstitution(1, ListTypes.Departments).ListItems.Single().Code);
            Assert.Equal("General", Api.GetLocationListByInstitution(1, ListTypes.Departments).ListItems.Single().Description);
            // The list checksum is expected as a 32-character string.
            Assert.Equal(32, Api.CheckSumGetListByInstitution(1, ListTypes.Departments).Length);
            Assert.NotNull(Api.CheckSumGetExtendedListByInstitution(1, ListTypes.Departments));
        }
    }
}
