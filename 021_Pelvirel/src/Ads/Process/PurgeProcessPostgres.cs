/*
 * Applies a target database dictionary to a live PostgreSQL database. The parameterless Execute
 * reads the current public schema and compares it with the new dictionary. When they differ, it
 * adds, drops and alters tables, indexes, triggers and constraints, then updates meta tables,
 * version indexes and triggers. The second Execute overload skips reading and comparing and works
 * from a SchemaDifference supplied by the caller. State passes between steps through the instance
 * fields: ReadCurrentDictionary fills currentDictionary and currentTables, GetSchemaDifference or
 * Execute fills schemaDifference, and DoPurge and its helpers read them, so reading must come
 * first.
 */
using Pelvirel.Ads.Domein.Services;
using Pelvirel.Business;
using Pelvirel.Business.Meta;
using Pelvirel.Business.Purge;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Data.Postgres.Meta;
using Pelvirel.Domein;
using Pelvirel.Linq;
using Pelvirel.Postgres;
using Npgsql;
using System.Collections.Generic;

namespace Pelvirel.Ads.Process
{
  /// <summary>
  /// Serves as its own feedback object: every step reports Start and End actions and progress
  /// fractions through ProgressFeedback, and the Feedback property hands out this instance.
  /// </summary>
  public class PurgeProcessPostgres : BusinessProcessFeedback, IPurgeProcess
  {
    /// <summary>
    /// Used for every database call; set by the public constructor or by the second Execute
    /// overload.
    /// </summary>
    private PostgresConnection conn;
    /// <summary>
    /// The target schema. InitializeBeforePurge may remove its CONFIG table. It stays null on an
    /// instance built with the internal constructor, and DoPurge covers that case when it updates
    /// meta tables.
    /// </summary>
    private Database newDictionary;
    /// <summary>
    /// The schema as read from the database by ReadCurrentDictionary. GetSchemaDifference, the
    /// trigger steps and the blob foreign key step all need it filled first.
    /// </summary>
    private Database currentDictionary;
    /// <summary>
    /// The table list of currentDictionary, walked by ReindexAll.
    /// </summary>
    private Tables currentTables;

    /// <summary>
    /// Receives per-table progress from ReindexAll and is never assigned here, so a caller that
    /// sets Reindex must assign it first.
    /// </summary>
    public ProgressInfoFeedback ProgressFeedbackSecondary;
    /// <summary>
    /// The difference that DoPurge works through, stored by GetSchemaDifference or by the second
    /// Execute overload.
    /// </summary>
    private SchemaDifference schemaDifference;

    public bool Reindex { get; set; }
    public bool FhisbakEnabled { get; set; }
    public bool Triggers { get; set; }
    public string[] TriggerTabellen { get; set; }
    public bool AdminUpdateLog { get; set; }
    /// <summary>
    /// The getter returns this instance and the setter discards its value, so feedback always goes
    /// through this object.
    /// </summary>
    public BusinessProcessFeedback Feedback
    {
      get => this;
      set { }
    }

    /// <summary>
    /// When true, DoPurge keeps views and skips dropping indexes and triggers on altered tables. It
    /// also creates indexes in online mode, changes altered indexes with AlterIndexConcurrently and
    /// adds constraints only to empty tables.
    /// </summary>
    public bool OnlinePurge { get; set; }
    public bool DropTables { get; set; }
    /// <summary>
    /// Voer purge uit en ruim tabellen op na het bepalen dat er wijzigingen zijn.
    /// </summary>
    public bool Opschonen { get; set; }

    public PurgeProcessPostgres(PostgresConnection conn, Database newDictionary)
    {
      this.conn = conn;
      this.newDictionary = newDictionary;
    }

    /// <summary>
    /// conn stays null until the second Execute overload assigns it, and newDictionary stays null,
    /// so DoPurge updates meta tables from the SchemaDifference alone.
    /// </summary>
    internal PurgeProcessPostgres()
    {
      ProgressFeedback = new ProgressInfoFeedback();
      ErrorFeedback = new ErrorInfoFeedback();
    }

    /// <summary>
    /// Stel in dat het purgen gaat zonder te wachten totdat alle gebruikers afmelden en dat het opnieuw indexeren
    /// op het einde niet gedaan wordt.
    /// </summary>
    /// <returns>Altijd true.</returns>
    public bool SetOnlinePurge()
    {
      OnlinePurge = true;
      return true;
    }

