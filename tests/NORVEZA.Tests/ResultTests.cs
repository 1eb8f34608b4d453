/*
 * Exercises ResultManager through create, read, update, delete and search. It stores results
 * carrying an ECG PDF file name and values such as rate and interpretation text. Each test gets
 * its own database from PeltetixRun. Tags are read from the first result, and the second is
 * addressed as that tag plus one.
 */
using System;
using System.Linq;
using Xunit;

namespace NORVEZA.Tests
{
    public class ResultTests
    {
        private static readonly DateTime Morning = new DateTime(2026, 3, 7, 9, 30, 0);

        private static Result NewResult(string number, string lastName, DateTime scheduled, string pdf = "ecg.pdf")
        {
            return new Result
            {
                OrderNumber = number, PatientLastName = lastName, PatientMRN = "Mrn-" + number, FacilityID = "FAC",
                Modality = "ECG", OrderStatus = "Acquired", ScheduledTime = scheduled, PatientGender = 'F',
                PatientClass = 'O', Priority = 'R', EcgPdfFilename = pdf, VentRate = "72", InterpText = "Sinus rhythm"
            };
        }

        [Fact]
        public void ResultsAreCreatedReadUpdatedCountedAndDeleted()
        {
            using var run = new PeltetixRun();
            DatabaseManager db = run.Manager;
            ResultManager results = db.resultManager;
            Assert.True(results.CreateResult(db, NewResult("R-1", "Smith", Morning)));
            Assert.True(results.CreateResult(db, NewResult("R-2", "Jones", Morning)));
            Result first = results.SelectFirstResult(db);
            // The tuple checks that the string measurements, the char priority and the scheduled
            // time read back unchanged.
            Assert.Equal(("R-1", "72", "Sinus rhythm", 'R', Morning), (first.OrderNumber, first.VentRate, first.InterpText, first.Priority, first.ScheduledTime));
            Assert.Equal(first.Tag, results.GetMinResultTag(db));
            Assert.Equal(first.Tag + 1, results.GetMaxResultTag(db));
            Assert.Equal(2, results.GetResultsCount(db));
            Assert.Equal("Jones", results.SelectResultByTag(db, first.Tag + 1).PatientLastName);

            first.QTc = "410";
            Assert.True(results.UpdateResult(db, first));
            Assert.Equal("410", results.SelectResultByOrderNumber(db, "R-1").QTc);
            // UpdateOrderStatus on results returns the rows changed, as it does for orders.
            Assert.Equal(1, results.UpdateOrderStatus(db, "R-1", "Canceled"));
            Assert.Equal("Canceled", results.SelectResultByOrderNumber(db, "R-1").OrderStatus);

            // DeleteResultByRequest needs order number, MRN, last name and facility. An empty MRN
            // gives -1 without deleting, a mismatched last name gives 0, and when all four match
            // it deletes the one row.
            Assert.Equal(-1, results.DeleteResultByRequest(db, "R-1", "", "Smith", "FAC"));
            Assert.Equal(0, results.DeleteResultByRequest(db, "R-1", "Mrn-R-1", "Jones", "FAC"));
            Assert.Equal(1, results.DeleteResultByRequest(db, "R-1", "Mrn-R-1", "Smith", "FAC"));
            Assert.Equal(1, results.DeleteResultByOrderNumber(db, "R-2"));
            results.CreateResult(db, NewResult("R-3", "Old", Morning.AddDays(-30)));
            results.CreateResult(db, NewResult("R-4", "New", Morning));
            // Only the result scheduled 30 days back is older than the cutoff one day back.
            Assert.Equal(1, results.DeleteResultsByScheduledTime(db, Morning.AddDays(-1)));
            // Deleting the remaining result by its tag leaves the table empty, which the count
            // confirms.
            Assert.Equal(1, results.DeleteResultByResultTag(db, results.SelectFirstResult(db).Tag));
            Assert.Equal(0, results.GetResultsCount(db));
        }

        [Fact]
        public void ResultSearchEscapesLikeCharactersAndFiltersByFileStatusAndWindow()
        {
            using var run = new PeltetixRun();
            DatabaseManager db = run.Manager;
            ResultManager results = db.resultManager;
            // Two surnames hold '_' and '%', which are wildcards in SQL LIKE. The search treats
            // them as literal characters, so "O_B*" does not match the name with 'x' in that
            // position.
            results.CreateResult(db, NewResult("R-1", "O_Brien", Morning, "a.pdf"));
            results.CreateResult(db, NewResult("R-2", "OxBrien", Morning, "b.pdf"));
            results.CreateResult(db, NewResult("R-3", "100%", Morning.AddHours(3), "c.pdf"));
            var request = new ResultSearchRequest { FacilityID = "FAC", EarliestScheduledTime = Morning, LatestScheduledTime = Morning.AddHours(3) };
            string[] Find() => results.SelectResultByRequest(db, request, false).ResultList.Select(r => r.OrderNumber).OrderBy(n => n).ToArray();

            Assert.Equal(new[] { "R-1", "R-2", "R-3" }, Find());
            request.PatientLastName = "O_B*";
            Assert.Equal(new[] { "R-1" }, Find());
            // Only '*' acts as a wildcard: "1*%" means a '1', then anything, then a literal '%'.
            request.PatientLastName = "1*%";
            Assert.Equal(new[] { "R-3" }, Find());
            request.PatientLastName = null;
            // The PDF file name filter is exact, so "b.pdf" matches one result.
            request.EcgPdfFileName = "b.pdf";
            Assert.Equal(new[] { "R-2" }, Find());
            request.EcgPdfFileName = null;
            // Every result was created with status Acquired, so a Pending filter matches nothing.
            request.OrderStatus = OrderStatusTypes.Pending;
            Assert.Empty(Find());
            request.OrderStatus = OrderStatusTypes.Any;
            // Ending the window two hours after the start drops the result scheduled at three
            // hours.
            request.LatestScheduledTime = Morning.AddHours(2);
            Assert.Equal(new[] { "R-1", "R-2" }, Find());
        }
    }
}
