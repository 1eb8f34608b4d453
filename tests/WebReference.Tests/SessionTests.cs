/*
 * Covers the session-level calls: login, password and signature changes, login by ticket, logout,
 * server time, asynchronous calls and system audit. One fact bypasses the fixture's server,
 * answering a Login with a fixed SOAP reply from its own HttpListener, to check that the proxy
 * reads ID and User from that reply. The other facts use the fixture's session, and
 * PasswordSignatureTicketAndLogout ends that session on purpose.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using Xunit;

namespace WebReference.Tests
{
    public class SessionTests : PyramisRun
    {
        [Fact]
        public void LoginReplyInTheServiceNamespaceCarriesSessionAndUser()
        {
            // A Login reply as the service writes it: everything in the binding's namespace. Before PyramisSession and
            // PyramisUser (PyramisUserTypes.cs) were moved into that namespace, ID and User came back null.
            const string reply = "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'><soap:Body>"
                + "<LoginResponse xmlns='solberel.com/Pyramis/2004'><LoginResult><ID>S-1</ID><User><UserID>bob</UserID></User>"
                + "</LoginResult></LoginResponse></soap:Body></soap:Envelope>";
            // Binding a TcpListener to port 0 lets the operating system pick a free port, and the
            // listener is stopped at once so that HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The callback answers a single request, which is enough for the one Login call
                // below.
                listener.BeginGetContext(r =>
                {
                    var ctx = listener.EndGetContext(r);
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }, null);
                var session = new PyramisUserAPI { Url = "http://127.0.0.1:" + port + "/" }.Login("bob", "pw", "WS1", null);
                Assert.Equal("S-1", session.ID);
                Assert.Equal("bob", session.User.UserID);
            }
        }

        [Fact]
        public void PasswordSignatureTicketAndLogout()
        {
            // A wrong current password is expected to be rejected; after the real change, logging
            // in with the old password is expected to raise a SoapException.
            Assert.False(Api.SetPassword("wrong", "new"));
            Assert.True(Api.SetPassword("secret", "new"));
            Assert.True(Api.SetElectronicSignature("new", "sig"));
            Assert.Throws<SoapException>(() => Api.Login("alice", "secret", "WS1", null));

            // Login by the session's ticket still works after the password change; it is expected
            // to yield a new session ID and to show the signature set just above.
            var byTicket = Api.LoginByTicket(Session.Ticket, "WS2", "P1");
            Assert.Equal("alice", byTicket.User.UserID);
            Assert.True(byTicket.User.HasElectronicSignature);
            Assert.NotEqual(Session.ID, byTicket.ID);

            // After logout, the next call with the old token is expected to fail with a
            // SoapHeaderException.
            Api.Logout(Session.User, PyramisLogoutReason.User);
            Assert.Throws<SoapHeaderException>(() => Api.SelectContacts(1, null));
        }

        [Fact]
        public void ServerTime()
        {
            // The server time only needs to fall within 30 seconds of local time, and the offset
            // must equal the local UTC offset in whole minutes.
            Assert.InRange(Api.SynchronizeDateTime(), DateTime.Now.AddSeconds(-30), DateTime.Now.AddSeconds(30));
            Assert.Equal((long)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes, Api.TimezoneOffsetInMinutes());
        }

        [Fact]
        public void AsyncFormRaisesCompleted()
        {
            // The patient is saved synchronously first so that the asynchronous demographic lookup
            // has data to return.
            Assert.True(Api.UpdatePatient("MRN9", 1, new PyramisPatient { MRN = "MRN9", LastName = "Roe" }));
            SelectDemographicDataCompletedEventArgs done = null;
            var signal = new ManualResetEvent(false);
            // The handler is attached before the asynchronous call, and the signal lets the test
            // wait up to 30 seconds for the Completed event.
            Api.SelectDemographicDataCompleted += (s, e) => { done = e; signal.Set(); };
            Api.SelectDemographicDataAsync(1, "MRN9", "state");
            Assert.True(signal.WaitOne(TimeSpan.FromSeconds(30)));
            Assert.Null(done.Error);
            // The user state passed to the Async call is expected to come back in the event
            // arguments.
            Assert.Equal("state", done.UserState);
            Assert.Equal("Roe", done.Result.ListItems.Single(i => i.Code == "LastName").Description);
        }

        [Fact]
        public void SystemAuditAndStatus()
        {
            var from = DateTime.Now.AddMinutes(-1);
            // A failed fax from WS1 and a successful order from WS2 are recorded. The WS1 message
            // query should return only the first, while the summary with a null workstation counts
            // both.
            Api.SubmitStatusAudit(AuditStatusType.Fax, AuditStatusSubType.Sent, SystemMessageStatus.Failed, "Faxer", "line busy", "WS1", SystemMessageType.Information);
            Api.SubmitStatusAudit(AuditStatusType.Order, AuditStatusSubType.Received, SystemMessageStatus.OK, "HL7", "order 1", "WS2", SystemMessageType.Information);
            var to = DateTime.Now.AddMinutes(1);

            var message = Api.SelectAuditMessages("WS1", from, to, SystemMessageType.Information).AuditMessages.Single();
            Assert.Equal("line busy", message.Message);
            Assert.Equal(SystemMessageStatus.Failed, message.Status);
            var summary = Api.GetSystemStatusSummary(null, from, to);
            Assert.Equal(1, summary.FaxesSentFailed);
            Assert.Equal(1, summary.OrdersReceivedOK);
            // No test was received in this window, so TestsReceivedOK is expected to be 0.
            Assert.Equal(0, summary.TestsReceivedOK);
        }
    }
}
