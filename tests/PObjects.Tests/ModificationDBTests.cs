/*
 * Tests a database update on a fresh SQL CE file whose Settings table holds the stored update
 * version 30. A successful update runs its commands in order and raises the version. A failing one
 * must throw, and both the column added by the earlier command and the version must stay as they
 * were.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using PObjects.CommonClass;
using PObjects.ModificationDB;
using PObjects.ModificationDB.SQLCommand;
using Xunit;

namespace PObjects.Tests
{
    public class ModificationDBTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
        private readonly SqlCeConnection connection;

        public ModificationDBTests()
        {
            string connectionString = "Data Source=" + file + ";Max Database Size=4000;";
            new SqlCeEngine(connectionString).CreateDatabase();
            // One connection stays open for each test and is passed to Execute. Dispose closes it
            // before deleting the file.
            connection = new SqlCeConnection(connectionString);
            connection.Open();
            Run("CREATE TABLE [Settings] ([Group] NVARCHAR(100), [Name] NVARCHAR(100), [Value] NVARCHAR(100))");
            Run("INSERT INTO [Settings] ([Group], [Name], [Value]) VALUES ('GlobalConst', 'Версия обновлений', '30')");
        }

        public void Dispose()
        {
            connection.Dispose();
            File.Delete(file);
        }

        /// <summary>
        /// ExecuteScalar gives the first column of the first row, or null when there is none, as
        /// for statements that return no rows.
        /// </summary>
        private object Run(string sql)
        {
            using (SqlCeCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        private object StoredVersion()
        {
            return Run("SELECT [Value] FROM [Settings] WHERE [Group]='GlobalConst' AND [Name]='Версия обновлений'");
        }

        [Fact]
        public void ExecuteRunsTheCommandsAndRaisesTheStoredVersion()
        {
            var update = new ModifDB_Ver(31);
            update.addCommand(new Command_AddColumn("Settings", "[Note]", "NVARCHAR(500)", false, ""));
            update.addCommand(new Command_SQLCommand("UPDATE [Settings] SET [Note] = 'готово'"));

            update.Execute(connection);

            // The version is stored as text, so it is compared with "31" as a string.
            Assert.Equal("31", StoredVersion());
            Assert.Equal("готово", Run("SELECT [Note] FROM [Settings]"));
        }

        [Fact]
        public void AFailingCommandThrowsAndLeavesTablesAndVersionAsTheyWere()
        {
            var update = new ModifDB_Ver(31);
            update.addCommand(new Command_AddColumn("Settings", "[Note]", "NVARCHAR(500)", false, ""));
            update.addCommand(new Command_SQLCommand("ALTER TABLE [Settings] ALTER COLUMN [Value] NVARCHAR(2000);"));

            var error = Assert.Throws<ExceptionPObject>(() => update.Execute(connection));

            // The message names the failing command by its place, the second, and the update by
            // its number.
            Assert.Contains("№ 2 из обновления № 31", error.Message);
            Assert.Equal("30", StoredVersion());
            // The Note column added by the first command is gone, so querying it fails.
            Assert.Throws<SqlCeException>(() => Run("SELECT [Note] FROM [Settings]"));
        }
    }
}
