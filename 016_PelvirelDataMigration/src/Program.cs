using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Migration.Logging;
using Pelvirel.Data.Migration.MetaTest;
using Pelvirel.Data.Postgres;

namespace Pelvirel.Data.Migration;

/// <summary>
/// Moves a database from Advantage to PostgreSQL in two steps:
///   export &lt;ads data path&gt; &lt;csv folder&gt; [-test] [-table:NAME]... [-filter:TABLE,expression]...
///          [-pkeystart:TABLE,value]... [-batchsize:N]
///   import &lt;csv folder&gt; &lt;database&gt; [-test | -meta:&lt;folder holding Bin&gt;] [-table:NAME]... [-server:HOST]
///          [-port:N] [-user:NAME] [-password:PASSWORD] [-remote] [-skipindexes] [-limitbatches:N]
/// The tables are those of the meta model (MetaTest's TestDatabase with -test, else the one read from the
/// Bin folder of the data path or of -meta) that have an ADT file to export or CSV batches to import.
/// </summary>
internal static class Program
{
    /// <summary>
    /// Test mode: the meta model is MetaTest's TestDatabase and every batch holds at most 100 rows.
    /// </summary>
    public static bool Test { get; private set; }

    private static int errors;

    /// <summary>
    /// Reports an error and lets the run go on; the run ends with exit code 1.
    /// </summary>
    public static void HandleError(string message)
    {
        errors++;
        Trace.WriteLine(message);
    }

    public static int Main(string[] args)
    {
        Trace.Listeners.Add(new LogTraceListener());
        Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
        Trace.AutoFlush = true;
        DisableConsoleQuickEdit.Go();
        // The tool has no host: the meta database of a Bin folder is built by the dictionary's builder
        MetaDatabaseFactory.SetMetaDatabaseBuilder(new PelvirelMetaDatabaseBuilder());

        var positional = args.Where(a => !a.StartsWith("-")).ToArray();
        var options = args.Where(a => a.StartsWith("-")).Select(a => a.Substring(1).Split(new[] { ':' }, 2))
            .Select(p => (Name: p[0].ToLowerInvariant(), Value: p.Length > 1 ? p[1] : null)).ToList();
        string Option(string name) => options.LastOrDefault(o => o.Name == name).Value;
        IEnumerable<string> Options(string name) => options.Where(o => o.Name == name).Select(o => o.Value);
        Test = options.Any(o => o.Name == "test");

        if (positional.Length != 3 || (positional[0] != "export" && positional[0] != "import"))
        {
            Console.WriteLine("Usage: Pelvirel.Data.Migration export <ads data path> <csv folder> [-test] [-table:NAME]... [-filter:TABLE,expression]... [-pkeystart:TABLE,value]... [-batchsize:N]");
            Console.WriteLine("       Pelvirel.Data.Migration import <csv folder> <database> [-test | -meta:<folder holding Bin>] [-table:NAME]... [-server:HOST] [-port:N] [-user:NAME] [-password:PASSWORD] [-remote] [-skipindexes] [-limitbatches:N]");
            return 2;
        }

        try
        {
            var tableNames = Options("table").ToList();
            if (positional[0] == "export")
            {
                var filters = new TableRecordFilters();
                foreach (var arg in Options("filter"))
                    filters.AddFromArgument(arg);
                var pkeyStarts = new TablePkeyStartValues();
                foreach (var arg in Options("pkeystart"))
                    pkeyStarts.AddFromArgument(arg);
                var batchSize = Option("batchsize");
                Export(positional[1], positional[2], tableNames, filters, pkeyStarts, batchSize is null ? null : FString.ToInt(batchSize));
            }
            else
            {
                var port = Option("port");
                var info = new DatabaseConnectionInfo
                {
                    Server = Option("server") ?? "localhost",
                    Port = port is null ? DatabaseConnectionInfo.DefaultPostgresPort : FString.ToInt(port),
                    Database = positional[2].ToLowerInvariant(),
                    UserId = Option("user") ?? "postgres",
                    Password = Option("password") ?? DbConnection.GetBriwenPassword(),
                    Postgres = true,
                };
                var limitBatches = Option("limitbatches");
                Import(positional[1], info, Option("meta"), tableNames, options.Any(o => o.Name == "remote"),
                    options.Any(o => o.Name == "skipindexes"), limitBatches is null ? int.MaxValue : FString.ToInt(limitBatches));
            }
        }
        catch (Exception ex)
        {
            HandleError(ex.ToString());
        }

        Trace.WriteLine(errors == 0 ? "Done." : $"Done with {errors} error(s).");
        Trace.Flush();
        return errors == 0 ? 0 : 1;
    }

    private static Database ReadMeta(string dataAdtPath)
        => Test ? new TestDatabase() : MetaDatabaseReader.Read(dataAdtPath);

