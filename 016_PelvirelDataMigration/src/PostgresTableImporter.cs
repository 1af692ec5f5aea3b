/*
 * Imports one table's data into PostgreSQL from numbered CSV batch files named CsvFilenameBase
 * plus "_1.csv", "_2.csv" and so on, reading them in order until one is missing. The caller sets
 * the properties and then calls Import, which creates a raw table if none exists, makes sure the
 * FHISBAK table exists, loads the row batches and then any blob batches, and marks each committed
 * file with an empty ".imported" file. Only when every batch succeeds does it finish the table:
 * initialization, indexes, triggers and vacuum for a table created in this run, or a primary-key
 * sequence reset for one that already existed. The static TablesCompleted count is shared by all
 * instances and shows in every log line.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace Pelvirel.Data.Migration;

internal class PostgresTableImporter
{
  public Table MetaTable { get; set; }
  public PostgresDbConnection Connection { get; set; }
  public string TableName { get; set; }      // as in ADT
  public string CsvFilenameBase { get; set; }
  public int TableIndex { get; set; }
  public int TotalTables { get; set; }
  public int TotalBatches { get; set; }
  /// <summary>
  /// Batches stop while the counter is still below this value, so LimitBatches = 3 loads only
  /// batches 1 and 2.
  /// </summary>
  public int LimitBatches { get; set; } = Int32.MaxValue;
  /// <summary>
  /// When true, batches are sent through the stdin-based populate call, and the not-null field list
  /// below is not built.
  /// </summary>
  public bool RemoteServer { get; set; } = false;

  // Toegevoegd i.v.m. geheugenproblemen.
  public bool SkipCreateIndexes = false;

  // At the moment of no concurrency, total tables completed.
  public static int TablesCompleted;

  private void Log(string message)
  {
    Trace.WriteLine($"({DateTime.Now}) " +
                    $"|{TablesCompleted} tables completed| " +
                    $"[{TableName} {TableIndex}/{TotalTables}] {message}");
  }


  /// <summary>
  /// Does nothing for tables flagged as having no FHISBAK table; otherwise looks for the lowercased
  /// table name in schema "fhisbak" and creates it through CreateTable with the flag set to true.
  /// </summary>
  private void EnsureFhisbakTableExists(Table metaTable)
  {
    // Verify that for this table a FHISBAK table exists.

    if (metaTable.HasNoFhisbakTable())
      return;

    if (!PostgresDbFunctions.ExistsTable(Connection,
        "fhisbak", metaTable.Name.ToLowerInvariant()))
    {
      Log("Start Create FHISBAK table");
      PostgresDbFunctions.CreateTable(Connection, metaTable,
        true);
      Log("End Create FHISBAK table");
    }
  }


  public bool Import()
  {
    var result = true;

    // The IsMod flag comes from a case-insensitive "_mod" suffix on the table name, and the five
    // bookkeeping fields are then marked as well.
    MetaTable.IsMod = MetaTable.Name.EndsWith("_mod",
      StringComparison.InvariantCultureIgnoreCase);
    if (MetaTable.IsMod)
    {
      MetaTable.GetField("_autoinc")!.IsMod = true;
      MetaTable.GetField("_create")!.IsMod = true;
      MetaTable.GetField("_sent")!.IsMod = true;
      MetaTable.GetField("_appid")!.IsMod = true;
      MetaTable.GetField("_event")!.IsMod = true;
    }

    var hasExternalFields = MetaTable.HasExternalFields();

    var stopwatch = new Stopwatch();

    try
    {
      stopwatch.Restart();

      // This is decided before any creation, and the same value later gates the index, trigger and
      // vacuum steps.
      var createTable = !PostgresDbFunctions.ExistsTable(Connection,
        "public", MetaTable.Name.ToLowerInvariant());

      if (createTable)
      {
        // Raw table to facilitate fast populating.

        Log("Start CreateTableForPopulating");
        PostgresDbFunctions.CreateTableForPopulating(Connection, MetaTable);
        stopwatch.Stop();
        Log($"End CreateTableForPopulating {stopwatch.Elapsed}");
      }

      Table? table = null;
      // The table is looked up in the connection's database model and may be absent; MetaTable
      // stands in wherever a table is required, but index and trigger creation need the model
      // table.
      if (Connection.Database.Public.Tables.Contains(TableName))
        table = Connection.Database.Public.Tables.Get(TableName);

      EnsureFhisbakTableExists(table ?? MetaTable);

      var batch = 1;
      var currentFilename = CsvFilenameBase + $"_{batch}.csv";
      stopwatch.Restart();
      Log("Start COPY FROM CSV");
      var oldPct = 0;
      while (File.Exists(currentFilename) &&
             batch < LimitBatches)
      {
        var commit = false;
        try
        {
          if (RemoteServer)
            PostgresDbFunctions.PopulateTableFromCsvUsingStdin(Connection,
              TableName, currentFilename);
          else
          {
            // Not-null fields of the model table, kept only when the CSV header names them;
            // without a model table the list stays null.
            IEnumerable<string>? fieldNames = table?.GetAllFields()
              .Where(f => f.NotNull).Select(f => f.NameLower);

            if (fieldNames != null)
            {
              // Only the header line is read, and each comma-separated cell keeps the part before
              // ';', so the cell "Code;x" matches field "code". An empty file makes First throw,
              // which the outer catch wraps.
              var csvFields = File.ReadLines(currentFilename)
                .First().Split(',');

              var csvFieldsLookup = csvFields
                .Select(c => c.Split(';')[0])
                .ToLookup(f => f.ToLowerInvariant().Trim());

              fieldNames = fieldNames.Where(nnf =>
                csvFieldsLookup.Contains(nnf.ToLowerInvariant()
                  .Trim()));
            }

            PostgresDbFunctions.PopulateTableFromCsv(
              Connection,
              TableName,
              currentFilename,
              fieldNames);
          }

          commit = true;
        }
        catch (PostgresDbException ex)
        {
          result = false;
          Program.HandleError(ex.Message);
          Connection.RollbackTransaction();
        }

        if (commit)
        {
          var createText = File.CreateText(currentFilename + ".imported");
          createText.Close();
        }

        batch++;
        currentFilename = CsvFilenameBase + $"_{batch}.csv";

        // The counter has already moved on, so with TotalBatches = 4 the first finished file gives
        // (100 * 2) / 4 = 50%. With TotalBatches = 0 this division throws.
        var pct = (100 * batch) / TotalBatches;
        if (pct != oldPct)
        {
          oldPct = pct;
          Log($"COPY FROM CSV {pct}%");
        }
      } // while found csv files

      // Blob batches go to TableName + "_blob" with no field list, run only after every row batch
      // succeeded, and ignore LimitBatches.
      if (result)
      {
        if (hasExternalFields)
        {
          batch = 1;
          currentFilename = CsvFilenameBase + $"_{batch}.blob.csv";

          oldPct = 0;
          while (File.Exists(currentFilename))
          {
            var commit = false;
            try
            {
              if (RemoteServer)
                PostgresDbFunctions.PopulateTableFromCsvUsingStdin(
                  Connection, TableName + "_blob", currentFilename);
              else
                PostgresDbFunctions.PopulateTableFromCsv(Connection,
                  TableName + "_blob", currentFilename, null);

              commit = true;
            }
            catch (PostgresDbException ex)
            {
              result = false;
              Program.HandleError(ex.Message);
              Connection.RollbackTransaction();
            }

            if (commit)
            {
              var createText = File.CreateText(currentFilename + ".imported");
              createText.Close();
            }

            batch++;
            currentFilename =
              CsvFilenameBase + ($"_{batch}.blob.csv");

            var pct = (100 * batch) / TotalBatches;
            if (pct != oldPct)
            {
              oldPct = pct;
              Log($"COPY BLOB FROM CSV {pct}%");
            }
          } // while found csv files
        } // hasExternalFields
      }
      
      stopwatch.Stop();
      Log($"End COPY FROM CSV {stopwatch.Elapsed}");

      // Any failed batch skips all finishing steps, leaving the table in its raw populated state.
      if (result)
      {
        Trace.WriteLine("Initialize populated table " + TableName + "...");
        stopwatch.Restart();
        Log("Start InitializePopulatedTable");
        PostgresDbFunctions.InitializePopulatedTable(Connection,
          table ?? MetaTable);
        stopwatch.Stop();
        Log($"End InitializePopulatedTable {stopwatch.Elapsed}");

        if (createTable)
        {
          if (table != null)
          {
            Trace.WriteLine("Creating indexes for pkey and version...");
            stopwatch.Restart();
            Log("Start CreatePKeyAndVersionIndexes");
            PostgresDbFunctions.CreatePKeyAndVersionIndexes(Connection, table);
            stopwatch.Stop();
            Log($"End CreatePKeyAndVersionIndexes {stopwatch.Elapsed}");

            // Skipping applies only to the secondary indexes; the primary-key and version indexes
            // and both trigger calls still run.
            if (!SkipCreateIndexes)
            {
              var c = 1;
              foreach (var ix in table.Indexes.GetAll())
              {
                Trace.WriteLine("Creating index " + ix.Name + "...");
                stopwatch.Restart();

                Log($"Start CREATE INDEX {ix.Name} {c++}/{table.Indexes.Count}");
                // A failing index is only logged; it does not clear result and the other indexes
                // are still created.
                try
                {
                  PostgresDbFunctions.CreateIndex(Connection, ix, false, "");
                }
                catch (PostgresDbException ex)
                {
                  Log($"ERROR CREATE INDEX {ix.Name}: {ex.Message}");
                }

                stopwatch.Stop();
                Log($"End CREATE INDEX {ix.Name} {stopwatch.Elapsed}");
              }
            }

            PostgresDbFunctions.UpdateModTimeTrigger(Connection, table);

            PostgresDbFunctions.CreateDefaultTriggers(Connection, table);
          }
        }

        // Tables created in this run are vacuum-analyzed; pre-existing tables get only their
        // primary-key sequence reset instead.
        if (createTable)
        {
          Trace.WriteLine("Vacuum analyzing table " + TableName + "...");
          stopwatch.Restart();
          Log("Start Vacuum Analyze");
          PostgresDbFunctions.VacuumAnalyzeTable(Connection, MetaTable);
          stopwatch.Stop();
          Log($"End Vacuum Analyze {stopwatch.Elapsed}");
        }
        else
        {
          if (table != null)
          {
            Trace.WriteLine(table.Name + ": reset pkey sequence...");
            PostgresDbFunctions.ResetPKeySequence(Connection, table);
          }
        }
      }
    }
    catch (Exception ex)
    {
      // Any other exception, including a failed finishing step, is rethrown as ImportException
      // naming the table, so the count below is not increased.
      result = false;
      throw new ImportException($"Error importing table '{TableName}'.\r\n" +
                                $"{ex.Message}.", ex);
    }

    // Counted on every normal return, even when result is false.
    TablesCompleted++;

    Log("Completed.");
    return result;
  }
}
