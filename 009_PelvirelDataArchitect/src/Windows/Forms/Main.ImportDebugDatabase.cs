using System.Diagnostics;
using System.IO.Compression;
using Pelvirel.Data.Migration;
using Pelvirel.Data.Postgres;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    using Database = Pelvirel.Data.Architect.Model.Database;

    internal partial class Main
    {
        /// <summary>
        /// Loads a folder of CSV exports (TABLE_1.csv, TABLE_2.csv, …) into the PostgreSQL
        /// database of <paramref name="database"/>'s data path with the migration's table importer.
        /// The tables are those of the backoffice meta model read from dto.BinFolder: a folder
        /// holding Bin\Pelvirel.Dictionary.dll, or a .zip of one. From the console
        /// (<paramref name="console"/>) progress goes to the trace output; otherwise a wait window
        /// shows while it runs and a message tells the result.
        /// </summary>
        internal static void ExecuteImportDebugDatabase(Database database, ImportDebugDatabaseInput dto, bool console)
        {
            var importFolder = dto.ImportFolder;
            var binFolder = dto.BinFolder;
            var threads = Math.Max(1, dto.Threads);
            var tableFilter = (dto.TableFilter ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries)
                .Select(t => t.Trim()).Where(t => t.Length > 0).ToList();
            var remote = dto.RemoteServer;

            int failed = 0, imported = 0;
            void run()
            {
                var metaDatabase = MetaDatabaseReader.Read(GetBinFolder(binFolder));

                var info = database.Connection.DbConnInfo;
                info.UserId ??= "postgres";
                info.Password ??= DbConnection.GetBriwenPassword();
                metaDatabase.Info = info;

                var tables = Pelvirel.Data.Migration.Program.SelectTables(metaDatabase, tableFilter,
                    t => File.Exists(Path.Combine(importFolder, t.Name + "_1.csv")) ? Path.Combine(importFolder, t.Name) : null);
                Trace.WriteLine($"Importing {tables.Count} tables from '{importFolder}' with {threads} threads.");

                int index = 0;
                PostgresTableImporter.TablesCompleted = 0;
                Parallel.ForEach(tables, new ParallelOptions { MaxDegreeOfParallelism = threads }, selected =>
                {
                    var (table, csvFilenameBase) = selected;
                    var connection = new PostgresDbConnection(metaDatabase, info.UserId, info.Password);
                    connection.Open();
                    try
                    {
                        var importer = new PostgresTableImporter
                        {
                            MetaTable = table,
                            Connection = connection,
                            TableName = table.Name,
                            CsvFilenameBase = csvFilenameBase,
                            TableIndex = Interlocked.Increment(ref index),
                            TotalTables = tables.Count,
                            TotalBatches = Pelvirel.Data.Migration.Program.CountBatches(csvFilenameBase),
                            RemoteServer = remote,
                        };
                        if (importer.Import())
                            Interlocked.Increment(ref imported);
                        else
                            Interlocked.Increment(ref failed);
                    }
                    catch (Exception ex)
                    {
                        Interlocked.Increment(ref failed);
                        Trace.WriteLine($"{table.Name}: {ex.Message}");
                    }
                    finally
                    {
                        connection.Close();
                        Interlocked.Increment(ref PostgresTableImporter.TablesCompleted);
                    }
                });
            }

            if (console)
            {
                run();
                Trace.WriteLine($"Import done: {imported} tables imported, {failed} failed.");
                return;
            }

            // Awaited, not waited for: Wait.Show goes on on this (the window's) thread. A failure is
            // kept out of the wait window, so that it closes, and then goes to the program's error
            // window: an async void's own exception reaches no handler under Mono.
            async void showResult()
            {
                Exception error = null;
                await Wait.Show(Instance, () => { try { run(); } catch (Exception ex) { error = ex; } });
                if (error != null)
                    System.Windows.Forms.Application.OnThreadException(error);
                else
                    MessageBox.Show(Instance, $"{imported} tables imported, {failed} failed.", "Import debug database", MessageBoxButtons.OK, failed == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            showResult();
        }

        /// <summary>
        /// The folder holding Bin\: <paramref name="binFolder"/> itself, or a .zip of it unpacked
        /// to a temporary folder (a zip holding only the Bin files gets a Bin folder made).
        /// </summary>
        private static string GetBinFolder(string binFolder)
        {
            if (!binFolder.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                return binFolder;

            var folder = Path.Combine(Path.GetTempPath(), "Pelvirel.Data.Architect", Path.GetFileNameWithoutExtension(binFolder));
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            ZipFile.ExtractToDirectory(binFolder, folder);
            if (!Directory.Exists(Path.Combine(folder, "Bin")))
            {
                var bin = Path.Combine(folder, "Bin");
                Directory.CreateDirectory(bin);
                foreach (var file in Directory.GetFiles(folder))
                    File.Move(file, Path.Combine(bin, Path.GetFileName(file)));
            }
            return folder;
        }
    }
}