    /// <summary>
    /// The meta tables to move: those named with -table, else all of them, that have a file found by fileOf.
    /// </summary>
    internal static List<(Table Table, string File)> SelectTables(Database meta, List<string> tableNames, Func<Table, string> fileOf)
        => meta.Public.Tables.GetAll()
            .Where(t => tableNames.Count == 0 || tableNames.Any(n => n.Equals(t.Name, StringComparison.OrdinalIgnoreCase)))
            .Select(t => (Table: t, File: fileOf(t)))
            .Where(t => t.File != null)
            .ToList();

    /// <summary>The number of batch files csvFilenameBase_1.csv, _2.csv, … in a row.</summary>
    internal static int CountBatches(string csvFilenameBase)
    {
        var batches = 0;
        while (File.Exists($"{csvFilenameBase}_{batches + 1}.csv"))
            batches++;
        return batches;
    }

    private static void Export(string dataPath, string csvFolder, List<string> tableNames, TableRecordFilters filters, TablePkeyStartValues pkeyStarts, int? batchSize)
    {
        Directory.CreateDirectory(csvFolder);
        var meta = ReadMeta(dataPath);
        var adtFiles = Directory.EnumerateFiles(dataPath).Where(f => Path.GetExtension(f).Equals(".adt", StringComparison.OrdinalIgnoreCase))
            .ToLookup(f => Path.GetFileNameWithoutExtension(f), StringComparer.OrdinalIgnoreCase);
        var tables = SelectTables(meta, tableNames, t => adtFiles[t.Name].FirstOrDefault());

        var connection = DbConnection.CreateLocal(dataPath);
        foreach (var (metaTable, file) in tables)
        {
            Trace.WriteLine($"Exporting {metaTable.Name}...");
            try
            {
                var table = connection.OpenTable(file);
                var filter = filters.Get(metaTable.Name);
                if (filter != null)
                    table.SetFilter(filter.Filter);
                table.GoTop();

                var exporter = new AdsTableExporter(connection, metaTable, table, Path.Combine(csvFolder, metaTable.Name));
                if (batchSize.HasValue)
                    exporter.BatchSize = batchSize.Value;

                // -1: exported completely by an earlier run; else the batches of an earlier run kept.
                var progress = exporter.GetBatchProgress();
                if (progress >= 0)
                {
                    exporter.Start();
                    var pkeyStart = pkeyStarts.Get(metaTable.Name);
                    if (progress > 0 || pkeyStart != null)
                        exporter.SetStartBatch(progress, pkeyStart?.Start ?? 0);
                    while (exporter.HasBatch())
                        Trace.WriteLine(exporter.WriteBatch());
                    exporter.End();
                }

                table.Close();
            }
            catch (Exception ex)
            {
                HandleError($"Error exporting table '{metaTable.Name}': {ex.Message}");
            }
        }

        Trace.WriteLine("Exporting settings...");
        new AdsIniExporter(connection, dataPath, csvFolder).Export();

        // The views live in the data dictionary: free tables have none.
        if (Directory.EnumerateFiles(dataPath).Any(f => Path.GetExtension(f).Equals(".add", StringComparison.OrdinalIgnoreCase)))
        {
            Trace.WriteLine("Exporting views...");
            new AdsViewExporter(connection, dataPath, csvFolder).Export();
        }
        connection.Close();
    }

    private static void Import(string csvFolder, DatabaseConnectionInfo info, string metaPath, List<string> tableNames, bool remote, bool skipIndexes, int limitBatches)
    {
        var admin = PostgresDbConnection.CreateAdminConnection(info, info.Password);
        admin.Open();
        var create = !PostgresDbFunctions.ExistsDatabase(admin, info.Database);
        if (create)
        {
            Trace.WriteLine($"Creating database {info.Database}...");
            PostgresDbFunctions.CreateDatabase(admin, info.Database);
        }
        admin.Close();

        var meta = ReadMeta(metaPath);
        meta.Info = info;
        var tables = SelectTables(meta, tableNames, t => File.Exists(Path.Combine(csvFolder, t.Name + "_1.csv")) ? Path.Combine(csvFolder, t.Name) : null);

        var connection = new PostgresDbConnection(meta, info.UserId, info.Password);
        connection.Open();
        // A new database gets the schemas and functions every database has (fhisbak, triggers, locks).
        if (create)
            PostgresDbFunctions.InsertDefaultFunctions(connection);
        var index = 0;
        foreach (var (metaTable, csvFilenameBase) in tables)
        {
            var importer = new PostgresTableImporter
            {
                MetaTable = metaTable,
                Connection = connection,
                TableName = metaTable.Name,
                CsvFilenameBase = csvFilenameBase,
                TableIndex = ++index,
                TotalTables = tables.Count,
                TotalBatches = CountBatches(csvFilenameBase),
                LimitBatches = limitBatches,
                RemoteServer = remote,
                SkipCreateIndexes = skipIndexes,
            };
            try
            {
                if (!importer.Import())
                    HandleError($"Table '{metaTable.Name}' was not imported completely.");
            }
            catch (ImportException ex)
            {
                HandleError(ex.Message);
            }
        }
        connection.Close();
    }
}
