// Stand-in for Microsoft SQL Server (for the NORVEZA library's tests and examples): speaks the part of TDS 7.4 that
// System.Data.SqlClient uses and runs the statements on SQLite.
//
// This file: the TCP server and the TDS side (PRELOGIN without TLS, LOGIN7, SQL batch, RPC, attention).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PeltetixSqlServer
{
    public sealed class SqlServerStandIn : IDisposable
    {
        private readonly SqliteBackend backend;
        private readonly int requestedPort;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener listener;
        private volatile bool disposed;
        private int lastSpid = 50;

        /// <param name="schemaFile">T-SQL file (batches separated by GO) with the tables and procedures.</param>
        /// <param name="logins">user name -> password.</param>
        /// <param name="port">0 picks a free port.</param>
        public SqlServerStandIn(string schemaFile, IDictionary<string, string> logins, int port = 0)
        {
            backend = new SqliteBackend(schemaFile, logins);
            requestedPort = port;
        }

        /// <summary>The port listened on (valid after Start).</summary>
        public int Port { get; private set; }

        /// <summary>Binds 127.0.0.1:port and accepts connections on background threads.</summary>
        public void Start()
        {
            // This listens on the loopback address only, so clients on other machines cannot
            // connect; SQL Server listens on whatever addresses it is configured for.
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "PeltetixSqlServer:" + Port }.Start();
        }

        /// <summary>Stops listening and closes the clients.</summary>
        public void Dispose()
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            try
            {
                listener?.Stop();
            }
            catch (SocketException)
            {
            }
            lock (clients)
            {
                foreach (TcpClient c in clients)
                {
                    c.Close();
                }
                clients.Clear();
            }
            backend.Dispose();
        }

        private void AcceptLoop()
        {
            while (!disposed)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    if (disposed)
                    {
                        return;
                    }
                    continue;
                }
                client.NoDelay = true;
                lock (clients)
                {
                    clients.Add(client);
                }
                var session = new Session(this, client, (ushort)Interlocked.Increment(ref lastSpid));
                new Thread(session.Run) { IsBackground = true, Name = "PeltetixSqlServer client" }.Start();
            }
        }

        /// <summary>One client connection: reads request messages and answers each with one response message.</summary>
        private sealed class Session
        {
            private readonly SqlServerStandIn server;
            private readonly TcpClient client;
            private readonly NetworkStream stream;
            private readonly ushort spid;
            private int packetSize = 4096;
            private byte packetId = 1;

            public Session(SqlServerStandIn server, TcpClient client, ushort spid)
            {
                this.server = server;
                this.client = client;
                this.spid = spid;
                stream = client.GetStream();
            }

            public void Run()
            {
                try
                {
                    while (true)
                    {
                        byte[] msg = ReadMessage(out byte type);
                        if (msg == null)
                        {
                            return;
                        }
                        var w = new TokenWriter();
                        switch (type)
                        {
                            case 0x12:
                                Send(Prelogin());
                                continue;
                            case 0x10:
                                int size = Login(msg, w);
                                Send(w.ToArray());
                                if (size == 0)
                                {
                                    return;
                                }
                                packetSize = size;
                                continue;
                            case 0x01:
                                int headers = BitConverter.ToInt32(msg, 0);
                                string text = Encoding.Unicode.GetString(msg, headers, msg.Length - headers);
                                WriteResults(w, server.backend.RunBatch(text), false, false, "");
                                break;
                            case 0x03:
                                Rpc(msg, w);
                                break;
                            case 0x06:
                                w.Done(0xFD, 0x20, 0, -1);
                                break;
                            // Message types not handled above, such as transaction manager
                            // requests, get error 50000 here instead of being carried out, unlike
                            // SQL Server, which runs them.
                            default:
                                w.Error(50000, 16, $"The stand-in does not support TDS message type 0x{type:X2}.", "");
                                w.Done(0xFD, 0x02, 0, -1);
                                break;
                        }
                        Send(w.ToArray());
                    }
                }
                catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
                {
                    // the client went away or the server was disposed
                }
                catch (Exception e)
                {
                    if (!server.disposed)
                    {
                        Console.Error.WriteLine("PeltetixSqlServer: connection dropped: " + e);
                    }
                }
                finally
                {
                    client.Close();
                    lock (server.clients)
                    {
                        server.clients.Remove(client);
                    }
                }
            }

            private byte[] ReadMessage(out byte type)
            {
                var message = new MemoryStream();
                var header = new byte[8];
                type = 0;
                while (true)
                {
                    if (!ReadExactly(header))
                    {
                        return null;
                    }
                    type = header[0];
                    var body = new byte[((header[2] << 8) | header[3]) - 8];
                    if (!ReadExactly(body))
                    {
                        return null;
                    }
                    message.Write(body, 0, body.Length);
                    if ((header[1] & 0x01) != 0)
                    {
                        return message.ToArray();
                    }
                }
            }

            private bool ReadExactly(byte[] buffer)
            {
                int done = 0;
                while (done < buffer.Length)
                {
                    int n = stream.Read(buffer, done, buffer.Length - done);
                    if (n <= 0)
                    {
                        return false;
                    }
                    done += n;
                }
                return true;
            }

            /// <summary>Sends one response message (type 4) in packets of at most packetSize bytes.</summary>
            private void Send(byte[] data)
            {
                int offset = 0;
                do
                {
                    int n = Math.Min(packetSize - 8, data.Length - offset);
                    bool last = offset + n >= data.Length;
                    var packet = new byte[n + 8];
                    packet[0] = 0x04;
                    packet[1] = (byte)(last ? 0x01 : 0x00);
                    packet[2] = (byte)((n + 8) >> 8);
                    packet[3] = (byte)(n + 8);
                    packet[4] = (byte)(spid >> 8);
                    packet[5] = (byte)spid;
                    packet[6] = packetId++;
                    Buffer.BlockCopy(data, offset, packet, 8, n);
                    stream.Write(packet, 0, packet.Length);
                    offset += n;
                }
                while (offset < data.Length);
            }

            private static byte[] Prelogin()
            {
                // options VERSION, ENCRYPTION, INSTOPT, THREADID, MARS: token, offset and length (big-endian), then 0xFF
                var w = new TokenWriter();
                int offset = 5 * 5 + 1;
                foreach (int[] option in new[] { new[] { 0, 6 }, new[] { 1, 1 }, new[] { 2, 1 }, new[] { 3, 0 }, new[] { 4, 1 } })
                {
                    w.U8(option[0]);
                    w.U8(offset >> 8);
                    w.U8(offset);
                    w.U8(option[1] >> 8);
                    w.U8(option[1]);
                    offset += option[1];
                }
                w.U8(0xFF);
                w.Raw(new byte[] { 16, 0, 0x07, 0xD0, 0, 0 });  // version 16.0.2000
                w.U8(0x02);  // ENCRYPT_NOT_SUP
                w.U8(0x00);  // instance name accepted
                // MARS is always refused here, whereas SQL Server allows it.
                w.U8(0x00);  // no MARS
                return w.ToArray();
            }

            /// <summary>Checks LOGIN7; returns the packet size agreed, or 0 when the login failed.</summary>
            private int Login(byte[] m, TokenWriter w)
            {
                string Field(int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
                string user = Field(40);
                string database = Field(68);
                var password = new byte[BitConverter.ToUInt16(m, 46) * 2];
                for (int i = 0; i < password.Length; i++)
                {
                    int b = m[BitConverter.ToUInt16(m, 44) + i] ^ 0xA5;
                    password[i] = (byte)((b << 4) | (b >> 4));
                }
                if (!server.backend.CheckLogin(user, Encoding.Unicode.GetString(password)))
                {
                    w.Error(18456, 14, $"Login failed for user '{user}'.", "");
                    w.Done(0xFD, 0x02, 0, -1);
                    return 0;
                }
                int requested = BitConverter.ToInt32(m, 8);
                int size = requested >= 512 && requested <= 32767 ? requested : 4096;
                // Any database name is accepted without a check, and an empty one is reported as
                // PELTETIX. SQL Server refuses a login to a database that does not exist.
                w.EnvChange(1, database.Length > 0 ? database : "PELTETIX", "master");
                w.Token(0xE3, x =>
                {
                    x.U8(7);
                    x.U8(TokenWriter.Collation.Length);
                    x.Raw(TokenWriter.Collation);
                    x.U8(0);
                });
                w.Token(0xAD, x =>
                {
                    x.U8(1);
                    x.Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 });  // TDS 7.4
                    x.BVarChar("Microsoft SQL Server");
                    x.Raw(new byte[] { 16, 0, 0x07, 0xD0 });
                });
                w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), "4096");
                w.Done(0xFD, 0, 0, -1);
                return size;
            }

            private void Rpc(byte[] m, TokenWriter w)
            {
                var r = new TdsReader(m, BitConverter.ToInt32(m, 0));
                while (r.Pos < m.Length)
                {
                    int nameLength = r.U16();
                    // Only procedure id 10 (sp_executesql) is known. Any other id becomes a
                    // sp_procid_ name that the schema would have to define, while SQL Server runs
                    // its numbered system procedures such as sp_prepexec.
                    string name = nameLength == 0xFFFF ? ProcName(r.U16()) : r.Ucs2(nameLength);
                    r.U16();  // option flags
                    List<StatementResult> results;
                    try
                    {
                        var args = new List<KeyValuePair<string, object>>();
                        while (r.Pos < m.Length && m[r.Pos] != 0xFF && m[r.Pos] != 0xFE && m[r.Pos] != 0x80)
                        {
                            string parameter = r.Ucs2(r.U8());
                            // The status flags are skipped, so output parameters never come back
                            // as RETURNVALUE tokens, unlike SQL Server, which returns their
                            // values.
                            r.U8();  // status flags
                            args.Add(new KeyValuePair<string, object>(parameter, r.Value()));
                        }
                        results = server.backend.RunProcedure(name, args);
                    }
                    catch (NotSupportedException e)
                    {
                        results = new List<StatementResult> { StatementResult.Error(50000, e.Message) };
                        r.Pos = m.Length;
                    }
                    bool more = r.Pos < m.Length;
                    if (more)
                    {
                        r.Pos++;
                    }
                    WriteResults(w, results, true, more, name);
                }
            }

            private static string ProcName(int id) => id == 10 ? "sp_executesql" : "sp_procid_" + id.ToString(CultureInfo.InvariantCulture);

            /// <summary>
            /// Batch: each statement ends with DONE. RPC: DONEINPROC per statement, RETURNSTATUS, DONEPROC. Only
            /// INSERT/UPDATE/DELETE carry a count that SqlClient adds to RecordsAffected (SELECT counts it skips).
            /// </summary>
            private static void WriteResults(TokenWriter w, List<StatementResult> results, bool rpc, bool more, string proc)
            {
                bool failed = false;
                for (int i = 0; i < results.Count; i++)
                {
                    StatementResult r = results[i];
                    if (r.ErrorNumber != 0)
                    {
                        w.Error(r.ErrorNumber, 16, r.ErrorMessage, proc);
                        failed = true;
                        break;
                    }
                    if (r.Columns != null)
                    {
                        w.ColMetadata(r.Columns);
                        foreach (object[] row in r.Rows)
                        {
                            w.Row(r.Columns, row);
                        }
                    }
                    bool last = i == results.Count - 1;
                    if (rpc)
                    {
                        w.Done(0xFF, 0x01, r.CurCmd, r.Count);
                    }
                    else
                    {
                        w.Done(0xFD, last ? 0 : 0x01, r.CurCmd, r.Count);
                    }
                }
                if (rpc)
                {
                    if (!failed)
                    {
                        // The return status is always 0, not the value the procedure returns as in
                        // SQL Server.
                        w.U8(0x79);
                        w.I32(0);
                    }
                    w.Done(0xFE, (failed ? 0x02 : 0) | (more ? 0x01 : 0), 0xE0, -1);
                }
                else if (failed)
                {
                    w.Done(0xFD, 0x02, 0, -1);
                }
                else if (results.Count == 0)
                {
                    w.Done(0xFD, 0, 0, -1);
                }
            }
        }
    }

    /// <summary>Builds a token stream (little-endian).</summary>
    internal sealed class TokenWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };  // SQL_Latin1_General_CP1_CI_AS

        private readonly MemoryStream ms = new MemoryStream();

        public void U8(int v) => ms.WriteByte((byte)v);

        public void U16(int v)
        {
            U8(v);
            U8(v >> 8);
        }

        public void I32(int v)
        {
            U16(v);
            U16(v >> 16);
        }

        public void I64(long v)
        {
            I32((int)v);
            I32((int)(v >> 32));
        }

        public void Raw(byte[] b) => ms.Write(b, 0, b.Length);

        public void BVarChar(string s)
        {
            U8(s.Length);
            Raw(Encoding.Unicode.GetBytes(s));
        }

        public void UsVarChar(string s)
        {
            U16(s.Length);
            Raw(Encoding.Unicode.GetBytes(s));
        }

        public byte[] ToArray() => ms.ToArray();

        /// <summary>A token whose body starts with a 2-byte length.</summary>
        public void Token(byte token, Action<TokenWriter> body)
        {
            var inner = new TokenWriter();
            body(inner);
            byte[] b = inner.ToArray();
            U8(token);
            U16(b.Length);
            Raw(b);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Token(0xE3, w =>
            {
                w.U8(type);
                w.BVarChar(newValue);
                w.BVarChar(oldValue);
            });
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); a count >= 0 sets DONE_COUNT.</summary>
        public void Done(byte token, int status, int curCmd, long count)
        {
            U8(token);
            U16(status | (count >= 0 ? 0x10 : 0));
            U16(curCmd);
            I64(Math.Max(count, 0));
        }

        public void Error(int number, int severity, string message, string proc)
        {
            Token(0xAA, w =>
            {
                w.I32(number);
                w.U8(1);
                w.U8(severity);
                w.UsVarChar(message);
                w.BVarChar("PELTETIX");
                w.BVarChar(proc ?? "");
                w.I32(1);
            });
        }

        public void ColMetadata(List<ResultColumn> columns)
        {
            U8(0x81);
            U16(columns.Count);
            foreach (ResultColumn c in columns)
            {
                I32(0);       // user type
                U16(0x0001);  // nullable
                // Every column is announced as nullable and as INTN(4), DATETIME2N with scale 7,
                // or NVARCHAR of 4000 characters or max. SQL Server instead sends the column's
                // declared type, length and nullability.
                switch (c.Kind)
                {
                    case ColumnKind.Int:
                        U8(0x26);
                        U8(4);
                        break;
                    case ColumnKind.DateTime2:
                        U8(0x2A);
                        U8(7);
                        break;
                    default:
                        U8(0xE7);
                        U16(c.Plp ? 0xFFFF : 8000);
                        Raw(Collation);
                        break;
                }
                BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
            }
        }

        public void Row(List<ResultColumn> columns, object[] row)
        {
            U8(0xD1);
            for (int i = 0; i < columns.Count; i++)
            {
                object v = row[i];
                switch (columns[i].Kind)
                {
                    case ColumnKind.Int:
                        long? n = ToLong(v);
                        U8(n == null ? 0 : 4);
                        if (n != null)
                        {
                            I32((int)n.Value);
                        }
                        break;
                    case ColumnKind.DateTime2:
                        DateTime t = default;
                        bool ok = v is string s && DateText.TryParse(s, out t);
                        U8(ok ? 8 : 0);
                        if (ok)
                        {
                            long time = t.TimeOfDay.Ticks;  // 100 ns units = scale 7, 5 bytes
                            I32((int)time);
                            U8((int)(time >> 32));
                            int days = (int)(t.Date.Ticks / TimeSpan.TicksPerDay);
                            U16(days);
                            U8(days >> 16);
                        }
                        break;
                    default:
                        byte[] bytes = v == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        if (!columns[i].Plp)
                        {
                            U16(bytes == null ? 0xFFFF : bytes.Length);
                            if (bytes != null)
                            {
                                Raw(bytes);
                            }
                        }
                        else if (bytes == null)
                        {
                            I64(-1);
                        }
                        else
                        {
                            I64(bytes.Length);
                            if (bytes.Length > 0)
                            {
                                I32(bytes.Length);
                                Raw(bytes);
                            }
                            I32(0);
                        }
                        break;
                }
            }
        }

        private static long? ToLong(object v)
        {
            switch (v)
            {
                case null:
                    return null;
                case long l:
                    return l;
                case string s:
                    return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long parsed) ? parsed : (long?)null;
                default:
                    return null;
            }
        }
    }

    /// <summary>Reads an RPC request: UCS-2 names and TYPE_INFO + value of the parameter types SqlClient sends.</summary>
    internal sealed class TdsReader
    {
        private readonly byte[] b;

        public TdsReader(byte[] buffer, int pos)
        {
            b = buffer;
            Pos = pos;
        }

        public int Pos;

        public int U8() => b[Pos++];

        public int U16()
        {
            Pos += 2;
            return BitConverter.ToUInt16(b, Pos - 2);
        }

        public int I32()
        {
            Pos += 4;
            return BitConverter.ToInt32(b, Pos - 4);
        }

        public byte[] Bytes(int n)
        {
            var r = new byte[n];
            Buffer.BlockCopy(b, Pos, r, 0, n);
            Pos += n;
            return r;
        }

        public string Ucs2(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

        private long UIntN(int n)
        {
            long v = 0;
            for (int i = 0; i < n; i++)
            {
                v |= (long)b[Pos + i] << (8 * i);
            }
            Pos += n;
            return v;
        }

        /// <summary>Partially length-prefixed data: 8-byte total, chunks with 4-byte lengths, 0 ends.</summary>
        private byte[] Plp()
        {
            long total = (long)UIntN(8);
            if (total == -1)
            {
                return null;
            }
            var ms = new MemoryStream();
            for (int n = I32(); n != 0; n = I32())
            {
                ms.Write(Bytes(n), 0, n);
            }
            return ms.ToArray();
        }

        private static object Text(int type, byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            switch (type)
            {
                case 0xE7:
                case 0xEF:
                case 0x63:
                    return Encoding.Unicode.GetString(data);
                default:
                    // Non-Unicode text is decoded as Latin-1 whatever collation came with it. SQL
                    // Server uses the collation's code page, which for
                    // SQL_Latin1_General_CP1_CI_AS is 1252 and differs from Latin-1 in bytes 0x80
                    // to 0x9F.
                    return Encoding.Latin1.GetString(data);
            }
        }

        /// <summary>Time of day in units of 10^-scale seconds, as 100 ns ticks.</summary>
        private long Time(int scale, int length)
        {
            long time = UIntN(length);
            for (int i = scale; i < 7; i++)
            {
                time *= 10;
            }
            return time;
        }

        private DateTime Date2(int scale, int timeLength)
        {
            long time = Time(scale, timeLength);
            return new DateTime(UIntN(3) * TimeSpan.TicksPerDay + time);
        }

        public object Value()
        {
            int type = U8();
            int length;
            switch (type)
            {
                case 0x26:  // INTN: max length, then length
                    U8();
                    length = U8();
                    return length == 0 ? (object)null : length == 4 ? I32() : UIntN(length);
                case 0x2A:  // DATETIME2N
                    int scale = U8();
                    length = U8();
                    return length == 0 ? (object)null : Date2(scale, length - 3);
                case 0xA7:  // BIGVARCHAR, BIGCHAR, NVARCHAR, NCHAR: max length, collation
                case 0xAF:
                case 0xE7:
                case 0xEF:
                    int max = U16();
                    Bytes(5);
                    if (max == 0xFFFF)
                    {
                        return Text(type, Plp());
                    }
                    length = U16();
                    return Text(type, length == 0xFFFF ? null : Bytes(length));
                case 0x23:  // TEXT, NTEXT: 4-byte lengths, collation
                case 0x63:
                    I32();
                    Bytes(5);
                    length = I32();
                    return Text(type, length == -1 ? null : Bytes(length));
                case 0xF1:  // XML: schema info, then PLP UCS-2
                    if (U8() != 0)
                    {
                        Ucs2(U8());
                        Ucs2(U8());
                        Ucs2(U16());
                    }
                    byte[] xml = Plp();
                    return xml == null ? null : Encoding.Unicode.GetString(xml).TrimStart('\uFEFF');
                default:
                    // Parameter types other than those above, such as bit, decimal, float, binary
                    // and uniqueidentifier, end the request with error 50000 here; SQL Server
                    // accepts them.
                    throw new NotSupportedException($"The stand-in does not support parameters of TDS type 0x{type:X2}.");
            }
        }
    }
}
