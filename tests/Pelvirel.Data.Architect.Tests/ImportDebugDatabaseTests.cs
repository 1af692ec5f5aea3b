using System;
using System.IO;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Meta;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    public class OrdersMetaDatabaseBuilder : IMetaDatabaseBuilder
    {
        public Pelvirel.Data.Meta.Database BuildMetaDatabase(MetaDatabaseOptions options) => new OrdersDatabase();
    }

    /// <summary>
    /// --importdebugdb's import as Program runs it: a CSV folder loaded into the database of the
    /// data path, the meta database read from a bin folder holding the built libraries.
    /// </summary>
    public class ImportDebugDatabaseTests
    {
        [Fact]
        public void Csv_folder_is_imported_into_the_database_of_the_data_path()
        {
            AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
            MetaDatabaseFactory.SetMetaDatabaseBuilder(new OrdersMetaDatabaseBuilder());
            var work = Path.Combine(Path.GetTempPath(), "architect_import_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            var bin = Path.Combine(work, "Bin");
            var csv = Path.Combine(work, "csv");
            Directory.CreateDirectory(bin);
            Directory.CreateDirectory(csv);
            var here = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var file in new[] { "Pelvirel.Dictionary.dll", "Pelvirel AdsServer Library.dll", "Pelvirel Library.dll" })
                File.Copy(Path.Combine(here, file), Path.Combine(bin, file));
            File.Copy(Path.Combine(here, "Pelvirel.Data.dll"), Path.Combine(bin, "Pelvirel.Data.Common.dll"));
            // The settings ReadFrom reads beside Bin: an empty FSSYSTEM.DBF.
            IniFileSpec.CreateNewIniFile(Path.Combine(work, "FSSYSTEM.DBF"), DbConnection.CreateLocal(work));
            File.WriteAllText(Path.Combine(csv, "ORDERS_1.csv"), "name\n\"Roos\"\n\"Tulp\"\n");

            using var db = new TestDatabase();
            try
            {
                var database = new Model.Database { Connection = new Connection { DataPath = db.Model.Connection.DataPath, Postgres = true } };
                Windows.Forms.Main.ExecuteImportDebugDatabase(database,
                    new Windows.Forms.ImportDebugDatabaseInput { BinFolder = work, Threads = 1, ImportFolder = csv }, true);

                Assert.Equal(2L, db.Scalar("SELECT count(*) FROM orders WHERE name IN ('Roos', 'Tulp')"));
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
