// Stand-in for the SCI Store server (not part of the product): the server side of the SOAP calls the 005 client
// (Store81WS through SCIStoreServicesPort) makes, for the tests and the Store81Host example.
//
//   mono stubs/SCIStoreServer/bin/Debug/net48/SCIStoreServer.exe --port N --user NAME=PASSWORD [--user ...] [--patients FILE]
//
// Listens on http://127.0.0.1:N/ only (any path) and serves until its standard input closes or it is killed; one log
// line per call. SOAP 1.1, document/literal bare, read and written with 005's own message classes:
// - Login: checks user name and password against the --user list; answers a fresh token, else a SOAP fault.
// - FindPatient: searches the patient file (CSV: PatientID,Surname,Forename,DateOfBirth yyyy-MM-dd,Sex; default
//   patients.csv beside the exe) by surname (any case), id and date of birth, each only when sent.
// - Logout: ends the token.
// Every call but Login needs a live token in the Credentials header; a missing, unknown or ended one gets a SOAP fault,
// as does any other operation.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Store81;

namespace SCIStoreStandIn
{
    /// <summary>
    /// The constructor reads every patient row first, skipping the heading line, so a missing or
    /// malformed file fails before anything listens. Start then binds the loopback prefix and runs
    /// Serve on one background thread, which takes requests one at a time. Serve picks the handler
    /// by the local name of the first Body child and reads that element through Read, with the
    /// Messages namespace as root. It passes a response object, a fault text or neither to Answer,
    /// which closes the response. Issued tokens are kept only in the in-memory set. Dispose closes
    /// the listener, so the waiting GetContext throws and Serve returns. Main reads arguments two
    /// at a time and skips unknown or unpaired ones. It exits with code 2, before loading anything,
    /// when the port is missing or out of range or no user is given.
    /// </summary>
    public sealed class SCIStoreServer : IDisposable
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Messages = "http://www.show.scot.nhs.uk/isd/SCIStore/Messages";

        readonly IDictionary<string, string> users;
        readonly List<FindPatientItem> patients = new List<FindPatientItem>();
        readonly HashSet<string> tokens = new HashSet<string>();
        readonly HttpListener listener = new HttpListener();

        public int Port { get; private set; }

        public SCIStoreServer(IDictionary<string, string> users, string patientsFile = null, int port = 0)
        {
            this.users = users;
            Port = port > 0 ? port : FreePort();
            patientsFile = patientsFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "patients.csv");
            foreach (string line in File.ReadAllLines(patientsFile).Skip(1).Where(l => l.Trim().Length > 0))
            {
                string[] f = line.Split(',');
                patients.Add(new FindPatientItem { PatientID = f[0], Surname = f[1], Forename = f[2],
                    DateOfBirth = DateTime.ParseExact(f[3], "yyyy-MM-dd", CultureInfo.InvariantCulture), Sex = f[4] });
            }
        }

        public void Start()
        {
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                string fault = null;
                object answer = null;
                string answerName = null, operation = "?";
                try
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                    ns.AddNamespace("s", Soap);
                    ns.AddNamespace("m", Messages);
                    XmlElement body = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                    XmlNode token = request.SelectSingleNode("/s:Envelope/s:Header/m:Credentials/m:Token", ns);
                    operation = body == null ? "?" : body.LocalName;
                    if (operation == "Login")
                    {
                        Login login = Read<Login>(body);
                        string password;
                        if (login.UserName == null || !users.TryGetValue(login.UserName, out password) || password != login.Password)
                            fault = "Login failed: unknown user name or wrong password";
                        else
                        {
                            string fresh = Guid.NewGuid().ToString("N");
                            tokens.Add(fresh);
                            answer = new LoginTokenResponse { Token = fresh };
                            answerName = "LoginResponse";
                        }
                    }
                    else if (token == null || !tokens.Contains(token.InnerText))
                        fault = token == null ? "No session token in the Credentials header" : "Session token unknown or ended";
                    else if (operation == "Logout")
                    {
                        tokens.Remove(token.InnerText);
                        answerName = "LogoutResponse";
                    }
                    else if (operation == "FindPatient")
                    {
                        answer = new FindPatientResponse { Patients = Find(Read<FindPatientCriteria>(body)) };
                        answerName = "FindPatientResponse";
                    }
                    else
                        fault = "Operation not offered by this stand-in: " + operation;
                }
                catch (Exception e) when (e is XmlException || e is InvalidOperationException)
                {
                    fault = "Request not understood: " + e.Message;
                }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + operation + ": " + (fault ?? "ok"));
                Answer(context.Response, fault, answer, answerName);
            }
        }

        FindPatientItem[] Find(FindPatientCriteria criteria)
        {
            string surname = criteria.Name == null ? null : criteria.Name.Surname;
            string id = criteria.Ids == null ? null : criteria.Ids.PatientID;
            DateTime? dob = criteria.Date != null && criteria.Date.DateOfBirthSpecified ? criteria.Date.DateOfBirth.Date : (DateTime?)null;
            return patients.Where(p => (surname == null || string.Equals(p.Surname, surname, StringComparison.OrdinalIgnoreCase))
                && (id == null || p.PatientID == id) && (dob == null || p.DateOfBirth == dob)).ToArray();
        }

        static T Read<T>(XmlElement element)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(element.LocalName) { Namespace = Messages });
            using (XmlNodeReader reader = new XmlNodeReader(element))
                return (T)serializer.Deserialize(reader);
        }

        static void Answer(HttpListenerResponse response, string fault, object answer, string answerName)
        {
            MemoryStream buffer = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", Soap);
                w.WriteStartElement("soap", "Body", Soap);
                if (fault != null)
                {
                    w.WriteStartElement("soap", "Fault", Soap);
                    w.WriteElementString("faultcode", "soap:Client");
                    w.WriteElementString("faultstring", fault);
                    w.WriteEndElement();
                }
                else if (answer == null)
                    w.WriteElementString(answerName, Messages, "");
                else
                    new XmlSerializer(answer.GetType(), new XmlRootAttribute(answerName) { Namespace = Messages }).Serialize(w, answer);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            response.StatusCode = fault == null ? 200 : 500;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
            response.Close();
        }

        static int Main(string[] args)
        {
            int port = 0;
            string patientsFile = null;
            Dictionary<string, string> users = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") int.TryParse(args[i + 1], out port);
                else if (args[i] == "--patients") patientsFile = args[i + 1];
                else if (args[i] == "--user" && args[i + 1].IndexOf('=') > 0)
                    users[args[i + 1].Substring(0, args[i + 1].IndexOf('='))] = args[i + 1].Substring(args[i + 1].IndexOf('=') + 1);
            }
            if (port <= 0 || port > 65535 || users.Count == 0)
            {
                Console.Error.WriteLine("usage: SCIStoreServer.exe --port N --user NAME=PASSWORD [--user ...] [--patients FILE]");
                return 2;
            }
            using (SCIStoreServer server = new SCIStoreServer(users, patientsFile, port))
            {
                server.Start();
                Console.WriteLine("SCI Store stand-in on http://127.0.0.1:" + port + "/, " + server.patients.Count + " patients, "
                    + users.Count + " user(s); stops when standard input closes");
                while (Console.In.ReadLine() != null) { }
            }
            return 0;
        }
    }
}
