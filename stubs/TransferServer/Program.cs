// Stand-in for the receiving host of the cart transfer protocol (not part of the product): the server
// side of SyncFiles.Send / SendEncryptedFile.Send2Files, SendFile.Send and ReceiveOrders.Receive (002, 008),
// for tests and manual runs.
//
//   mono TransferServer.exe --port N --dir D [--password P] [--records R]
//
// Listens on 127.0.0.1:N only and serves one connection after another until killed; one log line per
// event on stdout. Every message is 16 bytes unless said otherwise.
// - Hello: 'I', [7] 'C' (sending) or 'P' (fetching), [9..13] "el250". Answer 'I', version 1.0.1 at [4..6],
//   [7] echoed, [15] = 1 (bit 0: SendFile may use 4096-byte blocks, "RXS"). Any other hello gets "SE", close.
// - 'C' connection, commands until 'D' (or close):
//   "REO" (SendEncryptedFile): answer "SG", read the padded block (IV, L1, L2, E_k(IV), record+order under
//     AES-256-CBC with key EncryptDecrypt.InitChannelProtocol(P); no P means its built-in key, as the client).
//     E_k(IV) not as sent: "SE" + '2' at [7] (key mismatch). Rejected ("SE" + '3') when the record part
//     (the first L1 bytes) is not well-formed XML. Else writes NNNN_record.xml and, when L2 > 0,
//     NNNN_order.xml into D, answers "SG".
//   "RXS"/"RS " (SendFile): answer "SG", read 4096/256-byte blocks; the record's size is the uint16 LE at
//     [2..3], or the uint32 LE at [4..7] when that is 0xFFFF; writes exactly that many bytes as NNNN_file.dat
//     into D, answers "SG".
//   NNNN is the lowest four-digit number that no file in D starts with yet.
// - 'P' connection (ReceiveOrders): mode "RXW"/"RZW" (plain 256/512-byte records) or "RYE"/"RY2" (encrypted
//   256/512), format number at [3..6]. Serves the files of R (none without --records) in ordinal name order,
//   each zero-padded to the record size; files longer than that are skipped. Answer "RS", count (5 digits)
//   at [3..7], format (5 digits) at [9..13]; count 0 ends the connection (the client's "No records?").
//   After the client's "SG": when encrypted, a 256-byte header IV[0..15], E_k(IV)[16..31], zeros, and every
//   record AES-256-CBC under that same IV; then the records; client "SG", answer "SG", client 'D'.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using GalbeLio.TCPUtility;

namespace TransferServer
{
    static class Program
    {
        static string dir, records, password;

