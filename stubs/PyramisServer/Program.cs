// Stand-in for the Pyramis server (not part of the product), for WebReference's tests and example.
//
//   mono PyramisServer.exe --port N --user NAME=PASSWORD [--user NAME=PASSWORD ...] [--data FILE]
//
// FILE holds the lists, locations and custom headers it serves (default pyramis-data.xml beside the exe).
// Prints the service URL, then serves on 127.0.0.1:N until stdin closes or the process is killed.
// What it answers is described in PyramisStandIn.cs.
using System;
using System.Collections.Generic;
using System.IO;

namespace PyramisServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            var users = new Dictionary<string, string>();
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pyramis-data.xml");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
                else if (args[i] == "--user") { var nv = args[i + 1].Split(new[] { '=' }, 2); users[nv[0]] = nv.Length > 1 ? nv[1] : ""; }
                else { Console.Error.WriteLine("usage: PyramisServer.exe --port N --user NAME=PASSWORD ... [--data FILE]"); return 2; }
            }
            using (var server = new PyramisStandIn(users, port))
            {
                server.Load(data);
                server.Start();
                Console.WriteLine(server.Url);
                while (Console.In.ReadLine() != null) { }
            }
            return 0;
        }
    }
}
