// Stand-in for Microsoft SQL Server (for the NORVEZA library's tests and examples): speaks the part of TDS 7.4 that
// System.Data.SqlClient uses and runs the statements on SQLite.
//
// PeltetixSqlServer --port 14330 --schema <file> --login USER=PASSWORD [--login ...]
// runs until Ctrl+C or until standard input closes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace PeltetixSqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The default port is 14330, whereas a default SQL Server instance listens on 1433.
            int port = 14330;
            string schema = null;
            var logins = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                if (args[i] == "--port" && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
                {
                    i++;
                }
                else if (args[i] == "--schema" && value != null)
                {
                    schema = args[++i];
                }
                else if (args[i] == "--login" && value != null && value.IndexOf('=') > 0)
                {
                    logins[value.Substring(0, value.IndexOf('='))] = value.Substring(value.IndexOf('=') + 1);
                    i++;
                }
                else
                {
                    Console.Error.WriteLine("usage: PeltetixSqlServer --port 14330 --schema <file> --login USER=PASSWORD [--login ...]");
                    return 2;
                }
            }

            using (var server = new SqlServerStandIn(schema, logins, port))
            {
                server.Start();
                Console.WriteLine("listening on 127.0.0.1:" + server.Port.ToString(CultureInfo.InvariantCulture));
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                new Thread(() =>
                {
                    try
                    {
                        while (Console.In.ReadLine() != null)
                        {
                        }
                    }
                    catch (Exception)
                    {
                    }
                    stop.Set();
                })
                { IsBackground = true }.Start();
                stop.WaitOne();
            }
            return 0;
        }
    }
}
