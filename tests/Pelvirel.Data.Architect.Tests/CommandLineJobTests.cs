using System;
using System.IO;
using System.IO.Compression;
using Npgsql;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// --newdb and --importdebugdb run as the program is started, on a data folder whose postgres.txt
    /// names the test PostgreSQL cluster (PELVIREL_TEST_PGHOST / _PGPORT / _PGPASSWORD). The import
    /// reads the meta database from the Backoffice.zip Program names on a file server; that is this
    /// machine: under MONO_IOMAP=all the UNC path is BackofficeZip, which the test fills with the
    /// built libraries and an empty FSSYSTEM.DBF, and leaves there.
    /// </summary>
    public class CommandLineJobTests : IDisposable
    {
        private readonly string name = "architect_newdb_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string folder;
        private const string BackofficeZip = "/fileserver.example/updates/binzip_dotnet_postgres/Latest/Backoffice.zip";

        public CommandLineJobTests()
        {
            folder = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "postgres.txt"), TestDatabase.Server);
        }

        private object Scalar(string sql, string database = "postgres")
        {
            using var connection = new NpgsqlConnection(TestDatabase.Server + ";Database=" + database);
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            command.Parameters.AddWithValue("name", name);
            return command.ExecuteScalar();
        }

        public void Dispose()
        {
            NpgsqlConnection.ClearAllPools();
            Scalar($"DROP DATABASE IF EXISTS {name} WITH (FORCE)");
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Newdb_creates_the_database_of_the_data_path_and_importdebugdb_loads_a_csv_folder_into_it()
        {
            var backoffice = Path.Combine(folder, "Backoffice");
            var csv = Path.Combine(folder, "csv");
            Directory.CreateDirectory(Path.Combine(backoffice, "Bin"));
            Directory.CreateDirectory(csv);
            var here = ProgramStartTests.Bin;
            foreach (var file in new[] { "Pelvirel.Dictionary.dll", "Pelvirel AdsServer Library.dll", "Pelvirel Library.dll" })
                File.Copy(Path.Combine(here, file), Path.Combine(backoffice, "Bin", file));
            File.Copy(Path.Combine(here, "Pelvirel.Data.dll"), Path.Combine(backoffice, "Bin", "Pelvirel.Data.Common.dll"));
            AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
            IniFileSpec.CreateNewIniFile(Path.Combine(backoffice, "FSSYSTEM.DBF"), DbConnection.CreateLocal(backoffice));
            Directory.CreateDirectory(Path.GetDirectoryName(BackofficeZip));
            File.Delete(BackofficeZip);
            ZipFile.CreateFromDirectory(backoffice, BackofficeZip);
            File.WriteAllText(Path.Combine(csv, "KOSTTYPE_1.csv"), "_pkey,_version,typeid,omschr\n1,1,1,\"Huur\"\n2,2,2,\"Energie\"\n");

            var output = ProgramStartTests.Run("--newdb", "--displayname", name, "--datapath", "\"" + folder + "\"",
                "--importdebugdb", "--csvFolder", "\"" + csv + "\"", "--threads", "1");

            Assert.True(Scalar("SELECT count(*) FROM pg_database WHERE datname = @name") is 1L, output);
            Assert.Contains("Import done: 1 tables imported, 0 failed.", output);
            Assert.True(Scalar("SELECT count(*) FROM kosttype WHERE omschr IN ('Huur', 'Energie')", name) is 2L, output);
        }
    }
}
