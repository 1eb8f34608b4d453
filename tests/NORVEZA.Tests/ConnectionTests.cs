/*
 * Checks that a DatabaseManager's connection depends on the password stored in the config file. It
 * also checks that a manager that fails to connect reports status 1, and that its database calls
 * then return null or -1. Each test builds a PeltetixRun, which starts the server, writes the
 * config and connects. The test then calls Connect again after changing the password, the file, or
 * both.
 */
using System.IO;
using Xunit;

namespace NORVEZA.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ChangedPasswordIsNeededByTheNextConnection()
        {
            using var run = new PeltetixRun();
            // Changing the server password returns 0. The config file still holds the old
            // encrypted password, so a new manager fails with status 1.
            Assert.Equal(0, run.Manager.dataBase.ChangePELTETIXPassword(PeltetixRun.User, "New'Pass-1"));
            Assert.Equal(1, run.Connect().DBManagerStatus);

            string config = File.ReadAllText(run.ConfigPath);
            string key = run.Manager.dataBase.EncryptionString;
            // The config holds the password encrypted with the database's EncryptionString key.
            // The old ciphertext is replaced by the new one in the text, which only matches if
            // EncryptString gives the same text for the same key and input.
            File.WriteAllText(run.ConfigPath, config.Replace(PasswordEncryption.EncryptString(key, PeltetixRun.Password),
                                                             PasswordEncryption.EncryptString(key, "New'Pass-1")));
            DatabaseManager next = run.Connect();
            Assert.Equal(0, next.DBManagerStatus);
            Assert.Equal(0, next.orderManager.GetOrdersCount(next));
            next.dataBase.Close();
        }

        [Fact]
        public void WrongPasswordOrMissingConfigurationFailsTheManager()
        {
            using (var run = new PeltetixRun(serverPassword: "other"))
            {
                Assert.Equal(1, run.Manager.DBManagerStatus);
                Assert.Null(run.Manager.orderManager);
                Database unopened = run.Manager.dataBase;
                Assert.Null(unopened.Select("SELECT * FROM Orders", null, System.Data.CommandType.Text));
                Assert.Equal(-1, unopened.ExecuteScaler("SELECT COUNT(*) FROM Orders", null, System.Data.CommandType.Text));
                Assert.Equal(-1, unopened.Execute("DELETE FROM Orders", null, System.Data.CommandType.Text));
                File.Delete(run.ConfigPath);
                Assert.Equal(1, run.Connect().DBManagerStatus);
            }
        }
    }
}
