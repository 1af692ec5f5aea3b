using System;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// --importdebugdb run as the program is started: a CSV folder loaded into the database of the
    /// data path, the meta database read from the Backoffice.zip Program names. Its file server is
    /// this machine: under MONO_IOMAP=all the UNC path is
    /// /fileserver.example/updates/binzip_dotnet_postgres/Latest/Backoffice.zip, which this test fills
    /// with the built libraries and an empty FSSYSTEM.DBF, and leaves there.
    /// </summary>
    public class ImportDebugDatabaseTests
    {
        private const string BackofficeZip = "/fileserver.example/updates/binzip_dotnet_postgres/Latest/Backoffice.zip";

        [Fact]
        public void Importdebugdb_loads_a_csv_folder_into_the_database_of_the_data_path()
        {
            var work = Path.Combine(Path.GetTempPath(), "architect_import_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            var backoffice = Path.Combine(work, "Backoffice");
            var csv = Path.Combine(work, "csv");
            Directory.CreateDirectory(Path.Combine(backoffice, "Bin"));
            Directory.CreateDirectory(csv);
            var here = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var file in new[] { "Pelvirel.Dictionary.dll", "Pelvirel AdsServer Library.dll", "Pelvirel Library.dll" })
                File.Copy(Path.Combine(here, file), Path.Combine(backoffice, "Bin", file));
            File.Copy(Path.Combine(here, "Pelvirel.Data.dll"), Path.Combine(backoffice, "Bin", "Pelvirel.Data.Common.dll"));
            AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
            IniFileSpec.CreateNewIniFile(Path.Combine(backoffice, "FSSYSTEM.DBF"), DbConnection.CreateLocal(backoffice));
            Directory.CreateDirectory(Path.GetDirectoryName(BackofficeZip));
            File.Delete(BackofficeZip);
            ZipFile.CreateFromDirectory(backoffice, BackofficeZip);
            File.WriteAllText(Path.Combine(csv, "KOSTTYPE_1.csv"), "typeid,omschr\n1,\"Huur\"\n2,\"Energie\"\n");

            using var db = new TestDatabase();
            try
            {
                var output = ProgramStartTests.Run("--importdebugdb", "--datapath", "\"" + db.Model.Connection.DataPath + "\"",
                    "--csvFolder", "\"" + csv + "\"", "--threads", "1");

                Assert.True(db.Scalar("SELECT count(*) FROM kosttype WHERE omschr IN ('Huur', 'Energie')") is 2L, output);
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
