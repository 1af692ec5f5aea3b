/*
 * Brings a live PostgreSQL schema in line with a target dictionary (newDictionary). The
 * parameterless Execute reads the physical schema into currentDictionary, optionally reindexes,
 * and updates custom types and database objects. It then computes a SchemaDifference and, only
 * when there are differences, applies it through DoPurge. After that it repairs version indexes
 * and triggers and refreshes the fhisbak, mod, notify and admin triggers and the blob foreign
 * keys. The second Execute overload receives a connection and a difference computed elsewhere and
 * runs only the DoPurge part. The fields conn, newDictionary, currentDictionary and
 * schemaDifference are filled by earlier steps and read by later ones, so the call order in
 * Execute matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel;
using Pelvirel.Business;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Data.Postgres.Meta;
using Pelvirel.Domein;
using Pelvirel.Postgres;

namespace Pelvirel.Ads.Process;

/// <summary>
/// Runs the purge steps against one PostgresConnection, reporting progress through the inherited
/// ProgressFeedback and the action enums of PurgeProcess.
/// </summary>
public class PurgeProcessPostgres : BusinessProcessFeedback, IPurgeProcess
{

    /// <summary>
    /// Starts as null and is read only by ReindexAll, so a caller must assign it before Reindex is
    /// switched on, or the progress call there throws a NullReferenceException.
    /// </summary>
    public ProgressInfoFeedback ProgressFeedbackSecondary = null!;

    private PostgresConnection conn = null!;
    /// <summary>
    /// Set by the public constructor; the internal constructor leaves it null, and DoPurge then
    /// takes the SchemaDifference overload of UpdateMetaTables. Every other method dereferences it
    /// with ! and so needs it set.
    /// </summary>
    private Database? newDictionary;

    /// <summary>
    /// Filled by ReadCurrentDictionary from the physical database; GetSchemaDifference, ReindexAll,
    /// AddBlobTableForeignKeyConstraints and the trigger updates read it afterwards.
    /// </summary>
    private Database currentDictionary = null!;
    private Tables currentTables = null!;

    /// <summary>
    /// Set either by GetSchemaDifference or by the Execute overload; DoPurge and its constraint
    /// passes work only from this field.
    /// </summary>
    private SchemaDifference schemaDifference = null!;  // Toegevoegd 20091006

    public bool Reindex { get; set; }

    /// <summary>
    /// Copied onto the connection's FHISBAK_ENABLED at the start of DoPurge, and decides whether
    /// UpdateTriggers() rebuilds the fhisbak triggers.
    /// </summary>
    public bool FhisbakEnabled { get; set; }

    public bool Triggers { get; set; }

    /// <summary>
    /// Passed as is, possibly null, to PurgeUpdateModTriggers in UpdateTriggers().
    /// </summary>
    public string[]? TriggerTabellen { get; set; }

    /// <summary>
    /// When true, each added or altered table gets its admin triggers updated inside its own locked
    /// transaction.
    /// </summary>
    public bool AdminUpdateLog { get; set; }

    /// <summary>
    /// Always returns this instance; assignments are ignored.
    /// </summary>
    public BusinessProcessFeedback Feedback
    {
        get { return this; }
        set { }

    }

    /// <summary>
    /// Online mode skips dropping and recreating views and skips every drop of indexes and
    /// triggers; altered indexes are then changed through AlterIndexConcurrently instead.
    /// </summary>
    public bool OnlinePurge { get; set; }

    /// <summary>
    /// Makes DoPurge remove dropped tables even in online mode.
    /// </summary>
    public bool DropTables {get;set;}

    /// <summary>
    /// Makes DoPurge remove dropped tables, but only when OnlinePurge is false.
    /// </summary>
    public bool Opschonen { get; set; }


    /// <summary>
    /// Keeps the connection and target dictionary; the current dictionary and the difference are
    /// filled later by Execute.
    /// </summary>
    public PurgeProcessPostgres(PostgresConnection conn, Database newDictionary)
    {
        this.conn = conn;
        this.newDictionary = newDictionary;
    }

    /// <summary>
    /// Used with the Execute(IDbConnection, SchemaDifference) overload, which supplies conn;
    /// newDictionary stays null here.
    /// </summary>
    internal PurgeProcessPostgres()
        : base()
    {
        ProgressFeedback = new ProgressInfoFeedback();
        ErrorFeedback = new ErrorInfoFeedback();
    }


    /// <summary>
    /// Always returns true after switching online mode on.
    /// </summary>
    public bool SetOnlinePurge()
    {
        OnlinePurge = true;
        return true;
    }

    /// <summary>
    /// Always returns true after switching table removal on.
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

    #region Execute-methode

    /// <summary>
    /// The steps share state through fields, so their order can't be changed freely: the dictionary
    /// must be read before reindexing and before the difference is computed.
    /// </summary>
    public override void Execute()
    {
        // Processtappen

        // Niet alleen de huidige tabellenset wordt ingelezen, maar ook een
        // aantal algemene zaken worden geïnitialiseerd. Dit standaardproces is
        // alleen geschikt voor het Ads model, hoewel de bedoeling is om juist
        // deze runtime structuurkennis zo algemeen mogelijk te houden.
        InitializeBeforePurge();

        // Fills currentDictionary and currentTables, which ReindexAll walks right below.
        ReadCurrentDictionary();

        // Indexen kunnen in een keer geopend worden, waardoor alle indexen
        // defragmentatie kunnen worden beperkt.

        if (Reindex)
        {
            ReindexAll();
        }

        // Custom types and database objects are brought up to date before the table difference is
        // computed and applied.
        PurgeCustomTypes();

        PurgeDatabaseObjects();

        // GetSchemaDifference also stores the result in the field; DoPurge reads it from there.
        schemaDifference = GetSchemaDifference();

        if (schemaDifference.HasDifferences())
        {
            // Its body is empty, so this call has no effect.
            BepaalPurgeTijdsduur();

            DoPurge();
        }

        // These steps run whether or not any table difference was found.
        CheckIndexVersion();

        UpdateTriggers();

        UpdateNotifyChangesTriggers();

        AddBlobTableForeignKeyConstraints();
    }

    private void PurgeCustomTypes()
    {
        PostgresDbFunctions.UpdateCustomTypes(conn, newDictionary!.Public.CustomTypes);
    }

    private void PurgeDatabaseObjects()
    {
        PostgresDbFunctions.UpdateDatabaseObjects(conn, newDictionary!.Public.DatabaseObjects);
    }

    private void AddBlobTableForeignKeyConstraints()
    {
        PostgresDbFunctions.AddBlobTableForeignKeyConstraints(conn, newDictionary!, currentDictionary);
    }

    private void InitializeBeforePurge()
    {
        // With ConfigTellerSequences set, the CONFIG table is taken out of the target set before
        // anything is compared or created.
        if (newDictionary!.Options.ConfigTellerSequences)
        {
            newDictionary.Public.Tables.Remove("CONFIG");
        }

        conn._.InitializeBeforePurge();
    }

    //  Wijzigingen na purge

    private void UpdateNotifyChangesTriggers()
    {
        // Hands the Triggers flag on together with both dictionaries.
        PostgresDbFunctions.ChangeNotifyTriggers(conn, newDictionary!, currentDictionary, Triggers);
    }

    #endregion

    #region Execute-methode voor kopie

    // dit is de execute-methode die gebruikt wordt in de procesvlowz2018
    // bij de update, waarin de eigenlijke purge apart wordt uitgevoerd
    // dus in die zin doorlopen we dan twee keer het getdifferences proces
    // misschien kan dat anders en efficienter, maar qua tijd van belang
    // nee de totale purge tijd wordt gedomineerd totaal door de reindex tijd
    public void Execute(IDbConnection connection, SchemaDifference schemaDifference)
    {
        // The as-cast yields null for any other connection type, so the caller must pass a
        // PostgresConnection.
        conn = (connection as PostgresConnection)!;
        // No current dictionary is read on this path; the given difference drives the whole purge.
        this.schemaDifference = schemaDifference;

        if (this.schemaDifference.HasDifferences())
        {
            BepaalPurgeTijdsduur();

            DoPurge();

            // After the purge, the fhisbak triggers of every altered table are rebuilt from its
            // old and new definition.
            UpdateTriggers(schemaDifference);
        }
    }

    private void UpdateTriggers(SchemaDifference schemaDifference)
    {
        // All is used only to visit each altered table; the lambda always returns true, so no
        // element is skipped.
        schemaDifference.AlteredTables.Values.All(t =>
        {
            PostgresDbFunctions.UpdateFhisbakTriggers(conn, t.Old, t.New, FhisbakEnabled);
            return true;
        });
    }

    #endregion

    #region

    internal void DoPurge()
    {
        // The End report below is only reached when no step throws.
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge, ActionState.Start);

        // Trigger activity stays off for all table changes; the finally block switches it back on.
        conn.DisableTriggerActivity();

        conn.FHISBAK_ENABLED = FhisbakEnabled;

        IEnumerable<View>? views = null;

        // In PostgreSQL a view blocks altering or dropping the table columns it uses, so offline
        // purges drop the views first and recreate them in the finally block.
        if (!OnlinePurge)
        {
            // Views are only fetched when altered tables exist, or when dropped tables will
            // actually be removed under Opschonen or DropTables. In every other case views stays null.
            if (schemaDifference.AlteredTables.Count > 0 ||
                ((Opschonen || DropTables) && schemaDifference.DroppedTables.Count > 0))
            {
                views = PostgresDbFunctions.GetViews(conn, "public").ToList();
            }

            PostgresDbFunctions.DropViews(conn, views);
        }

        try
        {
            // Counts only tables, for the progress ratio; e.g. 2 added, 1 dropped and 3 altered
            // give 6, reported as 1/6 up to 6/6. When dropped tables are skipped, the last report
            // is 5/6.
            int pMax = schemaDifference.AddedTables.Count + schemaDifference.DroppedTables.Count + schemaDifference.AlteredTables.Count;

            // Declared as double so ++p / pMax is a floating division; with no tables the loops
            // never run and nothing is divided.
            double p = 0;

            foreach (var addedTable in schemaDifference.AddedTables)
            {
                DoPurge_AddNewTable(conn, addedTable);

                // A new table has no previous definition, hence null as the old table.
                UpdateTriggers(null, addedTable);

                ProgressFeedback.OnProgressInfo(++p / pMax);
            }

            // DropTables alone is enough; Opschonen only counts when the purge is not online.
            if ((!OnlinePurge && Opschonen) || DropTables)
            {
                foreach (var droppedTable in schemaDifference.DroppedTables)
                {
                    DoPurge_DropTable(conn, droppedTable);

                    ProgressFeedback.OnProgressInfo(++p / pMax);
                }
            }

            foreach (var modifiedTable in schemaDifference.AlteredTables)
            {
                DoPurge_AlterTable(conn, modifiedTable);

                UpdateTriggers(modifiedTable.Old, modifiedTable.New);

                ProgressFeedback.OnProgressInfo(++p / pMax);
            }

            // Constraints are first removed from the altered tables and only added once every
            // table and column exists, so foreign keys can refer to tables created in this same
            // run.
            DoPurge_Drop_Constraints(conn, schemaDifference);

            DoPurge_Add_Constraints(conn, schemaDifference);

            // Without a target dictionary, the meta tables are updated from the difference alone.
            if (newDictionary is not null)
            {
                PostgresDbFunctions.UpdateMetaTables(conn, newDictionary);
            }
            else
            {
                PostgresDbFunctions.UpdateMetaTables(conn, schemaDifference);
            }
        }
        catch (Exception e)
        {
            // The original exception is kept as the inner exception; the finally block still runs
            // first.
            throw new Exception("DoPurge exception", e);
        }
        finally
        {
            // Trigger activity is switched back on whether or not a step failed.
            conn.EnableTriggerActivity();

            // Recreates the views captured before the purge; in online mode, or when none were
            // fetched, views is null.
            PostgresDbFunctions.CreateViews(conn, views);
        }

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge, ActionState.End);
    }

    private bool LockTable(Table table)
    {
        return PostgresDbFunctions.LockTable(conn, table, 100);
    }

    /// <summary>
    /// Creates the table, then its B-tree and full-text indexes (not online, since the table is
    /// new), then its triggers.
    /// </summary>
    private void DoPurge_AddNewTable(PostgresConnection conn, Table addedTable)
    {
        // Tabellen definitie
        // Indexen
        // Triggers
        // Constraints wordt op een later moment gedaan, in verband met mogelijke refererende constraints.

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AddNewTable, addedTable.Name, ActionState.Start);

        conn.PurgeAddTable(addedTable);

        foreach (var index in addedTable.Indexes.GetAll())
        {
            conn.PurgeCreateIndex(index, false, null);
        }

        foreach (var index in addedTable.IndexesFTS.Values)
        {
            conn.PurgeCreateIndex(index, false);
        }

        foreach (var trigger in addedTable.GetAllTriggers())
        {
            conn.PurgeCreateOrReplaceTrigger(trigger);
        }
    }

    /// <summary>
    /// Adds the unique constraints of one table and then its foreign keys, reporting start and end
    /// for that table.
    /// </summary>
    private void DoPurge_AddNewTable_Constraints(PostgresConnection conn, Table addedTable)
    {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AddNewTable_Constraints, addedTable.Name, ActionState.Start);

        foreach (var uniqueConstraint in addedTable.UniqueConstraints.Values)
        {
            conn.PurgeAddUniqueConstraint(uniqueConstraint);
        }

        foreach (var foreignKeyConstraint in addedTable.ForeignKeyConstraints.Values)
        {
            conn.PurgeAddForeignKeyConstraint(foreignKeyConstraint);
        }

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AddNewTable_Constraints, addedTable.Name, ActionState.End);
    }

    /// <summary>
    /// Collects the unique and foreign key constraints dropped from each altered table and drops
    /// them table by table.
    /// </summary>
    private void DoPurge_Drop_Constraints(PostgresConnection conn, SchemaDifference schemaDifference)
    {
        // Gewijzigde tabellen: Dropped constraintss
        // De betreffende constraints moeten eerst verwijderd worden.
        // Met name bij wijzigingen van tabelkolommen, komt dit voor

        // Altered tables: Dropped constraints

        List<IConstraint> constraints = [];

        foreach (var alteredTable in schemaDifference.AlteredTables)
        {
            constraints.AddRange(alteredTable.DroppedUniqueConstraints);

            constraints.AddRange(alteredTable.DroppedForeignKeyConstraints);
        }

        // Grouping by table gives one start/end report per table, in the order of the group keys.
        foreach (var constraintGroup in constraints.GroupBy(c => c.Table).OrderBy(g => g.Key).ToList())
        {
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_ConstraintGroup_Drop, constraintGroup.Key.Name, ActionState.Start);

            foreach(var constraint in constraintGroup)
            {
                // Constraints of any other type are passed over.
                if (constraint is UniqueConstraint uniqueConstraint)
                {
                    conn.PurgeDropConstraint(uniqueConstraint);
                }
                else if (constraint is ForeignKeyConstraint foreignKeyConstraint)
                {
                    conn.PurgeDropConstraint(foreignKeyConstraint);
                }
            }
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_ConstraintGroup_Drop, constraintGroup.Key.Name, ActionState.End);
        }
    }

    /// <summary>
    /// Collects all constraints of added tables and the added constraints of altered tables, then
    /// adds them grouped per table.
    /// </summary>
    private void DoPurge_Add_Constraints(PostgresConnection conn, SchemaDifference schemaDifference)
    {
        // Toegevoegde nieuwe tabellen

        List<IConstraint> constraints = [];

        foreach (var addedTable in schemaDifference.AddedTables)
        {
            constraints.AddRange(addedTable.UniqueConstraints.Values);

            constraints.AddRange(addedTable.ForeignKeyConstraints.Values);
        }

        // Gewijzigde tabellen
        // De modificaties kunnen bestaan uit toegevoegde kolommen, 
        // gewijzigde kolom structuren. 

        foreach (var alteredTable in schemaDifference.AlteredTables)
        {
            constraints.AddRange(alteredTable.AddedUniqueConstraints.Values);

            constraints.AddRange(alteredTable.AddedForeignKeyConstraints.Values);
        }

        // Here the grouping is by the table's string form, while the drop pass groups by the table
        // object. The emptiness check takes the table of the group's first constraint.
        foreach (var constraintGroup in constraints.GroupBy(c => c.Table.ToString()).OrderBy(g => g.Key).ToList())
        {
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AddNewTable_Constraints, constraintGroup.Key, ActionState.Start);

            // Checked once per table, before any of its constraints is added.
            bool isTableNotEmpty = !PostgresDbFunctions.IsTableEmpty(conn, constraintGroup.First().Table);

            foreach (var constraint in constraintGroup)
            {
                // Because of the exception filter, a failing constraint on a table with rows is
                // only traced and skipped, so existing data that breaks a unique or foreign key
                // rule can't stop the purge; on an empty table the same failure propagates and
                // ends DoPurge.
                try
                {
                    if (constraint is UniqueConstraint uniqueConstraint)
                    {
                        conn.PurgeAddUniqueConstraint(uniqueConstraint);
                    }
                    else if (constraint is ForeignKeyConstraint foreignKeyConstraint)
                    {
                        conn.PurgeAddForeignKeyConstraint(foreignKeyConstraint);
                    }
                }
                catch (Exception ex) when (isTableNotEmpty)
                {
                    System.Diagnostics.Trace.WriteLine($"Purge: constraint {constraint.Name} op tabel {constraintGroup.Key} niet toegevoegd: {ex.Message}");
                }
            }

            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AddNewTable_Constraints, constraintGroup.Key, ActionState.End);
        }
    }

    /// <summary>
    /// Applies one table difference in a fixed order: drop indexes, full-text indexes and triggers
    /// (offline only), alter columns and defaults, add a primary key, create indexes, then create
    /// triggers.
    /// </summary>
    private void DoPurge_AlterTable(PostgresConnection conn, TableDifference modifiedTable)
    {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AlterTable, modifiedTable.New.Name, ActionState.Start);

        // Dropped indexes, indien er in de huidige tabel indexen zijn waar in de
        // nieuwe tabel deze indexen niet meer in voorkomen.
        // Geel deel indexen en constraints
        if (!OnlinePurge)
        {
            // Offline, an altered index is dropped here in its old form and created again in its
            // new form further down.
            foreach (var index in modifiedTable.DroppedIndexes.Concat(modifiedTable.AlteredIndexes.Items.Select(i => i.Old)))
            {
                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DroppedIndex, modifiedTable.New.Name + "." + index.Name, ActionState.Start);

                conn.PurgeDropIndex(index);

                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DroppedIndex, modifiedTable.New.Name + "." + index.Name, ActionState.End);
            }
        }

        if (!OnlinePurge)
        {
            foreach (var indexFTS in modifiedTable.DroppedIndexesFTS.Concat(modifiedTable.AlteredIndexesFTS.Items.Select(i => i.Old)))
            {
                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DroppedIndex, modifiedTable.New.Name + "." + indexFTS.Name, ActionState.Start);

                conn.PurgeDropIndex(indexFTS);

                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DroppedIndex, modifiedTable.New.Name + "." + indexFTS.Name, ActionState.End);
            }
        }
        // Dropped triggers
        if (!OnlinePurge)
        {
            // Dropped triggers, er zijn een aantal mogelijkheden:
            // 1. Triggers die in de nieuwe tabelstructuur niet meer voorkomen (Dropped)
            // 2. Triggers worden onderling uitgewisseld omdat tabel of kolom namen zijn gewijzigd.
            foreach (var trigger in modifiedTable.DroppedTriggers)
            {
                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DroppedTrigger, modifiedTable.New.Name + "." + trigger.Name, ActionState.Start);

                conn.PurgeDropTrigger(trigger);

                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DroppedTrigger, modifiedTable.New.Name + "." + trigger.Name, ActionState.End);
            }
        }

        // Groen deel wijzigingen
        if (modifiedTable.HasDifferencesInColumns())
        {
            // Columns die van naam zijn gewijzigd, die van datatype of not null zijn veranderd.
            // De IsNull eigenschap verschilt en de datatype verschilt (variabel of groot)

            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DifferencesInColumns, modifiedTable.New.Name, ActionState.Start);

            // Column definitions change first, then their default values.
            conn.PurgeAlterTable(modifiedTable, OnlinePurge);

            conn.PurgeDefaultValues(modifiedTable, OnlinePurge);

            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DifferencesInColumns, modifiedTable.New.Name, ActionState.End);
        }

        // Null when the difference adds no primary key, in which case this step is skipped.
        var pkField = modifiedTable.FindAddedPrimaryKey();

        if (pkField is not null)
        {
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AddPrimaryKey, modifiedTable.New.Name, ActionState.Start);

            conn.PurgeAddPrimaryKey(modifiedTable, pkField);

            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AddPrimaryKey, modifiedTable.New.Name, ActionState.End);
        }

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_ConstraintsAndIndexesAdd, modifiedTable.New.Name, ActionState.Start);

        IEnumerable<IndexBTree> addedBTreeIndexes;

        if (!OnlinePurge)
        {
            // Offline, new and altered B-tree indexes are created together; online, only the added
            // ones are created here.
            addedBTreeIndexes = modifiedTable.AddedIndexes.Concat(modifiedTable.AlteredIndexes.Items.Select(i => i.New));
        }
        else
        {
            IEnumerable<IndexBTree> addedIndexes = modifiedTable.AddedIndexes;

            addedBTreeIndexes = addedIndexes;
        }

        foreach (var index in addedBTreeIndexes)
        {
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + index.Name, ActionState.Start);

            // The OnlinePurge flag is passed on to the index creation.
            conn.PurgeCreateIndex(index, OnlinePurge, null);

            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + index.Name, ActionState.End);
        }

        IEnumerable<IndexFTS> addedIndexes_FTS;

        if (!OnlinePurge)
        {
            addedIndexes_FTS = modifiedTable.AddedIndexesFTS.Concat(modifiedTable.AlteredIndexesFTS.Items.Select(i => i.New));
        }
        else
        {
            addedIndexes_FTS = modifiedTable.AddedIndexesFTS;
        }

        foreach (var indexFTS in addedIndexes_FTS)
        {
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + indexFTS.Name, ActionState.Start);

            conn.PurgeCreateIndex(indexFTS, OnlinePurge);

            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + indexFTS.Name, ActionState.End);
        }

        // Online, altered indexes are never dropped; their new form is applied through
        // AlterIndexConcurrently instead.
        if (OnlinePurge)
        {
            foreach (var index in modifiedTable.AlteredIndexes.Items.Select(i => i.New))
            {
                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + index.Name, ActionState.Start);

                PostgresDbFunctions.AlterIndexConcurrently(conn, index);

                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + index.Name, ActionState.End);
            }

            foreach (var indexFTS in modifiedTable.AlteredIndexesFTS.Items.Select(i => i.New))
            {
                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + indexFTS.Name, ActionState.Start);

                PostgresDbFunctions.AlterIndexConcurrently(conn, indexFTS);

                ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_NewIndex, modifiedTable.New.Name + "." + indexFTS.Name, ActionState.End);
            }
        }

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_ConstraintsAndIndexesAdd, modifiedTable.New.Name, ActionState.End);

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_TriggersCreate, modifiedTable.New.Name, ActionState.Start);

        IEnumerable<Trigger> addedTriggers;

        if (!OnlinePurge)
        {
            // CreateOrReplace lets the new form of an altered trigger overwrite the old one.
            addedTriggers = modifiedTable.AddedTriggers.Concat(modifiedTable.AlteredTriggers.Items.Select(i => i.New));
        }
        else
        {
            addedTriggers = modifiedTable.AddedTriggers;
        }

        foreach (var trigger in addedTriggers)
        {
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_TriggerCreate, modifiedTable.New.Name + "." + trigger.Name, ActionState.Start);

            conn.PurgeCreateOrReplaceTrigger(trigger);

            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_TriggerCreate, modifiedTable.New.Name + "." + trigger.Name, ActionState.End);
        }

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_TriggersCreate, modifiedTable.New.Name, ActionState.End);

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_AlterTable, modifiedTable.New.Name, ActionState.End);
    }

    /// <summary>
    /// Removes one table, bracketed by start and end progress reports.
    /// </summary>
    private void DoPurge_DropTable(PostgresConnection conn, Table droppedTable)
    {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DropTable, droppedTable.Name, ActionState.Start);

        conn.PurgeDropTable(droppedTable);

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoPurge_DropTable, droppedTable.Name, ActionState.End);
    }

    /// <summary>
    /// Reads the physical structure of the "public" schema; the result becomes the comparison base
    /// for every later step.
    /// </summary>
    public void ReadCurrentDictionary()
    {
        // Hier komt de huidige dictionary door het inlezen fysieke database structuur

        PostgresDbDictionaryReader dictionaryReader = new PostgresDbDictionaryReader(conn, "public");

        currentDictionary = dictionaryReader.Read();
        currentTables = currentDictionary.Public.Tables;
    }

    /// <summary>
    /// Needs both dictionaries; it compares target against current, stores the result in the field
    /// and also returns it.
    /// </summary>
    public SchemaDifference GetSchemaDifference()
    {
        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.GetDifferences, ActionState.Start);

        var schemaDifference = new PostgresSchemaDifferences().GetDifferences(newDictionary!.Public, currentDictionary.Public);

        this.schemaDifference = schemaDifference;

        ProgressFeedback.OnActionInfo(PurgeProcess.Actions.GetDifferences, ActionState.End);

        // CONFIG is kept out of both the added and the dropped lists, so the purge neither creates
        // nor drops it.
        if (newDictionary!.Options.ConfigTellerSequences)
        {
            schemaDifference.AddedTables.Remove(newDictionary.Public.Tables.Get("CONFIG")!);

            schemaDifference.DroppedTables.Remove(currentDictionary.Public.Tables.Get("CONFIG")!);
        }

        return schemaDifference;
    }

    /// <summary>
    /// Each table is reindexed twice, once plainly and once with "fhisbak" and true, after which
    /// the "ini" schema is reindexed. Progress: with 4 tables, int p over double pMax reports 0.25,
    /// 0.5, 0.75 and 1.
    /// </summary>
    internal void ReindexAll()
    {
        double pMax = currentTables!.Count;

        int p = 0;

        foreach (var table in currentTables.GetAll())
        {
            p++;
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoReindex, table.Name, ActionState.Start);

            conn.ReindexTable(table, null, false);

            conn.ReindexTable(table, "fhisbak", true);
            
            ProgressFeedback.OnActionInfo(PurgeProcess.Actions.DoReindex, table.Name, ActionState.End);

            ProgressFeedbackSecondary.OnProgressInfo(p / pMax);
        }

        conn.ReindexSchema("ini");
    }

    /// <summary>
    /// Empty; the calls in both Execute paths do nothing.
    /// </summary>
    private void BepaalPurgeTijdsduur()
    {
    }

    /// <summary>
    /// Fhisbak triggers are rebuilt only when FhisbakEnabled is set; mod triggers are always
    /// updated.
    /// </summary>
    internal void UpdateTriggers()
    {
        if (FhisbakEnabled)
        {
            conn.PurgeUpdateFhisbakTriggers(newDictionary!, currentDictionary, true);
        }

        conn.PurgeUpdateModTriggers(newDictionary!, currentDictionary, TriggerTabellen);
    }

    /// <summary>
    /// Does nothing unless AdminUpdateLog is set or the table lock can be obtained. Inside the
    /// locked transaction the admin triggers are updated and committed; on any failure the
    /// transaction is rolled back and the exception is swallowed, so the purge continues.
    /// </summary>
    internal void UpdateTriggers(Table? oldTable, Table newTable)
    {
        if (AdminUpdateLog)
        {
            if (PostgresDbFunctions.BeginTransactionWithLockTable(conn, newTable, 8500, 20, 50))
            {
                try
                {
                    PostgresDbFunctions.UpdateAdminTriggers(conn, oldTable, newTable);

                    PostgresDbFunctions.CommitTransaction(conn);
                }
                catch
                {
                    PostgresDbFunctions.RollbackTransaction(conn);
                }
            }
        }
    }

    /// <summary>
    /// Finds tables lacking a version index, and then tables lacking a version trigger, and creates
    /// the missing object. It is skipped only when the target dictionary has the table marked
    /// NoVersion; a table or schema absent from the target still gets one.
    /// </summary>
    internal void CheckIndexVersion()
    {
        var tables = PostgresDbFunctions.GetTablesWithoutVersionIndex(conn);

        foreach (var table in tables)
        {
            var newTable = this.newDictionary!.GetSchema(table.Schema)?.Tables.Get(table.Name);

            if (newTable is null || !newTable.NoVersion)
            {
                PostgresDbFunctions.CreateIndexVersion(conn, table.Schema, table.Name);
            }
        }


        tables = PostgresDbFunctions.GetTablesWithoutVersionTrigger(conn);

        foreach (var table in tables)
        {
            var newTable = this.newDictionary!.GetSchema(table.Schema)?.Tables.Get(table.Name);

            if (newTable is null || !newTable.NoVersion)
            {
                PostgresDbFunctions.CreateTriggerVersion(conn, table.Schema, table.Name);
            }
        }
    }

    #endregion
}
