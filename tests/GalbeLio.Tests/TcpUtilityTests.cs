/*
 * Tests the TCP transfer code against a separate host process. TransferHost starts the host
 * executable on a free loopback port, collects everything it prints, and returns only once the
 * port accepts connections. SplittingLink relays one client to that host and passes the host's
 * replies on in small, delayed pieces. The tests send records in both size encodings, receive
 * order records with and without a password and in both slot sizes, check that a wrong password
 * ends the exchange, and round-trip text through the hex encryption helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GalbeLio.TCPUtility;
using Xunit;

namespace GalbeLio.Tests
{
    /// <summary>
    /// Runs the transfer host stand-in (stubs/TransferServer) on a free port of 127.0.0.1 and kills it on
    /// Dispose. Dir receives what is sent to it; Records (optional) holds the records it serves.
    /// </summary>
    internal sealed class TransferHost : IDisposable
    {
        readonly Process process;
        /// <summary>
        /// Output lines arrive from the process's event threads, so every access to the buffer goes
        /// through a lock on it.
        /// </summary>
        readonly StringBuilder output = new StringBuilder();

        public int Port { get; }
        public string Dir { get; }

        /// <summary>What the host logged so far (one line per event).</summary>
        public string Output { get { lock (output) return output.ToString(); } }

        public TransferHost(string dir, string password = null, string records = null)
        {
            Dir = dir;
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so that the host process can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // the test assembly runs from tests/GalbeLio.Tests/bin/<Configuration>/net48/
            DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            // Five parents up from net48 are <Configuration>, bin, GalbeLio.Tests, tests and then
            // the repository root.
            string root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            // bin.Parent.Name is the configuration name, so the host built in the same
            // configuration as the tests is run.
            string exe = Path.Combine(root, "stubs", "TransferServer", "bin", bin.Parent.Name, "net48", "TransferServer.exe");
            string args = "\"" + exe + "\" --port " + Port + " --dir \"" + dir + "\""
                + (password != null ? " --password \"" + password + "\"" : "")
                + (records != null ? " --records \"" + records + "\"" : "");
            bool mono = Type.GetType("Mono.Runtime") != null;
            // Under Mono the quoted exe path is passed to the mono command as the first argument.
            // Otherwise the exe is started directly, and Substring skips the two quotes and the
            // space after them. For an exe path of 5 characters, 8 characters are cut, leaving
            // "--port ...".
            process = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? args : args.Substring(exe.Length + 3))
            {
                UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true
            });
            // A null Data marks the end of that stream and is not logged.
            DataReceivedEventHandler keep = (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
            process.OutputDataReceived += keep;
            process.ErrorDataReceived += keep;
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // The loop tries to connect every 100 ms and returns on the first connection that
            // succeeds.
            for (Stopwatch watch = Stopwatch.StartNew(); ; Thread.Sleep(100))
            {
                try
                {
                    using (TcpClient c = new TcpClient()) c.Connect(IPAddress.Loopback, Port);
                    return;
                }
                catch (SocketException)
                {
                    // It gives up once the host has exited or 30 seconds have passed. It then
                    // kills the process and puts the host's log into the exception.
                    if (process.HasExited || watch.Elapsed.TotalSeconds > 30)
                    {
                        Dispose();
                        throw new InvalidOperationException("transfer host did not start: " + exe + "\n" + Output);
                    }
                }
            }
        }

        public void Dispose()
        {
            try
            {
                // Kill throws InvalidOperationException when the process is already gone. That
                // exception is swallowed so that Dispose always reaches process.Dispose.
                if (!process.HasExited) process.Kill();
                process.WaitForExit(5000);
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
        }
    }

    /// <summary>
    /// Passes the host's bytes on to one client in 100-byte pieces, as a real link may split them.
    /// </summary>
    internal sealed class SplittingLink : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public SplittingLink(int hostPort)
        {
            listener.Start();
            // A single background thread accepts exactly one client and only then opens its own
            // connection to the host.
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (TcpClient host = new TcpClient("127.0.0.1", hostPort))
                {
                    // Client-to-host traffic is copied on a second thread in reads of up to 4096
                    // bytes without pause. Host-to-client traffic is cut into 100-byte writes with
                    // 20 ms between them, so the receiver sees replies split over several reads.
                    new Thread(() => Pump(client.GetStream(), host.GetStream(), 4096, 0)) { IsBackground = true }.Start();
                    Pump(host.GetStream(), client.GetStream(), 100, 20);
                }
            }) { IsBackground = true }.Start();
        }

        static void Pump(Stream from, Stream to, int piece, int pause)
        {
            byte[] b = new byte[piece];
            try
            {
                // The loop ends when Read returns 0 because the sender closed. The pause falls
                // after each write, never before the first one.
                for (int n; (n = from.Read(b, 0, b.Length)) > 0; Thread.Sleep(pause))
                    to.Write(b, 0, n);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    public class TcpUtilityTests : IDisposable
    {
        class Messages : IShowMessage
        {
            public readonly List<string> All = new List<string>();
            public void DisplayMessage(string msg) { All.Add(msg); }
        }

        readonly string temp = Path.Combine(Path.GetTempPath(), "TcpUtilityTests-" + Guid.NewGuid().ToString("N"));
        readonly string hostDir, recordsDir;
        readonly Messages messages = new Messages();

        public TcpUtilityTests()
        {
            hostDir = Directory.CreateDirectory(Path.Combine(temp, "host")).FullName;
            recordsDir = Directory.CreateDirectory(Path.Combine(temp, "records")).FullName;
        }

        public void Dispose()
        {
            Directory.Delete(temp, true);
        }

        [Theory]
        [InlineData(300)]   // size in the uint16 at [2..3]
        [InlineData(70000)] // 0xFFFF there, size in the uint32 at [4..7]
        public void SendFileDeliversTheRecordToTheHost(int size)
        {
            // Seeding with the size gives the same bytes on every run, and the size field is then
            // written over them.
            byte[] record = new byte[size];
            new Random(size).NextBytes(record);
            if (size < 0xffff)
            {
                // For 300 (0x012C), byte 2 becomes 0x2C and byte 3 becomes 0x01, low byte first.
                record[2] = (byte)size;
                record[3] = (byte)(size >> 8);
            }
            else
            {
                record[2] = record[3] = 0xff;
                // For 70000 the four bytes of the int are written in BitConverter's byte order for
                // the machine.
                BitConverter.GetBytes(size).CopyTo(record, 4);
            }
            string file = Path.Combine(temp, "record.dat");
            File.WriteAllBytes(file, record);

            using (TransferHost host = new TransferHost(hostDir))
            {
                // Send returns 0 when the record goes through, and the host must store exactly one
                // file equal to it byte for byte.
                Assert.Equal(0, SendFile.Send("127.0.0.1", host.Port, file, messages));
                Assert.Equal(record, File.ReadAllBytes(Assert.Single(Directory.GetFiles(hostDir))));
            }
        }

        [Theory]
        [InlineData(false, null)]
        [InlineData(true, null)]
        [InlineData(false, "cart key 7")]
        [InlineData(true, "cart key 7")]
        public void ReceiveOrdersHandsEveryRecordIntactToTheCallback(bool extended, string password)
        {
            // Extended mode is expected to deliver records in 512-byte slots, the default mode in
            // 256-byte slots.
            int size = extended ? 512 : 256;
            Random random = new Random(size);
            List<byte[]> expected = new List<byte[]>();
            // Three records are served: one filling a slot, one of 37 bytes and one a byte short.
            // Each is written at its true length and padded with zeros to the slot size for
            // comparison, so the callback is expected to hand over full zero-padded slots.
            foreach (int length in new[] { size, 37, size - 1 })
            {
                byte[] b = new byte[length];
                random.NextBytes(b);
                File.WriteAllBytes(Path.Combine(recordsDir, "order" + expected.Count + ".dat"), b);
                Array.Resize(ref b, size);
                expected.Add(b);
            }
            List<byte[]> received = new List<byte[]>();

            // The host always runs with a password, and both the null and the matching password
            // cases are expected to succeed.
            using (TransferHost host = new TransferHost(hostDir, "cart key 7", recordsDir))
            using (SplittingLink link = new SplittingLink(host.Port))
            {
                int result = ReceiveOrders.Receive("127.0.0.1", link.Port, extended, password, (sequence, bytes, offset, length) =>
                {
                    // Sequence numbers must start at 0 and follow the order in which records reach
                    // the callback.
                    Assert.Equal(received.Count, sequence);
                    received.Add(bytes.Skip(offset).Take(length).ToArray());
                    return 0;
                }, messages);

                Assert.Equal(0, result);
                Assert.Equal(expected, received);
            }
        }

        [Fact]
        public void WrongPasswordEndsWithKeyMismatch()
        {
            File.WriteAllBytes(Path.Combine(recordsDir, "order.dat"), new byte[] { 1, 2, 3 });
            byte[] record = Encoding.UTF8.GetBytes("<record id=\"R^ECG1\"><v>72</v></record>");
            byte[] order = Encoding.UTF8.GetBytes("<order id=\"7\"/>");
            using (TransferHost host = new TransferHost(hostDir, "right", recordsDir))
            {
                bool called = false;
                // A wrong password makes Receive return -12 before any record reaches the
                // callback.
                Assert.Equal(-12, ReceiveOrders.Receive("127.0.0.1", host.Port, false, "wrong", (s, b, o, l) => { called = true; return 0; }, messages));
                Assert.False(called);

                // The same host is then driven by hand: a fixed 16-byte greeting is written and a
                // 16-byte reply is read back into the same array.
                using (TcpClient client = new TcpClient("127.0.0.1", host.Port))
                {
                    Stream stream = client.GetStream();
                    byte[] hello = { (byte)'I', 0, 0, 0, 1, 0, 1, (byte)'C', 8, (byte)'e', (byte)'l', (byte)'2', (byte)'5', (byte)'0', 0, 0xf1 };
                    stream.Write(hello, 0, 16);
                    Assert.Equal(16, stream.Read(hello, 0, 16));

                    // The wrong key is refused and stores nothing, and the same open stream is
                    // then reused with the host's password.
                    Assert.Equal(SendErrors.MismatchedEncryptionKeys, SendEncryptedFile.Send2Files(stream, record, order, "wrong", messages));
                    Assert.Empty(Directory.GetFiles(hostDir));
                    // the same exchange with the host's password goes through
                    Assert.Equal(SendErrors.NoError, SendEncryptedFile.Send2Files(stream, record, order, "right", messages));
                    // Sorted by full path with ordinal comparison, the host's file for the order
                    // comes before the one for the record.
                    Assert.Equal(new[] { order, record }, Directory.GetFiles(hostDir).OrderBy(f => f, StringComparer.Ordinal).Select(File.ReadAllBytes));
                }
            }
        }

        [Fact]
        public void HexStringRoundTripsAndAWrongKeyDoesNotGiveItBack()
        {
            // Two calls with the same argument give different IVs, as the last assertion checks.
            byte[] iv = EncryptDecrypt.MakeIV(42);
            byte[] key = EncryptDecrypt.InitChannelProtocol("cart password");
            string text = "Pässwort #9 \u2013 ok";

            string hex = EncryptDecrypt.EncryptHexString(text, iv, key);

            // The hex form is upper-case and comes in whole groups of 32 digits, that is whole
            // 16-byte blocks.
            Assert.Matches("^([0-9A-F]{32})+$", hex);
            Assert.Equal(text, EncryptDecrypt.DecryptHexString(hex, iv, key));
            // Lower-case hex is read back the same as upper-case.
            Assert.Equal(text, EncryptDecrypt.DecryptHexString(hex.ToLowerInvariant(), iv, key));
            // A key from a password that differs in one letter must not give back the text.
            Assert.NotEqual(text, EncryptDecrypt.DecryptHexString(hex, iv, EncryptDecrypt.InitChannelProtocol("cart passwore")));
            // An empty string survives the round trip as an empty string.
            Assert.Equal("", EncryptDecrypt.DecryptHexString(EncryptDecrypt.EncryptHexString("", iv, key), iv, key));
            Assert.NotEqual(iv, EncryptDecrypt.MakeIV(42));
        }
    }
}
