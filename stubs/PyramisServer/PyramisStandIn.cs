// Stand-in for the Pyramis server (not part of the product), for WebReference's tests and example.
// Started by Program.cs (`mono PyramisServer.exe --port N --user NAME=PASSWORD ... [--data FILE]`) or in-process:
// new PyramisStandIn(users).Start(), then point PyramisUserAPI.Url at Url.
//
// SOAP 1.1 over HttpListener on 127.0.0.1 only. The operation is the PyramisUserAPI method whose name is the
// body's wrapper element; its request and reply are read and written by XmlSerializer over that method's own
// parameters and return value, so the data classes are WebReference's. Methods carrying [SoapHeader] must
// send the PyramisSessionToken of a session opened by Login/LoginByTicket (Logout ends it), else a SOAP fault
// without <detail> (a header fault: SoapHeaderException at the client); other faults carry <detail/> (SoapException).
// Data lives in one store keyed by type and id: Save/Add/Update/Attach/Set/Upload/Submit/Print fill it,
// Select/Get read it, Delete empties it. Lists, custom headers and locations have no saving operation;
// Load (the data file, e.g. pyramis-data.xml) or Put seeds them. Time calls answer this machine's clock; a licence registration is always refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using WebReference;

namespace PyramisServer
{
    public sealed class PyramisStandIn : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Ns = "solberel.com/Pyramis/2004";
        private readonly Dictionary<string, string> users;
        private readonly Dictionary<string, string> signatures = new Dictionary<string, string>();
        private readonly Dictionary<string, PyramisSession> sessions = new Dictionary<string, PyramisSession>();
        private readonly Dictionary<string, object> store = new Dictionary<string, object>();
        private readonly Dictionary<string, Func<object[], object>> ops;
        private readonly Dictionary<string, MethodInfo> methods = typeof(PyramisUserAPI).GetMethods()
            .Where(m => m.IsDefined(typeof(SoapDocumentMethodAttribute), false)).ToDictionary(m => m.Name);
        private readonly int requestedPort;
        private HttpListener listener;
        private PyramisSession session;

        public PyramisStandIn(IDictionary<string, string> users, int port = 0)
        {
            this.users = new Dictionary<string, string>(users);
            requestedPort = port;
            ops = Operations();
        }

        public int Port { get; private set; }
        public string Url => "http://127.0.0.1:" + Port + "/pyramisweb/userwebapi.asmx";

