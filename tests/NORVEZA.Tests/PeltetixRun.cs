using System;
using System.Collections.Generic;
using System.IO;
using PeltetixSqlServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NORVEZA.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in with the schema that ships in 003_NORVEZA/sql, puts the shipped
    /// sample PELTETIX.API.CONFIG (pointed at the stand-in's port) into a working directory whose name
    /// holds a backslash, as the library takes its drive from the first '\', and connects from there.
    /// </summary>
    public sealed class PeltetixRun : IDisposable
    {
        public const string User = "peltetix";
        public const string Password = "Peltetix-2026";

        private readonly string previousDirectory = Environment.CurrentDirectory;
        private readonly string root = Path.Combine(Path.GetTempPath(), "peltetix-" + Guid.NewGuid().ToString("N"));

        public SqlServerStandIn Server { get; }
        public string WorkDirectory { get; }
        public DatabaseManager Manager { get; }

        public PeltetixRun(string serverPassword = Password)
        {
            Server = new SqlServerStandIn(Path.Combine(AppContext.BaseDirectory, "PELTETIX.sql"),
                                          new Dictionary<string, string> { [User] = serverPassword });
            Server.Start();
            WorkDirectory = Path.Combine(root, "run\\cfg");
            Directory.CreateDirectory(WorkDirectory);
            string config = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "PELTETIX.API.CONFIG"));
            File.WriteAllText(ConfigPath, config.Replace("PELTETIX,14330", "PELTETIX," + Server.Port));
            Environment.CurrentDirectory = WorkDirectory;
            Manager = Connect();
        }

        public string ConfigPath => Path.Combine(WorkDirectory, "PELTETIX.API.CONFIG");

        public DatabaseManager Connect() => new DatabaseManager(DatabaseTypes.DATABASE, Path.Combine(WorkDirectory, "norveza.log"));

        public void Dispose()
        {
            Manager.dataBase?.Close();
            Environment.CurrentDirectory = previousDirectory;
            Server.Dispose();
            Directory.Delete(root, true);
        }
    }
}
