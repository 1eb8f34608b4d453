/*
 * Base fixture for the test classes. Its constructor starts a PyramisStandIn with one account,
 * points a PyramisUserAPI proxy at it, logs in and installs the session token. Dispose releases
 * the proxy first and then the server. Helpers build ECG tests and ID lists and save tests with
 * fixed options.
 */
using System;
using System.Collections.Generic;
using PyramisServer;
using WebReference;

namespace WebReference.Tests
{
    /// <summary>Each test gets its own stand-in on a free 127.0.0.1 port and a proxy logged in as alice.</summary>
    public abstract class PyramisRun : IDisposable
    {
        /// <summary>
        /// This single account holds the only credentials the constructor's Login can succeed with.
        /// </summary>
        protected readonly PyramisStandIn Server = new PyramisStandIn(new Dictionary<string, string> { { "alice", "secret" } });
        protected readonly PyramisUserAPI Api;
        protected readonly PyramisSession Session;

        protected PyramisRun()
        {
            // Start must run before Server.Url is read and before Login.
            Server.Start();
            Api = new PyramisUserAPI { Url = Server.Url };
            Session = Api.Login("alice", "secret", "WS1", "P1");
            // The token can only be built after Login returns the session ID; later calls that
            // need a session send it.
            Api.PyramisSessionTokenValue = new PyramisSessionToken { ID = Session.ID };
        }

        /// <summary>
        /// Values derive from the ID: for example, ID 5 gives bar code "BC5", MRN "MRN5" and
        /// patient ID 75.
        /// </summary>
        protected static PyramisECGTest Test(int id, string reviewer = null) => new PyramisECGTest
        {
            ID = id, InstitutionID = 1, Type = ECGTestType.ECG, Status = ECGTestStatus.PreConfirmed, BarCode = "BC" + id, Reviewer = reviewer,
            Received = new DateTime(2024, 5, 1, 10, 0, 0), Patient = new PyramisPatient { ID = 70 + id, InstitutionID = 1, MRN = "MRN" + id, LastName = "Doe" },
        };

        /// <summary>
        /// Saves with the PreConfirm action, no print schedule and the current time, and returns
        /// the API's success flag.
        /// </summary>
        protected bool Save(PyramisECGTest test) =>
            Api.SaveTest(test, null, false, PrintRequestScheduleType.None, DateTime.Now, ECGSaveActions.PreConfirm);

        protected static PyramisIDList Ids(params int[] ids) => new PyramisIDList { IDs = ids };

        public void Dispose()
        {
            Api.Dispose();
            Server.Dispose();
        }
    }
}