        public void Start()
        {
            Port = requestedPort;
            if (Port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => listener?.Close();

        /// <summary>Seeds the store with what no operation saves (lists, custom headers, locations).</summary>
        public void Put(object value, params object[] key) => store[Key(value.GetType(), key)] = value;

        private static readonly string[] KeyParts = { "Institution", "ListType", "TestType", "SubType", "HeaderId" };

        /// <summary>Puts each Entry of a data file: its one child is a WebReference object (PyramisList, PyramisCustomHeader, ...),
        /// its attributes (in KeyParts' order) the key that the calls ask for it by.</summary>
        public void Load(string file)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            foreach (var entry in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                var value = entry.ChildNodes.OfType<XmlElement>().Single();
                var type = typeof(PyramisList).Assembly.GetType("WebReference." + value.LocalName, true);
                Put(new XmlSerializer(type, Ns).Deserialize(new XmlNodeReader(value)), KeyParts.Where(entry.HasAttribute).Select(entry.GetAttribute).ToArray());
            }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (Exception) { return; }
                string reply;
                try { reply = Handle(ctx.Request.InputStream); ctx.Response.StatusCode = 200; }
                catch (Exception e)
                {
                    ctx.Response.StatusCode = 500;
                    var x = (e as TargetInvocationException)?.InnerException ?? e;
                    reply = "<soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault><faultcode>soap:"
                        + (x is SoapException ? "Client" : "Server") + "</faultcode><faultstring>"
                        + System.Security.SecurityElement.Escape(x.Message) + "</faultstring>"
                        + (x is SoapHeaderException ? "" : "<detail />") + "</soap:Fault></soap:Body></soap:Envelope>";
                }
                var bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private static SoapException Fault(string message) => new SoapException(message, SoapException.ClientFaultCode);

        private string Handle(Stream input)
        {
            var doc = new XmlDocument();
            doc.Load(input);
            var body = (XmlElement)doc.DocumentElement["Body", SoapNs];
            var call = body.ChildNodes.OfType<XmlElement>().First();
            if (call.LocalName == "RegisterLicense") throw Fault("Licence registration refused.");
            if (!methods.TryGetValue(call.LocalName, out var method)) throw Fault("Unknown operation " + call.LocalName);
            session = null;
            if (method.IsDefined(typeof(SoapHeaderAttribute), false))
            {
                var id = doc.DocumentElement["Header", SoapNs]?["PyramisSessionToken", Ns]?["ID", Ns]?.InnerText;
                if (id == null || !sessions.TryGetValue(id, out session)) throw new SoapHeaderException("No valid session.", SoapException.ClientFaultCode);
            }
            var attr = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
            var inMembers = method.GetParameters().Select(p => Member(p.Name, p.ParameterType, p)).ToArray();
            var args = (object[])Serializer(method.Name, attr.RequestNamespace, inMembers).Deserialize(new XmlNodeReader(call));
            var result = ops[method.Name](args);
            var outMembers = method.ReturnType == typeof(void) ? new XmlReflectionMember[0]
                : new[] { Member(method.Name + "Result", method.ReturnType, method.ReturnParameter) };
            var text = new StringWriter();
            using (var w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("Body", SoapNs);
                Serializer(method.Name + "Response", attr.ResponseNamespace, outMembers).Serialize(w, outMembers.Length == 0 ? new object[0] : new[] { result });
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return text.ToString();
        }

        private static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes) =>
            new XmlReflectionMember { MemberName = name, MemberType = type, XmlAttributes = new XmlAttributes(attributes) };

        private static XmlSerializer Serializer(string element, string ns, XmlReflectionMember[] members) =>
            XmlSerializer.FromMappings(new XmlMapping[] { new XmlReflectionImporter().ImportMembersMapping(element, ns, members, true) })[0];

        // ---- the store ----
        private static string Key(Type type, object[] key) => type.Name + "|" + string.Join("|", key);
        private T Get<T>(params object[] key) => store.TryGetValue(Key(typeof(T), key), out var v) ? (T)v : default(T);
        private bool Has<T>(params object[] key) => store.ContainsKey(Key(typeof(T), key));
        private bool Remove<T>(params object[] key) => store.Remove(Key(typeof(T), key));
        private IEnumerable<T> All<T>(params object[] keyPrefix) =>
            store.Where(kv => kv.Key.StartsWith(Key(typeof(T), keyPrefix) + (keyPrefix.Length > 0 ? "|" : ""))).Select(kv => (T)kv.Value).ToList();
        private bool Save(object value, params object[] key) { Put(value, key); return true; }
        private string User => session.User.UserID;

        private static string CheckSum(object value)
        {
            if (value == null) return null;
            var text = new StringWriter();
            new XmlSerializer(value.GetType()).Serialize(text, value);
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()))).Replace("-", "");
        }

        private PyramisSession Open(string user, string workStation, string providerID)
        {
            var s = new PyramisSession
            {
                ID = Guid.NewGuid().ToString("N"), Ticket = Guid.NewGuid().ToString("N"), TicketProviderID = providerID,
                WorkStation = workStation, Started = DateTime.Now,
                User = new PyramisUser { UserID = user, HasElectronicSignature = signatures.ContainsKey(user) },
            };
            sessions[s.ID] = s;
            return s;
        }

        private IEnumerable<PyramisAcronym> Acronyms(short inst, ECGTestType type, AcronymGroup group)
        {
            var access = (AcronymTestType)Enum.Parse(typeof(AcronymTestType), "ACCESS_" + type.ToString().ToUpperInvariant());
            return All<PyramisAcronym>().Where(a => a.InstitutionID == inst && (a.Contexts ?? new AcronymContext[0]).Any(c =>
                (c.Type & access) != 0 && (group == AcronymGroup.Any || (c.Groups ?? new AcronymGroup[0]).Contains(group))));
        }

        private PyramisAssignResult Assign(PyramisIDList ids, Action<PyramisECGTest> change)
        {
            var found = (ids?.IDs ?? new int[0]).Select(id => Get<PyramisECGTest>(id)).Where(t => t != null).ToList();
            found.ForEach(change);
            return new PyramisAssignResult
            {
                RunAt = DateTime.Now, TotalIDsRequested = ids?.IDs?.Length ?? 0, TotalAssigned = found.Count,
                IDsAssigned = new PyramisIDList { IDs = found.Select(t => t.ID).ToArray() },
            };
        }

        private PyramisWorklist Worklist(IEnumerable<PyramisECGTest> tests, PyramisSearchRequest request = null)
        {
            var list = tests.Select(t => new ECGTestSummary
            {
                ECGTestId = t.ID, Type = t.Type, BarCode = t.BarCode, Status = t.Status, Priority = t.Priority,
                InstitutionID = t.InstitutionID, Department = t.Department, Reviewer = t.Reviewer, Locked = t.Locked,
                ECGDateTimePerformed = t.Performed, ECGDateTimeReceived = t.Received,
                PatientMRN = t.Patient?.MRN, PatientFirstName = t.Patient?.FirstName, PatientLastName = t.Patient?.LastName,
                PatientDOB = t.Patient?.DOB ?? default(DateTime),
            }).ToArray();
            var result = request == null ? null : new PyramisSearchResult
                { SearchType = PyramisSearchType.Request, RunAt = DateTime.Now, TotalFound = list.Length, SearchRequest = request };
            return new PyramisWorklist { ECGTests = list, SearchResult = result };
        }

        private void Audit(AuditStatusType type, AuditStatusSubType sub, SystemMessageStatus status, string application,
            string message, string workStation, SystemMessageType messageType)
        {
            int id = All<PyramisSystemAuditMessage>().Count() + 1;
            Put(new PyramisSystemAuditMessage
            {
                ID = id, OccuredDateTime = DateTime.Now, WorkStation = workStation, MessageType = messageType,
                Status = status, Message = message, Application = application,
            }, id, type, sub);
        }

        private static readonly Dictionary<string, string> SummaryNames = new Dictionary<string, string>
        {
            { "TestReceived", "TestsReceived" }, { "EmailSent", "EmailSent" }, { "FaxSent", "FaxesSent" },
            { "TestPrinted", "TestsPrinted" }, { "OrderReceived", "OrdersReceived" }, { "FaxRequested", "FaxesRequested" },
        };

        private IEnumerable<KeyValuePair<string, PyramisSystemAuditMessage>> Audits(string workStation, DateTime start, DateTime end) =>
            store.Where(kv => kv.Value is PyramisSystemAuditMessage m && (workStation == null || m.WorkStation == workStation)
                && m.OccuredDateTime >= start && m.OccuredDateTime <= end)
                .Select(kv => new KeyValuePair<string, PyramisSystemAuditMessage>(kv.Key, (PyramisSystemAuditMessage)kv.Value)).ToList();

        private PyramisSystemStatusSummary Summary(string workStation, DateTime start, DateTime end)
        {
            var summary = new PyramisSystemStatusSummary();
            foreach (var kv in Audits(workStation, start, end))
            {
                var k = kv.Key.Split('|'); // type name, id, AuditStatusType, AuditStatusSubType
                if (!SummaryNames.TryGetValue(k[2] + k[3], out var name)) continue;
                var p = typeof(PyramisSystemStatusSummary).GetProperty(name + kv.Value.Status);
                p.SetValue(summary, (int)p.GetValue(summary) + 1);
            }
            return summary;
        }

        private static PyramisList List(ListTypes type, IEnumerable<string[]> items) => new PyramisList
            { ListType = type, ListItems = items.Select(i => new PyramisListItem { Code = i[0], Description = i[1] }).ToArray() };

        private Dictionary<string, Func<object[], object>> Operations() => new Dictionary<string, Func<object[], object>>
        {
            // session
            ["Login"] = a => users.TryGetValue((string)a[0], out var pw) && pw == (string)a[1]
                ? Open((string)a[0], (string)a[2], (string)a[3]) : throw Fault("Login failed."),
            ["LoginByTicket"] = a => Open((sessions.Values.FirstOrDefault(s => s.Ticket == (string)a[0]) ?? throw Fault("Unknown ticket.")).User.UserID,
                (string)a[1], (string)a[2]),
            ["Logout"] = a => { sessions.Remove(session.ID); return null; },
            ["SetPassword"] = a =>
            {
                if (users[User] != (string)a[0]) return false;
                users[User] = (string)a[1];
                return true;
            },
            ["SetElectronicSignature"] = a =>
            {
                if (users[User] != (string)a[0]) return false;
                signatures[User] = (string)a[1];
                return true;
            },
            // server time
            ["SynchronizeDateTime"] = a => DateTime.Now,
            ["TimezoneOffsetInMinutes"] = a => (long)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes,
            // acronyms
            ["SaveAcronym"] = a => Save(a[0], ((PyramisAcronym)a[0]).InstitutionID, ((PyramisAcronym)a[0]).Abbreviation),
            ["DeleteAcronym"] = a => Remove<PyramisAcronym>(((PyramisAcronym)a[0]).InstitutionID, ((PyramisAcronym)a[0]).Abbreviation),
            ["SelectAcronyms"] = a => new PyramisAcronymSimpleList { Acronyms = Acronyms((short)a[0], (ECGTestType)a[1], (AcronymGroup)a[2])
                .Select(x => new PyramisAcronymSimple { Scope = x.Scope, Abbreviation = x.Abbreviation, Text = x.Text }).ToArray() },
            ["SelectAcronymList"] = a => new PyramisAcronymList { Acronyms = Acronyms((short)a[0], (ECGTestType)a[1], (AcronymGroup)a[2]).ToArray() },
            // contacts
            ["SaveContact"] = a => Save(a[0], ((PyramisContact)a[0]).ID),
            ["DeleteContact"] = a => Remove<PyramisContact>(((PyramisContact)a[0]).ID),
            ["SelectContacts"] = a => new PyramisContactList { Contacts = All<PyramisContact>()
                .Where(c => c.InstitutionID == (short)a[0] && (a[1] == null || (c.Description ?? "").Contains((string)a[1]))).ToArray() },
            // requisitions
            ["AddRequisition"] = a => !Has<PyramisRequisition>(((PyramisRequisition)a[0]).ID) && Save(a[0], ((PyramisRequisition)a[0]).ID),
            ["UpdateRequisition"] = a => Has<PyramisRequisition>(((PyramisRequisition)a[0]).ID) && Save(a[0], ((PyramisRequisition)a[0]).ID),
            ["DeleteRequisition"] = a => Remove<PyramisRequisition>(a[0]),
            ["SelectRequisitionByID"] = a => Get<PyramisRequisition>(a[0]),
            ["SelectRequisitions"] = a => new PyramisRequisitionList { Requisitions = All<PyramisRequisition>()
                .Where(r => r.PatientMRN == (string)a[0] && r.InstitutionID == (short)a[1] && r.TestType == (ECGTestType)a[2]).ToArray() },
            ["SelectRequisitionsFromRequest"] = a =>
            {
                var q = (PyramisRequisitionSearchRequest)a[0];
                var found = All<PyramisRequisition>().Where(r => r.InstitutionID == q.InstitutionID && r.Status == q.Status && r.TestType == q.Type
                    && (q.PatientMRN == null || r.PatientMRN == q.PatientMRN) && (q.PatientLastName == null || r.PatientLastName == q.PatientLastName))
                    .Take(q.MaximumResults > 0 ? q.MaximumResults : int.MaxValue).ToArray();
                return new PyramisRequisitionList { Requisitions = found, SearchResult = new PyramisRequisitionSearchResult
                    { SearchType = PyramisSearchType.Request, RunAt = DateTime.Now, TotalFound = found.Length, SearchRequest = q } };
            },
            ["RequisitionSetStatus"] = a =>
            {
                var found = ((string[])a[0]).Select(id => Get<PyramisRequisition>(id)).Where(r => r != null).ToList();
                found.ForEach(r => r.Status = (RequisitionStatus)a[1]);
                return new PyramisAssignResult { RunAt = DateTime.Now, TotalIDsRequested = ((string[])a[0]).Length, TotalAssigned = found.Count };
            },
            ["AttachRequisition"] = a =>
            {
                var r = Get<PyramisRequisition>(a[0]);
                var t = Get<PyramisECGTest>(a[1]);
                if (r == null || t == null) return RequisitionAttachResult.NotFound;
                t.RequisitionID = r.ID;
                r.Status = RequisitionStatus.Attached;
                return RequisitionAttachResult.Attached;
            },
            // ECG tests and worklists
            ["SaveTest"] = a =>
            {
                var t = (PyramisECGTest)a[0];
                int revision = All<PyramisEditHistory>(t.ID).Count() + 1;
                Put(new PyramisEditHistory { ECGTestID = t.ID, EditDateTime = DateTime.Now, RevisionNumber = revision, Editor = User, Reviewer = t.Reviewer },
                    t.ID, revision);
                return Save(t, t.ID);
            },
            ["SelectTest"] = a =>
            {
                var t = Get<PyramisECGTest>(a[0]);
                if (t != null && (ECGTestEditMode)a[1] == ECGTestEditMode.Edit) t.Locked = true;
                return t;
            },
            ["ExportTest"] = a => Get<PyramisECGTest>(a[0]),
            ["DeleteTest"] = a => Remove<PyramisECGTest>(a[0]),
            ["ReleaseTest"] = a =>
            {
                var t = Get<PyramisECGTest>(a[0]);
                if (t == null) return false;
                t.Locked = false;
                return true;
            },
            ["UnlockTests"] = a => Assign((PyramisIDList)a[0], t => t.Locked = false),
            ["AssignToReviewer"] = a => Assign((PyramisIDList)a[0], t => t.Reviewer = (string)a[1]),
            ["AssignToInstitution"] = a => Assign((PyramisIDList)a[0], t => t.InstitutionID = (short)a[1]),
            ["UpdateRetransmissionStatus"] = a => Assign((PyramisIDList)a[0], t => Put(a[1], "RTX", t.ID)),
            ["SelectReviewers"] = a => List(ListTypes.Reviewers, All<PyramisECGTest>()
                .Where(t => t.InstitutionID == (short)a[0] && t.Type == (ECGTestType)a[1] && t.Reviewer != null)
                .Select(t => t.Reviewer).Distinct().Select(r => new[] { r, r })),
            ["SelectECGTestsByIDs"] = a => Worklist(((PyramisIDList)a[0]).IDs.Select(id => Get<PyramisECGTest>(id)).Where(t => t != null)),
            ["SelectECGTestsByBarCode"] = a => Worklist(All<PyramisECGTest>().Where(t => ((string[])a[0]).Contains(t.BarCode))),
            ["SelectECGTestsWithNoOrders"] = a => Worklist(All<PyramisECGTest>().Where(t => t.RequisitionID == null
                && t.InstitutionID == (short)a[0] && (a[1] == null || t.Type.ToString() == (string)a[1])
                && t.Received >= (DateTime)a[2] && t.Received <= (DateTime)a[3])),
            ["SelectECGTestsByPatientIDs"] = a => Worklist(All<PyramisECGTest>().Where(t => t.Patient != null && ((PyramisIDList)a[0]).IDs.Contains(t.Patient.ID))),
            ["SelectECGTestsFromRequest"] = a =>
            {
                var q = (PyramisSearchRequest)a[0];
                return Worklist(All<PyramisECGTest>().Where(t => t.InstitutionID == q.InstitutionID && t.Type == q.Type && t.Status == q.Status
                    && (q.PatientMRN == null || t.Patient?.MRN == q.PatientMRN))
                    .Take(q.MaximumResults > 0 ? q.MaximumResults : int.MaxValue), q);
            },
            // test data and images, device data
            ["SelectTestImage"] = a =>
            {
                int n = All<PyramisAuditEvent>(a[0]).Count() + 1;
                Put(new PyramisAuditEvent { ECGTestID = (int)a[0], EventDateTime = DateTime.Now, EventType = (AuditEventType)a[2], UserName = User, EventNumber = n }, a[0], n);
                return Get<PyramisECGTest>(a[0])?.DataList?.BinaryData?.FirstOrDefault();
            },
            ["SelectTestFromArchive"] = a => Get<PyramisWebDataListBinary>(a[0]),
            ["GetSCPData"] = a => Has<PyramisECGTest>(a[0]),
            ["DeviceDataUpload"] = a => ((PyramisWebDataListBinary[])a[1]).All(b => Save(b, b.ID)),
            // printing
            ["PrintTest"] = a =>
            {
                foreach (int id in ((PyramisIDList)a[0]).IDs.Where(id => Has<PyramisECGTest>(id))) Put(a[1], "Pending", id);
                return null;
            },
            ["PrintPendingJobs"] = a =>
            {
                foreach (var key in store.Keys.Where(k => k.StartsWith(Key(typeof(PyramisPrintDestination), new object[] { "Pending" }))).ToList())
                {
                    store.Remove(key);
                    Audit(AuditStatusType.Test, AuditStatusSubType.Printed, SystemMessageStatus.OK, "Print", key, session.WorkStation, SystemMessageType.Information);
                }
                return null;
            },
            // test audit and history
            ["SelectTestAudit"] = a => new PyramisAuditEventList { AuditEvents = All<PyramisAuditEvent>(a[0]).ToArray() },
            ["SelectTestHistory"] = a => new PyramisEditHistoryList { EditHistories = All<PyramisEditHistory>(a[0]).ToArray() },
            // patients and notes
            ["UpdatePatient"] = a => Save(a[2], a[1], a[0]),
            ["SelectDemographicData"] = a => Get<PyramisPatient>(a[0], a[1]) is PyramisPatient p
                ? List(default(ListTypes), typeof(PyramisPatient).GetProperties().Select(f => new[] { f.Name, Convert.ToString(f.GetValue(p), CultureInfo.InvariantCulture) }))
                : null,
            ["AddPatientNote"] = a => Save(new PyramisPatientNoteList { Notes = (Get<PyramisPatientNoteList>(a[0], a[1], a[2])?.Notes ?? new string[0])
                .Concat(new[] { (string)a[3] }).ToArray() }, a[0], a[1], a[2]),
            ["SelectPatientNotes"] = a => Get<PyramisPatientNoteList>(a[0], a[1], a[2]) ?? new PyramisPatientNoteList { Notes = new string[0] },
            // custom headers (seeded by Load, or Put(header, InstitutionID, TestType, SubType, HeaderId))
            ["SelectCustomHeader"] = a => Get<PyramisCustomHeader>(a),
            ["CheckSumCustomHeader"] = a => CheckSum(Get<PyramisCustomHeader>(a)),
            ["SelectCustomHeaders"] = a => List(default(ListTypes), All<PyramisCustomHeader>(a).Select(h => new[] { h.ID, h.Name })),
            // lists (seeded by Load, or Put(list, Type) for GetList and Put(list, InstitutionID, Type) for the rest)
            ["GetList"] = a => Get<PyramisList>(a),
            ["GetListByInstitution"] = a => Get<PyramisList>(a),
            ["GetExtendedListByInstitution"] = a => Get<PyramisExtendedList>(a),
            ["CheckSumGetListByInstitution"] = a => CheckSum(Get<PyramisList>(a)),
            ["CheckSumGetExtendedListByInstitution"] = a => CheckSum(Get<PyramisExtendedList>(a)),
            ["GetLocationListByInstitution"] = a => Get<PyramisLocationList>(a),
            // system audit and status
            ["SubmitStatusAudit"] = a =>
            {
                Audit((AuditStatusType)a[0], (AuditStatusSubType)a[1], (SystemMessageStatus)a[2], (string)a[3], (string)a[4], (string)a[5], (SystemMessageType)a[6]);
                return null;
            },
            ["SelectAuditMessages"] = a => new PyramisSystemAuditMessageList { AuditMessages = Audits((string)a[0], (DateTime)a[1], (DateTime)a[2])
                .Select(kv => kv.Value).Where(m => m.MessageType == (SystemMessageType)a[3]).ToArray() },
            ["GetSystemStatusSummary"] = a => Summary((string)a[0], (DateTime)a[1], (DateTime)a[2]),
        };
    }
}
