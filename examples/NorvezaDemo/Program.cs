/*
 * Runs one pass against the PELTETIX database through a single DatabaseManager: it opens the
 * database and checks the status, writes an order, a patient and a result, reads each one back by
 * its key, counts the orders a search finds, and then closes the database. Each create is followed
 * at once by its read, so every printed line shows what the store returned rather than the object
 * built here.
 */
using System;
using NORVEZA;

namespace NorvezaDemo
{
    /// <summary>
    /// The caller's part of NORVEZA: connect through PELTETIX.API.CONFIG in the current directory, create and
    /// read back an order, a patient and a result, and search the orders. On Linux the current directory's
    /// name must hold a backslash (e.g. run\cfg): the library takes its drive from the first '\'.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            var db = new DatabaseManager(DatabaseTypes.DATABASE, "norveza.log");
            // Any non-zero status ends the run with exit code 1 before a record is written, and
            // the details go to the log file named in the constructor.
            if (db.DBManagerStatus != 0)
            {
                Console.WriteLine("Cannot open the PELTETIX database; see norveza.log");
                return 1;
            }

            DateTime now = DateTime.Now;
            // The order number carries the time of day, so 14:03:07 gives DEMO-140307; the result
            // below is written and read back under this same number.
            string number = "DEMO-" + now.ToString("HHmmss");
            var order = new Order
            {
                OrderNumber = number, FacilityID = "DEMO", PatientMRN = "M-100", PatientLastName = "Demo",
                PatientFirstName = "Ann", Modality = "ECG", OrderStatus = "Pending", ScheduledTime = now,
                PatientGender = 'F', PatientClass = 'O', Priority = 'R', UserFields = ""
            };
            // CreateOrder and each manager call after it take the DatabaseManager itself as the
            // first argument.
            db.orderManager.CreateOrder(db, order);
            Order readOrder = db.orderManager.SelectOrderByOrderNumber(db, number);
            Console.WriteLine("Order {0}: {1} for {2}, scheduled {3}", readOrder.Tag, readOrder.OrderNumber, readOrder.PatientLastName, readOrder.ScheduledTime);

            var patient = new Patient
            {
                FacilityID = "DEMO", PatientMRN = "M-100", PatientAccount = "A-100", PatientLastName = "Demo",
                PatientFirstName = "Ann", PatientLocation = "WARD 1", PatientGender = 'F', PatientClass = 'O',
                PatientDOB = new DateTime(1970, 5, 1), MessageTime = now, ReceiveTime = now
            };
            db.patientManager.CreatePatient(db, patient);
            // The patient is looked up by facility and MRN, the same pair it was created with.
            Patient readPatient = db.patientManager.SelectPatientByMRN(db, "DEMO", "M-100", false);
            Console.WriteLine("Patient {0}: {1}, {2} in {3}", readPatient.Tag, readPatient.PatientLastName, readPatient.PatientFirstName, readPatient.PatientLocation);

            var result = new Result
            {
                OrderNumber = number, FacilityID = "DEMO", PatientMRN = "M-100", PatientLastName = "Demo", Modality = "ECG",
                OrderStatus = "Acquired", ScheduledTime = now, PatientGender = 'F', PatientClass = 'O', Priority = 'R',
                VentRate = "72", InterpText = "Normal sinus rhythm"
            };
            db.resultManager.CreateResult(db, result);
            Result readResult = db.resultManager.SelectResultByOrderNumber(db, number);
            Console.WriteLine("Result {0}: rate {1}, {2}", readResult.Tag, readResult.VentRate, readResult.InterpText);

            // The window runs from midnight today to midnight tomorrow, which holds the order's
            // scheduled time.
            var request = new OrderSearchRequest
            {
                FacilityID = "DEMO", PatientLastName = "Dem*", EarliestScheduledTime = now.Date, LatestScheduledTime = now.Date.AddDays(1)
            };
            Console.WriteLine("Orders found for Dem*: {0}", db.orderManager.SelectOrderByRequest(db, request, false).OrderList.Length);

            db.dataBase.Close();
            return 0;
        }
    }
}
