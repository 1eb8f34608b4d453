/*
 * Exercises the ECG test calls of PyramisUserAPI: saving, locking and release, reviewer and
 * institution assignment, searches, images, device uploads, printing, edit history and audit.
 * Tests are built with the fixture's Test helper, so test N has bar code "BCN", MRN "MRNN" and
 * patient ID 70+N, and the assertions depend on these values. Each fact saves its tests first and
 * then drives and checks them through the API.
 */
using System;
using System.Linq;
using Xunit;

namespace WebReference.Tests
{
    public class ECGTestTests : PyramisRun
    {
        [Fact]
        public void WorklistsAndWorkflow()
        {
            // Test 1 has a reviewer and test 2 has none; the reviewer list and search checks below
            // rely on this.
            Assert.True(Save(Test(1, "drA")));
            Assert.True(Save(Test(2)));

            // Selecting in Edit mode is expected to lock the test, and the lock is visible when
            // the test is then read by ID.
            Assert.True(Api.SelectTest(1, ECGTestEditMode.Edit, false).Locked);
            Assert.True(Api.SelectECGTestsByIDs(Ids(1)).ECGTests.Single().Locked);
            // Unlocking IDs 1 and 99 counts only the existing test 1.
            Assert.Equal(1, Api.UnlockTests(Ids(1, 99)).TotalAssigned);
            Assert.False(Api.SelectECGTestsByBarCode(new[] { "BC1" }).ECGTests.Single().Locked);
            // An Edit select locks test 2 so that ReleaseTest has a lock to release; ExportTest
            // then shows the test unlocked.
            Api.SelectTest(2, ECGTestEditMode.Edit, false);
            Assert.True(Api.ReleaseTest(2));
            Assert.False(Api.ExportTest(2).Locked);

            Assert.Equal(new[] { 2 }, Api.AssignToReviewer(Ids(2), "drB").IDsAssigned.IDs);
            // The list holds drA from test 1 and drB from the assignment above; the codes are
            // sorted because their order is not part of the check.
            Assert.Equal(new[] { "drA", "drB" }, Api.SelectReviewers(1, ECGTestType.ECG, ECGSaveActions.Confirm).ListItems.Select(i => i.Code).OrderBy(c => c));
            Assert.Equal(2, Api.UpdateRetransmissionStatus(Ids(1, 2), true).TotalAssigned);

            Assert.Equal(2, Api.SelectECGTestsWithNoOrders(1, "ECG", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)).ECGTests.Length);
            // Patient ID 72 belongs to test 2 (70 + 2), so the single result has MRN2.
            Assert.Equal("MRN2", Api.SelectECGTestsByPatientIDs(Ids(72), false).ECGTests.Single().PatientMRN);
            var byRequest = Api.SelectECGTestsFromRequest(new PyramisSearchRequest { InstitutionID = 1, PatientMRN = "MRN1" });
            Assert.Equal(1, byRequest.SearchResult.TotalFound);
            Assert.Equal("drA", byRequest.ECGTests.Single().Reviewer);

            // Moving test 1 to institution 2 removes it from the institution 1 search that found
            // it before.
            Assert.Equal(1, Api.AssignToInstitution(Ids(1), 2).TotalAssigned);
            Assert.Empty(Api.SelectECGTestsFromRequest(new PyramisSearchRequest { InstitutionID = 1, PatientMRN = "MRN1" }).ECGTests);
            Assert.True(Api.DeleteTest(1));
            Assert.Null(Api.SelectTest(1, ECGTestEditMode.ReadOnly, false));
        }

        [Fact]
        public void TestDataAndImages()
        {
            var test = Test(3);
            // The binary with ID "img" is what SelectTestImage is expected to return, byte for
            // byte.
            test.DataList = new PyramisWebDataList { BinaryData = new[] { new PyramisWebDataListBinary { ID = "img", MimeType = "image/png", StreamData = new byte[] { 1, 2, 3 } } } };
            Assert.True(Save(test));
            Assert.Equal(new byte[] { 1, 2, 3 }, Api.SelectTestImage(3, BinaryTypes.Image, AuditEventType.View, EncodeTestDataType.None).StreamData);
            Assert.True(Api.GetSCPData(3, "scp"));
            // Test 4 was never saved in this fact, so GetSCPData is expected to be false for it.
            Assert.False(Api.GetSCPData(4, "scp"));
        }

        [Fact]
        public void DeviceDataUpload()
        {
            // The blob's ID "A-17" is the archive key that SelectTestFromArchive uses below.
            var blob = new PyramisWebDataListBinary { ID = "A-17", FileName = "ecg.xml", StreamData = new byte[] { 9, 8 } };
            Assert.True(Api.DeviceDataUpload("Cart", new[] { blob }));
            var back = Api.SelectTestFromArchive("A-17", "0");
            Assert.Equal("ecg.xml", back.FileName);
            Assert.Equal(new byte[] { 9, 8 }, back.StreamData);
        }

        [Fact]
        public void Printing()
        {
            // The window starts a minute before the save so that the status summary covers this
            // fact's prints.
            var from = DateTime.Now.AddMinutes(-1);
            Assert.True(Save(Test(4)));
            // The printed count is expected to stay 0 until PrintPendingJobs runs, and then to be
            // 1, since ID 99 does not exist.
            Api.PrintTest(Ids(4, 99), new PyramisPrintDestination { Printer = "P1", NumCopies = 1 });
            Assert.Equal(0, Api.GetSystemStatusSummary("WS1", from, DateTime.Now.AddMinutes(1)).TestsPrintedOK);
            Api.PrintPendingJobs();
            Assert.Equal(1, Api.GetSystemStatusSummary("WS1", from, DateTime.Now.AddMinutes(1)).TestsPrintedOK);
        }

        [Fact]
        public void TestAuditAndHistory()
        {
            Assert.True(Save(Test(6, "drA")));
            // Saving test 6 twice is expected to produce revisions 1 and 2; the second revision
            // carries reviewer drB, and the editor is the logged-in user.
            Assert.True(Save(Test(6, "drB")));
            var history = Api.SelectTestHistory(6, EditHistoryType.All).EditHistories;
            Assert.Equal(new[] { 1, 2 }, history.Select(h => h.RevisionNumber));
            Assert.Equal("drB", history[1].Reviewer);
            Assert.Equal("alice", history[0].Editor);

            // Viewing the image is expected to leave exactly one audit event, with the View type
            // and the logged-in user's name.
            Api.SelectTestImage(6, BinaryTypes.Image, AuditEventType.View, EncodeTestDataType.None);
            var audit = Api.SelectTestAudit(6).AuditEvents.Single();
            Assert.Equal("alice", audit.UserName);
            Assert.Equal(AuditEventType.View, audit.EventType);
        }
    }
}