    /// <summary>
    /// Makes DoPurge drop the tables in DroppedTables whatever OnlinePurge and Opschonen are set
    /// to; always returns true.
    /// </summary>
    public bool SetDropTables()
    {
      DropTables = true;
      return true;
    }

    public void EnableOpschonen()
    {
      Opschonen = true;
    }

    /// <summary>
    /// InitializeBeforePurge runs before the comparison so CONFIG is already out of the new
    /// dictionary. ReadCurrentDictionary must precede ReindexAll and GetSchemaDifference, because
    /// both read what it stores. The steps after the difference check run whether or not
    /// differences were found.
    /// </summary>
    public override void Execute()
    {
      InitializeBeforePurge();
      ReadCurrentDictionary();
      if (Reindex)
      {
        ReindexAll();
      }

      PurgeCustomTypes();
      PurgeDatabaseObjects();

      schemaDifference = GetSchemaDifference();
      if (schemaDifference.HasDifferences())
      {
        BepaalPurgeTijdsduur();
        DoPurge();
      }
      CheckIndexVersion();
      UpdateTriggers();
      UpdateNotifyChangesTriggers();
      AddBlobTableForeignKeyConstraints();
    }

    private void PurgeCustomTypes()
    {
      conn._.UpdateCustomTypes(newDictionary.Public.CustomTypes);
    }

    private void PurgeDatabaseObjects()
    {
      conn._.UpdateDatabaseObjects(newDictionary.Public.DatabaseObjects);
    }

    /// <summary>
    /// Compares the new and current dictionaries, so ReadCurrentDictionary must already have run.
    /// </summary>
    private void AddBlobTableForeignKeyConstraints()
    {
      conn._.AddBlobTableForeignKeyConstraints(newDictionary, currentDictionary);
    }

    /// <summary>
    /// With ConfigTellerSequences, the CONFIG table is removed from the new dictionary itself. It
    /// is then left out of the comparison, and CheckIndexVersion treats it like a table absent from
    /// the dictionary.
    /// </summary>
    private void InitializeBeforePurge()
    {
      if (newDictionary.Options.ConfigTellerSequences)
      {
        newDictionary.Public.Tables.Remove("CONFIG");
      }
      conn._.InitializeBeforePurge();
    }

    /// <summary>
    /// Receives both dictionaries together with the Triggers flag.
    /// </summary>
    private void UpdateNotifyChangesTriggers()
    {
      conn._.ChangeNotifyTriggers(newDictionary, currentDictionary, Triggers);
    }

    /// <summary>
    /// No dictionary is read or compared here, and nothing happens unless the supplied difference
    /// has changes. The as cast leaves conn null for a connection that is not a PostgresConnection.
    /// The steps after DoPurge in the other Execute are not run; only the fhisbak triggers of
    /// altered tables are updated.
    /// </summary>
    public void Execute(IDbConnection connection, SchemaDifference schemaDifference)
    {
      conn = connection as PostgresConnection;
      this.schemaDifference = schemaDifference;
      if (this.schemaDifference.HasDifferences())
      {
        BepaalPurgeTijdsduur();
        DoPurge();
        UpdateTriggers(schemaDifference);
      }
    }

    /// <summary>
    /// All stops at the first false result, so the lambda returns true to visit every altered
    /// table. For each one it updates the fhisbak triggers from the old and new definitions, using
    /// FhisbakEnabled.
    /// </summary>
    private void UpdateTriggers(SchemaDifference schemaDifference)
    {
      bool alteredTables = schemaDifference.AlteredTables.Values.All(t =>
      {
        conn._.UpdateFhisbakTriggers(t.Old, t.New, FhisbakEnabled);
        return true;
      });
    }

    /// <summary>
    /// Trigger activity is disabled for the whole run. Tables are added first, then dropped, then
    /// altered. Constraints are dropped and added only after every table step, so foreign keys that
    /// point to newly added tables can be created.
    /// </summary>
    internal void DoPurge()
    {
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.Purging, ActionState.Start);
      conn._.DisableTriggerActivity();
      IEnumerable<View> viewList = null;
      // viewList is filled only in a full purge, and only when there are altered tables or, with
      // Opschonen, dropped tables. Otherwise it stays null, and that null is what DropViews and
      // CreateViews receive.
      if (!OnlinePurge)
      {
        if (schemaDifference.AlteredTables.Count > 0 ||
          Opschonen && schemaDifference.DroppedTables.Count > 0)
          viewList = conn._.GetViews("public").ToList(); // Moeten voor het opnieuw opbouwen van mogelijke relaties opgeslagen worden

        conn._.DropViews(viewList);
      }

