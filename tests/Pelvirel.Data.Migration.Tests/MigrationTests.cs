/*
 * Drives the migration tool end to end as a separate dotnet process. Each test builds ADT tables
 * in a temporary data folder and runs the export command to write CSV batches. Where a database is
 * involved, it then runs the import command into a newly named PostgreSQL database and reads the
 * rows back with Npgsql. CsvValueTests checks the single-value CSV conversion that the export
 * writes, without starting a process. Server host, port and password come from the
 * PELVIREL_TEST_PG* environment variables, and a test's database is dropped in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Npgsql;
using Xunit;

namespace Pelvirel.Data.Migration.Tests;

public class MigrationTests
{
    /// <summary>
    /// Uses the variable only when it is set and non-empty; an unset or empty variable yields the
    /// fallback, so with nothing configured the tests go to a local server with the default
    /// password.
    /// </summary>
    private static string Env(string name, string fallback)
        => Environment.GetEnvironmentVariable(name) is { Length: > 0 } value ? value : fallback;

    /// <summary>
    /// Static readonly, so each value is read once when the class is first used; changing the
    /// variable later in the same process has no effect.
    /// </summary>
    private static readonly string Host = Env("PELVIREL_TEST_PGHOST", "127.0.0.1");
    private static readonly string Port = Env("PELVIREL_TEST_PGPORT", "5432");
    private static readonly string Password = Env("PELVIREL_TEST_PGPASSWORD", "postgres");

    /// <summary>
    /// Starts the tool as the README says: dotnet Pelvirel.Data.Migration.dll &lt;arguments&gt;.
    /// </summary>
    private static (int ExitCode, string Output) Run(string workFolder, params string[] args)
    {
        // Both streams are redirected so the tool's output can serve as the message of a failing
        // assertion; the tool runs in the test's temporary folder.
        var start = new ProcessStartInfo("dotnet") { WorkingDirectory = workFolder, RedirectStandardOutput = true, RedirectStandardError = true };
        // The tool assembly must sit in the test output folder and is dotnet's first argument;
        // ArgumentList quotes each entry on its own, so paths with spaces need no manual quoting.
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Pelvirel.Data.Migration.dll"));
        foreach (var arg in args)
            start.ArgumentList.Add(arg);
        using var process = Process.Start(start)!;
        // Standard error is drained asynchronously while standard output is read to its end on
        // this thread; reading both synchronously, one after the other, can block when the tool
        // fills the other pipe's buffer.
        var error = process.StandardError.ReadToEndAsync();
        // The combined text holds all of standard output before all of standard error, not
        // interleaved as printed; error.Result waits until the error stream is at its end.
        var output = process.StandardOutput.ReadToEnd() + error.Result;
        // Called after both streams are read, so ExitCode is available when it is returned.
        process.WaitForExit();
        return (process.ExitCode, output);
    }

    /// <summary>
    /// A managed ADT table of 150 rows goes to two CSV batches (test mode holds 100 rows a batch) and from
    /// them into a new PostgreSQL database, every row intact.
    /// </summary>
    [Fact]
    public void ExportsAdtTableToCsvBatchesAndImportsThemIntoNewDatabase()
    {
        // CreateTempSubdirectory adds a random suffix, so repeated or parallel runs never share
        // files; only data is created here, and the csv folder must be created by the export for
        // the later File.Exists checks to pass.
        var work = Directory.CreateTempSubdirectory("migration").FullName;
        var data = Path.Combine(work, "data");
        var csv = Path.Combine(work, "csv");
        Directory.CreateDirectory(data);

        // AppContext switches are process-wide: set here before DbConnection.CreateLocal, it stays
        // on for every later test in the same process.
        AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
        var local = DbConnection.CreateLocal(data);
        // The table file TEST.adt gives the CSV base name Test, as the asserted Test_2.csv shows.
        var table = local.CreateFreeTable(Path.Combine(data, "TEST.adt"),
            new[] { new AdsField("A", AdsFieldType.Integer, 4, 0), new AdsField("B", AdsFieldType.Integer, 4, 0) }, true);
        // Row i holds A = i and B = 10·i, so the import check can work out every expected value
        // from the row's position; each row is appended and committed on its own.
        for (var i = 1; i <= 150; i++)
        {
            table.Append();
            table.FieldPut("A", i);
            table.FieldPut("B", i * 10);
            table.Commit();
        }
        // Closed before Run, so the tool process reads a table that this process no longer holds
        // open.
        table.Close();

        // Batches are numbered from 1: with 150 rows and 100 per batch, Test_1.csv takes rows 1 to
        // 100 and Test_2.csv rows 101 to 150, so a Test_3.csv would mean a wrong split.
        var export = Run(work, "export", data, csv, "-test");
        // The tool's own output becomes the assertion message, so a failed export shows its
        // errors.
        Assert.True(export.ExitCode == 0, export.Output);
        Assert.True(File.Exists(Path.Combine(csv, "Test_2.csv")));
        Assert.False(File.Exists(Path.Combine(csv, "Test_3.csv")));

        // The GUID "N" format gives 32 lowercase hex digits without hyphens; the first 12 make a
        // name that is unique per run and a plain PostgreSQL identifier.
        var database = "migration_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        // No database is named here; each use appends one: the test database for reading, and
        // postgres for dropping, since a database cannot be dropped over a connection to itself.
        var admin = $"Host={Host};Port={Port};Username=postgres;Password={Password}";
        try
        {
            // -remote, -server, -port and -password point the import at the same server this test
            // reads from, and -test matches the mode the CSV files were exported in.
            var import = Run(work, "import", csv, database, "-test", "-remote", "-server:" + Host, "-port:" + Port, "-password:" + Password);
            Assert.True(import.ExitCode == 0, import.Output);

            using var pg = new NpgsqlConnection(admin + ";Database=" + database);
            pg.Open();
            // _pkey is read along with the exported columns; ordering by a puts the row with a = n
            // in the nth place.
            using var cmd = new NpgsqlCommand("select a, b, _pkey from test order by a", pg);
            using var reader = cmd.ExecuteReader();
            var rows = 0;
            while (reader.Read())
            {
                // rows is incremented before the checks, so it is the 1-based position: the 37th
                // row must hold a = 37, b = 370 and _pkey = 37, which means keys follow append
                // order.
                rows++;
                Assert.Equal(rows, Convert.ToInt32(reader.GetValue(0)));
                Assert.Equal(rows * 10, Convert.ToInt32(reader.GetValue(1)));
                Assert.Equal(rows, Convert.ToInt32(reader.GetValue(2)));
            }
            // The count catches missing rows, which the per-row checks cannot see because they
            // only look at rows that were returned.
            Assert.Equal(150, rows);
        }
        finally
        {
            // Closes Npgsql's pooled connections, including the one just used on the test
            // database, before that database is dropped.
            NpgsqlConnection.ClearAllPools();
            using var pg = new NpgsqlConnection(admin + ";Database=postgres");
            pg.Open();
            // WITH (FORCE) ends any other sessions still on the database, IF EXISTS keeps cleanup
            // from failing when the import never created it, and the name is double-quoted as an
            // identifier.
            using var drop = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{database}\" WITH (FORCE)", pg);
            drop.ExecuteNonQuery();
            // Recursive, so the data and csv folders go with every file in them.
            Directory.Delete(work, true);
        }
    }

    /// <summary>
    /// A _MODTIME column is exported under the name _timestamp, its values still read from _MODTIME.
    /// </summary>
    [Fact]
    public void ExportsModTimeColumnUnderTheNameTimestamp()
    {
        var work = Directory.CreateTempSubdirectory("migration_modtime").FullName;
        var data = Path.Combine(work, "data");
        var csv = Path.Combine(work, "csv");
        Directory.CreateDirectory(data);

        AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
        var local = DbConnection.CreateLocal(data);
        var table = local.CreateFreeTable(Path.Combine(data, "TEST.adt"),
            new[] { new AdsField("A", AdsFieldType.Integer, 4, 0), new AdsField("_MODTIME", AdsFieldType.TimeStamp, 8, 0) }, true);
        table.Append();
        table.FieldPut("A", 1);
        // The timestamp has whole seconds only, so the expected CSV text below can be matched
        // exactly.
        table.FieldPutTimestamp("_MODTIME", new DateTime(2026, 12, 14, 13, 5, 9));
        table.Commit();
        table.Close();

        try
        {
            // One row fits in the first test-mode batch, so all output lands in Test_1.csv.
            var export = Run(work, "export", data, csv, "-test");
            Assert.True(export.ExitCode == 0, export.Output);
            var lines = File.ReadAllLines(Path.Combine(csv, "Test_1.csv"));
            // The header must name the column _timestamp, preceded by a comma and followed by a
            // semicolon.
            Assert.Contains(",_timestamp;", lines[0]);
            // The timestamp is the last value of the first data line, written as year-month-day
            // hour:minute:second with no fraction and no offset.
            Assert.Equal("1,1,1,2026-12-14 13:05:09", lines[1]);
        }
        finally
        {
            Directory.Delete(work, true);
        }
    }

    /// <summary>
    /// The tool without -test: the meta database is read from a real meta folder (a Bin folder with the
    /// built Pelvirel.Dictionary.dll beside FSSYSTEM.DBF), on export from the data folder and on import from
    /// -meta.
    /// </summary>
    [Fact]
    public void ExportsAndImportsTheTablesOfTheMetaFolder()
    {
        var work = Directory.CreateTempSubdirectory("migration_meta").FullName;
        var data = Path.Combine(work, "data");
        var csv = Path.Combine(work, "csv");
        // Only Bin is created inside data; the three libraries are then copied into it from the
        // test output folder.
        Directory.CreateDirectory(Path.Combine(data, "Bin"));
        foreach (var file in new[] { "Pelvirel.Dictionary.dll", "Pelvirel AdsServer Library.dll", "Pelvirel Library.dll" })
            File.Copy(Path.Combine(AppContext.BaseDirectory, file), Path.Combine(data, "Bin", file));
        // Pelvirel.Data.dll goes into Bin under a different file name, Pelvirel.Data.Common.dll.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "Pelvirel.Data.dll"), Path.Combine(data, "Bin", "Pelvirel.Data.Common.dll"));

        AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
        var local = DbConnection.CreateLocal(data);
        // FSSYSTEM.DBF is created through the local connection in the data folder, next to Bin.
        IniFileSpec.CreateNewIniFile(Path.Combine(data, "FSSYSTEM.DBF"), local);
        var table = local.CreateFreeTable(Path.Combine(data, "KOSTTYPE.adt"),
            new[] { new AdsField("TYPEID", AdsFieldType.Integer, 4, 0), new AdsField("OMSCHR", AdsFieldType.String, 50, 0) }, true);
        var names = new[] { "Huur", "Energie", "Onderhoud" };
        // TYPEID runs from 1 to 3, with the names in array order.
        for (var i = 0; i < names.Length; i++)
        {
            table.Append();
            table.FieldPut("TYPEID", i + 1);
            table.FieldPut("OMSCHR", names[i]);
            table.Commit();
        }
        table.Close();

        var database = "migration_meta_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        var admin = $"Host={Host};Port={Port};Username=postgres;Password={Password}";
        try
        {
            // Without -test, the export gets only the data and csv folders.
            var export = Run(work, "export", data, csv);
            Assert.True(export.ExitCode == 0, export.Output);
            // -meta points the import at the same data folder the export read; there is no -test
            // here either.
            var import = Run(work, "import", csv, database, "-meta:" + data, "-remote", "-server:" + Host, "-port:" + Port, "-password:" + Password);
            Assert.True(import.ExitCode == 0, import.Output);

            using var pg = new NpgsqlConnection(admin + ";Database=" + database);
            pg.Open();
            using var cmd = new NpgsqlCommand("select typeid, omschr from kosttype order by typeid", pg);
            using var reader = cmd.ExecuteReader();
            var rows = new List<string>();
            while (reader.Read())
                rows.Add(reader.GetValue(0) + " " + reader.GetString(1).TrimEnd());
            // Comparing whole lists checks count, order and values in one assertion.
            Assert.Equal(new[] { "1 Huur", "2 Energie", "3 Onderhoud" }, rows);
        }
        finally
        {
            NpgsqlConnection.ClearAllPools();
            using var pg = new NpgsqlConnection(admin + ";Database=postgres");
            pg.Open();
            using var drop = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{database}\" WITH (FORCE)", pg);
            drop.ExecuteNonQuery();
            Directory.Delete(work, true);
        }
    }
}

public class CsvValueTests
{
    /// <summary>
    /// The CSV values PostgreSQL's COPY reads back: NULL stays empty and unquoted, strings are trimmed, lose
    /// NUL characters and double their quotes, so an empty string stays distinct from NULL.
    /// </summary>
    [Fact]
    public void ValueToCsvString_WritesValuesInPostgresCsvForm()
    {
        // Every case uses a field of width 10 with 2 decimals and passes null for the last two
        // arguments, so only the type and the value vary.
        string Csv(AdsFieldType type, object value) => AdsTableExporter.ValueToCsvString(new AdsField("F", type, 10, 2), value, null, null);

        // A null becomes an empty unquoted value, which COPY in CSV mode reads as NULL.
        Assert.Equal("", Csv(AdsFieldType.String, null));
        // Whitespace alone trims to an empty string, which is quoted so that COPY reads it as an
        // empty string and not as NULL.
        Assert.Equal("\"\"", Csv(AdsFieldType.String, "   "));
        // Removing the NUL and the outer spaces leaves ab"c; doubling the quote gives ab""c, which
        // is then wrapped in quotes. CIString goes the same way as String.
        Assert.Equal("\"ab\"\"c\"", Csv(AdsFieldType.CIString, "  ab\"c\0 "));
        // Logical values use PostgreSQL's boolean literals t and f.
        Assert.Equal("t", Csv(AdsFieldType.Logical, true));
        Assert.Equal("f", Csv(AdsFieldType.Logical, false));
        // A Date field drops the time of day.
        Assert.Equal("2026-12-14", Csv(AdsFieldType.Date, new DateTime(2026, 12, 14, 13, 5, 0)));
        // Only whole seconds are kept: the 120 milliseconds do not appear.
        Assert.Equal("2026-12-14 13:05:09", Csv(AdsFieldType.Timestamp, new DateTime(2026, 12, 14, 13, 5, 9, 120)));
        // Unlike the timestamp above, DateTime.MinValue is written with a +00 offset.
        Assert.Equal("0001-01-01 00:00:00+00", Csv(AdsFieldType.Timestamp, DateTime.MinValue));
        // A point is the decimal separator, and no trailing zeros are added even though the field
        // has 2 decimals.
        Assert.Equal("1234.5", Csv(AdsFieldType.Double, 1234.5));
        // Bytes take PostgreSQL's bytea hex form: \x followed by two lowercase hex digits per
        // byte, so 0x0a gives 0a and 0xff gives ff.
        Assert.Equal("\\x0aff", Csv(AdsFieldType.Binary, new byte[] { 0x0a, 0xff }));
    }
}