        static int Main(string[] args)
        {
            int port = 0;
            for (int i = 0; i < args.Length; i += 2)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (value == null ? "" : args[i])
                {
                    case "--port": int.TryParse(value, out port); break;
                    case "--dir": dir = value; break;
                    case "--password": password = value; break;
                    case "--records": records = value; break;
                    default: port = 0; i = args.Length; break;
                }
            }
            if (port <= 0 || port > 65535 || dir == null)
            {
                Console.Error.WriteLine("usage: TransferServer.exe --port N --dir D [--password P] [--records R]");
                return 2;
            }
            Directory.CreateDirectory(dir);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("listening on 127.0.0.1:" + port + ", writing to " + Path.GetFullPath(dir)
                + (records != null ? ", serving " + Path.GetFullPath(records) : "")
                + (string.IsNullOrEmpty(password) ? ", built-in key" : ", password set"));
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    client.NoDelay = true;
                    client.ReceiveTimeout = 30000;
                    Log("connection from " + client.Client.RemoteEndPoint);
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (Exception ex)
                    {
                        Log("connection ended: " + ex.GetType().Name + ": " + ex.Message);
                    }
                }
            }
        }

        static void Log(string msg)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg);
        }

        /// <summary>Reads exactly n bytes; null when the peer closed before the first byte.</summary>
        static byte[] Read(Stream s, int n)
        {
            byte[] b = new byte[n];
            int got = 0;
            while (got < n)
            {
                int r = s.Read(b, got, n - got);
                if (r == 0)
                {
                    if (got == 0) return null;
                    throw new EndOfStreamException("closed after " + got + " of " + n + " bytes");
                }
                got += r;
            }
            return b;
        }

        static byte[] ReadAll(Stream s, int n)
        {
            byte[] b = Read(s, n);
            if (b == null) throw new EndOfStreamException("closed before " + n + " expected bytes");
            return b;
        }

        static string Ascii(byte[] b, int start, int count)
        {
            return Encoding.ASCII.GetString(b, start, count);
        }

        static void Answer(Stream s, string text, char fill = '\0', char at7 = '\0')
        {
            byte[] b = new byte[16];
            for (int i = 0; i < 16; i++) b[i] = i < text.Length ? (byte)text[i] : (byte)fill;
            if (at7 != '\0') b[7] = (byte)at7;
            s.Write(b, 0, 16);
        }

        static RijndaelManaged Cipher(byte[] iv)
        {
            return new RijndaelManaged
            {
                KeySize = 256, Mode = CipherMode.CBC, BlockSize = 128, Padding = PaddingMode.None,
                Key = EncryptDecrypt.InitChannelProtocol(password), IV = EncryptDecrypt.CloneIV(iv)
            };
        }

        /// <summary>E_k(IV) as the client computes it: the IV encrypted under CBC with itself as IV.</summary>
        static byte[] CheckBlock(byte[] iv)
        {
            using (RijndaelManaged rij = Cipher(iv)) return EncryptDecrypt.EncryptBytes(iv, rij);
        }

        static string NextNumber()
        {
            int n = 1;
            while (Directory.EnumerateFiles(dir, n.ToString("D4") + "*").Any()) n++;
            return n.ToString("D4");
        }

        static void Serve(Stream s)
        {
            byte[] hello = Read(s, 16);
            if (hello == null) { Log("closed before hello"); return; }
            char type = (char)hello[7];
            if (hello[0] != 'I' || Ascii(hello, 9, 5) != "el250" || (type != 'C' && type != 'P'))
            {
                Log("bad hello, answered SE");
                Answer(s, "SE");
                return;
            }
            byte[] reply = new byte[16];
            reply[0] = (byte)'I'; reply[4] = 1; reply[6] = 1; reply[7] = hello[7]; reply[15] = 1;
            s.Write(reply, 0, 16);
            Log("hello '" + type + "' answered");
            if (type == 'P') ServeRecords(s);
            else ReceiveFiles(s);
        }

        static void ReceiveFiles(Stream s)
        {
            while (true)
            {
                byte[] cmd = Read(s, 16);
                if (cmd == null) { Log("closed by client"); return; }
                string c = Ascii(cmd, 0, 3);
                if (cmd[0] == 'D') { Log("D: done"); return; }
                if (c == "REO") ReceiveEncrypted(s);
                else if (c == "RXS" || c == "RS ") ReceivePlain(s, c == "RXS" ? 4096 : 256);
                else { Log("unknown command '" + c + "', answered SE"); Answer(s, "SE"); return; }
            }
        }

        static void ReceiveEncrypted(Stream s)
        {
            Answer(s, "SG");
            byte[] first = ReadAll(s, 4096);
            uint l1 = BitConverter.ToUInt32(first, 16), l2 = BitConverter.ToUInt32(first, 20);
            long rounded = ((long)l1 + l2 + 15) & ~15L;
            long total = (40 + rounded + 4095) / 4096 * 4096;
            if (total > (1 << 28)) throw new InvalidDataException("REO: sizes " + l1 + "+" + l2 + " too large");
            byte[] block = new byte[total];
            Array.Copy(first, block, 4096);
            if (total > 4096) Array.Copy(ReadAll(s, (int)total - 4096), 0, block, 4096, total - 4096);

            byte[] iv = new byte[16], check = new byte[16], data = new byte[rounded];
            Array.Copy(block, 0, iv, 0, 16);
            Array.Copy(block, 24, check, 0, 16);
            Array.Copy(block, 40, data, 0, rounded);
            if (!CheckBlock(iv).SequenceEqual(check))
            {
                Log("REO " + l1 + "+" + l2 + " bytes: key mismatch, answered SE 2");
                Answer(s, "SE", ' ', '2');
                return;
            }
            byte[] plain = data;
            if (rounded > 0)
                using (RijndaelManaged rij = Cipher(iv)) plain = EncryptDecrypt.DecryptBytes(data, rij);
            byte[] record = plain.Take((int)l1).ToArray(), order = plain.Skip((int)l1).Take((int)l2).ToArray();
            try
            {
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(new MemoryStream(record));
            }
            catch (XmlException ex)
            {
                Log("REO " + l1 + "+" + l2 + " bytes: record is not well-formed XML (" + ex.Message + "), answered SE 3");
                Answer(s, "SE", ' ', '3');
                return;
            }
            string n = NextNumber();
            File.WriteAllBytes(Path.Combine(dir, n + "_record.xml"), record);
            if (l2 > 0) File.WriteAllBytes(Path.Combine(dir, n + "_order.xml"), order);
            Log("REO: wrote " + n + "_record.xml (" + l1 + " bytes)" + (l2 > 0 ? " and " + n + "_order.xml (" + l2 + " bytes)" : ", no order") + ", answered SG");
            Answer(s, "SG");
        }

        static void ReceivePlain(Stream s, int blocksize)
        {
            Answer(s, "SG");
            byte[] first = ReadAll(s, blocksize);
            uint size = (uint)(first[2] | first[3] << 8);
            if (size == 0xffff) size = BitConverter.ToUInt32(first, 4);
            long total = (size + (long)blocksize - 1) / blocksize * blocksize;
            if (total > (1 << 28)) throw new InvalidDataException("record size " + size + " too large");
            byte[] record = new byte[Math.Max(total, blocksize)];
            Array.Copy(first, record, blocksize);
            if (total > blocksize) Array.Copy(ReadAll(s, (int)total - blocksize), 0, record, blocksize, total - blocksize);
            string name = NextNumber() + "_file.dat";
            File.WriteAllBytes(Path.Combine(dir, name), record.Take((int)size).ToArray());
            Log("R" + (blocksize == 4096 ? "XS" : "S ") + ": wrote " + name + " (" + size + " bytes), answered SG");
            Answer(s, "SG");
        }

        static void ServeRecords(Stream s)
        {
            byte[] mode = ReadAll(s, 16);
            string m = Ascii(mode, 0, 3);
            int size = m == "RXW" || m == "RYE" ? 256 : m == "RZW" || m == "RY2" ? 512 : 0;
            int format;
            if (size == 0 || !int.TryParse(Ascii(mode, 3, 4).Trim(), out format) || format < 0 || format > 99999)
            {
                Log("unknown mode '" + Ascii(mode, 0, 7) + "', answered SE");
                Answer(s, "SE");
                return;
            }
            bool encrypted = m[1] == 'Y';
            List<byte[]> list = new List<byte[]>();
            if (records != null && Directory.Exists(records))
            {
                foreach (string f in Directory.GetFiles(records).OrderBy(f => f, StringComparer.Ordinal))
                {
                    byte[] b = File.ReadAllBytes(f);
                    if (b.Length > size) { Log("skipped " + Path.GetFileName(f) + ": " + b.Length + " bytes > " + size); continue; }
                    Array.Resize(ref b, size);
                    if (list.Count < 99999) list.Add(b);
                }
            }
            Answer(s, "RS " + list.Count.ToString("D5") + " " + format.ToString("D5"), ' ');
            Log(m + ": " + list.Count + " records of " + size + " bytes" + (encrypted ? ", encrypted" : ""));
            if (list.Count == 0) return;
            if (ReadAll(s, 16)[0] != 'S') throw new InvalidDataException("expected SG");
            byte[] iv = new byte[16];
            if (encrypted)
            {
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(iv);
                byte[] header = new byte[256];
                Array.Copy(iv, header, 16);
                Array.Copy(CheckBlock(iv), 0, header, 16, 16);
                s.Write(header, 0, header.Length);
            }
            foreach (byte[] r in list)
            {
                byte[] b = r;
                if (encrypted)
                    using (RijndaelManaged rij = Cipher(iv)) b = EncryptDecrypt.EncryptBytes(r, rij);
                s.Write(b, 0, b.Length);
            }
            byte[] sg = Read(s, 16);
            if (sg == null) { Log("closed by client before SG"); return; }
            Answer(s, "SG", ' ');
            byte[] done = Read(s, 16);
            Log(done != null && done[0] == 'D' ? "D: done, " + list.Count + " records served" : "closed without D");
        }
    }
}