      try
      {
        // Each table operation counts once toward the progress fraction. Example: 2 added, 1
        // dropped and 3 altered give 6, reported as 1/6 up to 6/6. When the drop loop is skipped,
        // the last report is 5/6.
        int operations = schemaDifference.AddedTables.Count + schemaDifference.DroppedTables.Count + schemaDifference.AlteredTables.Count;
        int i = 0;

        foreach (Table addedTable in schemaDifference.AddedTables)
        {
          DoPurge_AddNewTable(conn, addedTable);
          // A null old table marks a brand-new table for the admin trigger update.
          UpdateTriggers(null, addedTable);
          ProgressFeedback.OnProgressInfo(++i / (double)operations);
        }

        // && binds tighter than ||, so tables are dropped when (not online and Opschonen) or when
        // DropTables is set. Example: OnlinePurge true, Opschonen true and DropTables false skip
        // every drop.
        if (!OnlinePurge && Opschonen || DropTables)
        {
          foreach (Table droppedTable in schemaDifference.DroppedTables)
          {
            DoPurge_DropTable(conn, droppedTable);
            ProgressFeedback.OnProgressInfo(++i / (double)operations);
          }
        }

        foreach (TableDifference modifiedTable in schemaDifference.AlteredTables)
        {
          DoPurge_AlterTable(conn, modifiedTable);
          UpdateTriggers(modifiedTable.Old, modifiedTable.New);
          ProgressFeedback.OnProgressInfo(++i / (double)operations);
        }

        // Constraint drops come after all table alters, so DoPurge_AlterTable has already dropped
        // the old indexes. Adds come last, once every added table exists.
        DoPurge_Drop_Constraints(conn, schemaDifference);

        DoPurge_Add_Constraints(conn, schemaDifference);

        // newDictionary is null on an instance made with the internal constructor; the meta tables
        // are then updated from the difference alone.
        if(newDictionary != null)
        {
          conn._.UpdateMetaTables(newDictionary);
        }
        else
        {
          conn._.UpdateMetaTables(schemaDifference);
        }
      }
      catch (System.Exception ex)
      {
        // Any failure is rethrown with the original as InnerException, and the finally block
        // re-enables triggers and recreates views before it propagates.
        throw new System.Exception("DoPurge exception", ex);
      }
      finally
      {
        // Trigger activity is switched back on whether or not a step failed.
        conn._.EnableTriggerActivity();
        // Recreate the views anyway
        conn._.CreateViews(viewList);
      }
      // Reached only on success; a failed run reports no End for the Purging action.
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.Purging, ActionState.End);
    }

    private bool LockTable(Table table)
    {
      return conn._.LockTable(table, 100);
    }

    /// <summary>
    /// Creates the table, then its B-tree and full text indexes with the online flag false, then
    /// its triggers. Unique and foreign key constraints are not created here;
    /// DoPurge_Add_Constraints adds them after every added table exists.
    /// </summary>
    private void DoPurge_AddNewTable(PostgresConnection conn, Table addedTable)
    {
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_AddNewTable, addedTable.Name, ActionState.Start);
      conn.PurgeAddTable(addedTable);

      foreach (var addedIndex in addedTable.Indexes.GetAll())
      {
        conn.PurgeCreateIndex(addedIndex, false);
      }

      foreach (var addedIndexFTS in addedTable.IndexesFTS.Values)
      {
        conn.PurgeCreateIndex(addedIndexFTS, false);
      }

      foreach (Trigger addedTableTrigger in addedTable.GetAllTriggers())
      {
        conn.PurgeCreateOrReplaceTrigger(addedTableTrigger);
      }
    }

    /// <summary>
    /// Purgen van constraints is verplaatst naar <see cref="DoPurge_AddNewTable_Constraints(PostgresConnection, Table)"/>.
    /// Dit heeft te maken met tabellen die refereren naar andere nieuwe tabellen. Deze konden niet worden aangemaakt als
    /// de referentietabel nog niet bestaat.
    /// Alle constraints worden daarna in <see cref="DoPurge_Add_Constraints(PostgresConnection, SchemaDifference)"/> uitgevoerd.
    /// </summary>
    /// <param name="conn"></param>
    /// <param name="addedTable"></param>
    private void DoPurge_AddNewTable_Constraints(PostgresConnection conn, Table addedTable)
    {
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_AddNewTable_Constraints, addedTable.Name, ActionState.Start);
      foreach (UniqueConstraint addedUniqueConstraint in addedTable.UniqueConstraints.Values)
      {
        conn.PurgeAddUniqueConstraint(addedUniqueConstraint);
      }

      foreach (ForeignKeyConstraint addForeignKeyConstraint in addedTable.ForeignKeyConstraints.Values)
      {
        conn.PurgeAddForeignKeyConstraint(addForeignKeyConstraint);
      }
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_AddNewTable_Constraints, addedTable.Name, ActionState.End);
    }

    /// <summary>
    /// Voert per tabel alle drop constraint statements uit op <paramref name="conn"/>.
    /// Het drop van Primary Keys wordt NIET gedaan; deze wordt bestand om properties (Auto + sequence etc) die aanwezig blijven met commando AddPrimaryKey();
    /// </summary>
    /// <param name="conn">Connection waar de actie op wordt gezet</param>
    /// <param name="schemaDifference">Niet NULL</param>
    private void DoPurge_Drop_Constraints(PostgresConnection conn, SchemaDifference schemaDifference)
    {
      // Het drop van de Primary Keys wordt NIET gedaan; deze wordt bestand om properties (Auto + sequence etc) die aanwezig
      // blijven met commando AddPrimaryKey().

      List<IConstraint> dropConstraints = new List<IConstraint>();
      // Only altered tables contribute; the constraints of dropped tables are not dropped one by
      // one here.
      foreach (TableDifference modifiedTable in schemaDifference.AlteredTables)
      {
        // Er wordt verondersteld dat indexen gedropt zijn voor het drop van de constraints.
        dropConstraints.AddRange(modifiedTable.DroppedUniqueConstraints);
        dropConstraints.AddRange(modifiedTable.DroppedForeignKeyConstraints);
      }
      // Drop constraints per tabel.
      var dropConstraintsGroupedByTable = dropConstraints
        .GroupBy(c => c.Table)
        .OrderBy(g => g.Key)
        .ToList();

      // Each group gets one Start and End pair for its table around its constraint drops.
      foreach (var tableGroup in dropConstraintsGroupedByTable)
      {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropConstraintsOnTable, tableGroup.Key.Name, ActionState.Start);

        foreach (var constraint in tableGroup)
        {
          // Constraints of any other type fall through the switch and are skipped without an
          // error.
          switch (constraint)
          {
            case UniqueConstraint uniqueConstraint:
              conn.PurgeDropConstraint(uniqueConstraint);
              break;
            case ForeignKeyConstraint foreignKeyConstraint:
              conn.PurgeDropConstraint(foreignKeyConstraint);
              break;
          }
        }

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropConstraintsOnTable, tableGroup.Key.Name, ActionState.End);
      }
    }

    /// <summary>
    /// Collects all unique and foreign key constraints of added tables plus the added ones of
    /// altered tables. It groups them by the table's string form and orders the groups by that
    /// string.
    /// </summary>
    private void DoPurge_Add_Constraints(PostgresConnection conn, SchemaDifference schemaDifference)
    {
      List<IConstraint> constraints = new List<IConstraint>();
      foreach (Table addedTable in schemaDifference.AddedTables)
      {
        constraints.AddRange(addedTable.UniqueConstraints.Values);
        constraints.AddRange(addedTable.ForeignKeyConstraints.Values);
      }
      
      foreach (TableDifference modifiedTable in schemaDifference.AlteredTables)
      {
        constraints.AddRange(modifiedTable.AddedUniqueConstraints.Values);
        constraints.AddRange(modifiedTable.AddedForeignKeyConstraints.Values);
      }
      // Add constraints per tabel.
      var addConstraintsGroupedByTable = constraints
        .GroupBy(c => c.Table.ToString())
        .OrderBy(g => g.Key)
        .ToList();

      foreach (var tableGroup in addConstraintsGroupedByTable)
      {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_AddNewTable_Constraints, tableGroup.Key, ActionState.Start);

        // Check of tabel is leeg
        bool isTableEmpty = conn._.IsTableEmpty((RelationName)tableGroup.Key);
        // A full purge adds every constraint. An online purge adds them only when the table has no
        // rows. Example: an online purge on a table holding rows adds nothing, but Start and End
        // are still reported. IsTableEmpty is queried in both cases.
        if (!OnlinePurge | isTableEmpty)
        {
          foreach (var constraint in tableGroup)
          {
            switch (constraint)
            {
              case UniqueConstraint uniqueConstraint:
                conn.PurgeAddUniqueConstraint(uniqueConstraint);
                break;
              case ForeignKeyConstraint foreignKeyConstraint:
                conn.PurgeAddForeignKeyConstraint(foreignKeyConstraint);
                break;
            }
          }
        }

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_AddNewTable_Constraints, tableGroup.Key, ActionState.End);
      }
    }

    /// <summary>
    /// A full purge first drops removed and old versions of altered indexes, plus removed triggers.
    /// It then alters columns and defaults, adds a new primary key, and creates added and new
    /// versions of altered indexes and triggers. An online purge drops nothing, creates only added
    /// items and changes altered indexes with AlterIndexConcurrently at the end. It leaves altered
    /// triggers untouched.
    /// </summary>
    private void DoPurge_AlterTable(PostgresConnection conn, TableDifference modifiedTable)
    {
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable, modifiedTable.New.Name, ActionState.Start);

      #region Indexen & Triggers

      // Voor een Full Purge moeten indexen via SQL alsnog gedropt worden om data compatibiliteit te garanderen.
      if (!OnlinePurge)
      {  // Indexen gewone tabel
        // Joins the dropped indexes with the Old side of altered ones, so an altered index is
        // dropped in its old form and recreated from its New side further down.
        var indexes = modifiedTable.DroppedIndexes.Concat(modifiedTable.AlteredIndexes.Items.Select(i => i.Old));
        foreach (IndexBTree droppedIndex in indexes)
        {
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropIndexOnTable, modifiedTable.New.Name + "." + droppedIndex.Name, ActionState.Start);
          conn.PurgeDropIndex(droppedIndex);
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropIndexOnTable, modifiedTable.New.Name + "." + droppedIndex.Name, ActionState.End);
        }
      }
      if (!OnlinePurge)
      {  // Full Text Indexen
        var indexes = modifiedTable.DroppedIndexesFTS.Concat(modifiedTable.AlteredIndexesFTS.Items.Select(i => i.Old));
        foreach (IndexFTS droppedIndexFTS in indexes)
        {
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropIndexOnTable, modifiedTable.New.Name + "." + droppedIndexFTS.Name, ActionState.Start);
          conn.PurgeDropIndex(droppedIndexFTS);
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropIndexOnTable, modifiedTable.New.Name + "." + droppedIndexFTS.Name, ActionState.End);
        }
      }
      if (!OnlinePurge)
      {
        foreach (Trigger droppedTrigger in modifiedTable.DroppedTriggers)
        {
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropTriggerOnTable, modifiedTable.New.Name + "." + droppedTrigger.Name, ActionState.Start);
          conn.PurgeDropTrigger(droppedTrigger);
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_DropTriggerOnTable, modifiedTable.New.Name + "." + droppedTrigger.Name, ActionState.End);
        }
      }

      #endregion
      #region AddColumn, RemoveColumn

      // Columns and default values are both applied with the OnlinePurge flag, and only when the
      // columns differ.
      if (modifiedTable.HasDifferencesInColumns())
      {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_AlterTable, modifiedTable.New.Name, ActionState.Start);
        conn.PurgeAlterTable(modifiedTable, OnlinePurge);
        conn.PurgeDefaultValues(modifiedTable, OnlinePurge);
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_AlterTable, modifiedTable.New.Name, ActionState.End);
      }

      // Runs only when the difference reports a primary key that was added.
      FieldPrimaryKey primaryKey = modifiedTable.FindAddedPrimaryKey();
      if (primaryKey != null)
      {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Primary_Key, modifiedTable.New.Name, ActionState.Start);
        conn.PurgeAddPrimaryKey(modifiedTable, primaryKey);
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Primary_Key, modifiedTable.New.Name, ActionState.End);
      }
      #endregion

      #region Add Indexen en Triggers

      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_AddIndexes, modifiedTable.New.Name, ActionState.Start);
      // Online, only added indexes are created here; the new versions of altered ones are handled
      // in the OnlinePurge block below.
      var addedIndexes = OnlinePurge ? modifiedTable.AddedIndexes: modifiedTable.AddedIndexes.Concat(modifiedTable.AlteredIndexes.Items.Select(i => i.New));
      foreach (IndexBTree addedIndex in addedIndexes)
      {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + addedIndex.Name, ActionState.Start);
        conn.PurgeCreateIndex(addedIndex, OnlinePurge);
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + addedIndex.Name, ActionState.End);
      }
      var addedIndexesFTS = OnlinePurge ? modifiedTable.AddedIndexesFTS : modifiedTable.AddedIndexesFTS.Concat(modifiedTable.AlteredIndexesFTS.Items.Select(i => i.New));
      foreach (IndexFTS addedIndexFTS in addedIndexesFTS)
      {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + addedIndexFTS.Name, ActionState.Start);
        conn.PurgeCreateIndex(addedIndexFTS, OnlinePurge);
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + addedIndexFTS.Name, ActionState.End);
      }
      if (OnlinePurge)
      {  // At the end of the purge alter the indexes for the optimizer + existing data
        foreach (IndexBTree alteredIndex in modifiedTable.AlteredIndexes.Items.Select(i => i.New))
        {
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + alteredIndex.Name, ActionState.Start);
          conn._.AlterIndexConcurrently(alteredIndex);
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + alteredIndex.Name, ActionState.End);
        }
        foreach (IndexFTS alteredIndexFTS in modifiedTable.AlteredIndexesFTS.Items.Select(i => i.New))
        {
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + alteredIndexFTS.Name, ActionState.Start);
          conn._.AlterIndexConcurrently(alteredIndexFTS);
          ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddIndexOnTable, modifiedTable.New.Name + "." + alteredIndexFTS.Name, ActionState.End);
        }
      }
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_AddIndexes, modifiedTable.New.Name, ActionState.End);

      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_AddTriggers, modifiedTable.New.Name, ActionState.Start);
      // In a full purge, the old versions of altered triggers were not dropped above, so their new
      // versions go through PurgeCreateOrReplaceTrigger. Online, altered triggers are skipped.
      var addedTriggers = OnlinePurge ? modifiedTable.AddedTriggers : modifiedTable.AddedTriggers.Concat(modifiedTable.AlteredTriggers.Items.Select(i => i.New));
      foreach (Trigger addedTrigger in addedTriggers)
      {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddTriggerOnTable, modifiedTable.New.Name + "." + addedTrigger.Name, ActionState.Start);
        conn.PurgeCreateOrReplaceTrigger(addedTrigger);
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_Icon_AddTriggerOnTable, modifiedTable.New.Name + "." + addedTrigger.Name, ActionState.End);
      }
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable_AddTriggers, modifiedTable.New.Name, ActionState.End);

      #endregion

      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_ModifyTable, modifiedTable.New.Name, ActionState.End);
    }

    private void DoPurge_DropTable(PostgresConnection conn, Table droppedTable)
    {
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_DropTable, droppedTable.Name, ActionState.Start);
      conn.PurgeDropTable(droppedTable);
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PData_DropTable, droppedTable.Name, ActionState.End);
    }

    /// <summary>
    /// Reads only the public schema. It must run before GetSchemaDifference, ReindexAll and every
    /// step that uses currentDictionary.
    /// </summary>
    public void ReadCurrentDictionary()
    {
      PostgresDbDictionaryReader reader = new PostgresDbDictionaryReader(conn._, "public");
      this.currentDictionary = reader.Read();
      this.currentTables = currentDictionary.Public.Tables;
    }

    /// <summary>
    /// Compares the public schemas of the new and current dictionaries and, as a side effect,
    /// stores the result in schemaDifference for a later DoPurge.
    /// </summary>
    public SchemaDifference GetSchemaDifference()
    {
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.CalculateSchemaDifferences, ActionState.Start);
      PostgresSchemaDifferences schemaDifferences = new PostgresSchemaDifferences();
      var result = schemaDifferences.GetDifferences(newDictionary.Public, currentDictionary.Public);
      schemaDifference = result;
      ProgressFeedback.OnActionInfo(PurgeProcess.Actions.CalculateSchemaDifferences, ActionState.End);
      // The new dictionary lost CONFIG in InitializeBeforePurge, so the database's CONFIG table
      // would otherwise be listed as dropped. Removing it from both lists keeps it out of DoPurge.
      if (newDictionary.Options.ConfigTellerSequences)
      {
        result.AddedTables.Remove(newDictionary.Public.Tables.Get("CONFIG"));
        result.DroppedTables.Remove(currentDictionary.Public.Tables.Get("CONFIG"));
      }
      return result;
    }

    /// <summary>
    /// t is a double so i / t gives a fraction: 4 tables report 0.25, 0.5, 0.75 and 1. Each table
    /// is reindexed twice, the second time with "fhisbak" and true, and the "ini" schema is
    /// reindexed after the loop. Execute runs this before any schema change.
    /// </summary>
    internal void ReindexAll()
    {
      double t = currentTables.Count;
      int i = 0;
      foreach (Table table in currentTables.GetAll())
      {
        i++;
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PDatabase_Icon_ReindexTable, table.Name, ActionState.Start);
        conn.ReindexTable(table);
        conn.ReindexTable(table, "fhisbak", true);
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.PDatabase_Icon_ReindexTable, table.Name, ActionState.End);
        ProgressFeedbackSecondary.OnProgressInfo(i / t);
      }
      conn.ReindexSchema("ini");
    }

    private void BepaalPurgeTijdsduur()
    {
    }

    /// <summary>
    /// Uses both dictionaries and TriggerTabellen, so ReadCurrentDictionary must have run.
    /// </summary>
    internal void UpdateTriggers()
    {
      conn.PurgeUpdateModTriggers(newDictionary, currentDictionary, TriggerTabellen);
    }

    /// <summary>
    /// Does nothing unless AdminUpdateLog is set. If the locked transaction is not obtained, the
    /// table is skipped without an error. If UpdateAdminTriggers throws, the transaction is rolled
    /// back and the exception is swallowed, so the purge continues.
    /// </summary>
    internal void UpdateTriggers(Table oldTable, Table newTable)
    {
      if (AdminUpdateLog)
      {
        if (conn._.BeginTransactionWithLockTable(newTable, 8500, 20, 50))
        {
          try
          {
            conn._.UpdateAdminTriggers(oldTable, newTable);
            conn._.CommitTransaction();
          }
          catch
          {
            conn._.RollbackTransaction();
          }
        }
      }
    }

    internal void CheckIndexVersion()
    {
      // Index toevoegen aan alle tabellen waar nog geen versie index naast ligt. Dit kan ook door SD-wijzigingen gebeuren met
      // nieuwe tabellen etc.

      var tablesWithoutVersionIndex = conn._.GetTablesWithoutVersionIndex();
      // dictionaryTable is null when the schema or table is absent from the new dictionary, and
      // such tables still get a version index. A table is skipped only when the dictionary marks
      // it NoVersion. Example: a table present with NoVersion true gets no index; an unknown table
      // gets one.
      foreach (var table in tablesWithoutVersionIndex)
      {
        // Als het kenmerk NoVersion is meegegeven wordt het niet automatisch aangemaakt.
        var dictionaryTable = newDictionary.GetSchema(table.Schema)?.Tables.Get(table.Name);
        if (dictionaryTable == null || dictionaryTable.NoVersion == false)
        {
          conn._.CreateIndexVersion(table.Schema, table.Name);
        }
      }

      var tablesWithoutVersionTrigger = conn._.GetTablesWithoutVersionTrigger();
      // Version triggers follow the same rule as version indexes: created unless the new
      // dictionary marks the table NoVersion.
      foreach (var table in tablesWithoutVersionTrigger)
      {
        // Als het kenmerk NoVersion is meegegeven wordt het niet automatisch aangemaakt.
        var dictionaryTable = newDictionary.GetSchema(table.Schema)?.Tables.Get(table.Name);
        if (dictionaryTable == null || dictionaryTable.NoVersion == false)
        {
          conn._.CreateTriggerVersion(table.Schema, table.Name);
        }
      }
    }
  }
}
