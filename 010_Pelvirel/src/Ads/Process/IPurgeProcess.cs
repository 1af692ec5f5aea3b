/*
 * Defines the contract for a purge step that takes a connection and a SchemaDifference, applies it
 * through Execute and exposes its progress as a BusinessProcessFeedback, with three switches set
 * on the same object. The nested PurgeProcess.Actions enum names the reported steps, and its
 * second group of members are aliases that hold the same numeric values as the first group.
 */
using Pelvirel.Business;
using Pelvirel.Data.Meta;

namespace Pelvirel.Ads.Process;

public interface IPurgeProcess
{
    void Execute(IDbConnection connection, SchemaDifference schemaDifference);
    BusinessProcessFeedback Feedback { get; }
    void EnableOpschonen();
    bool SetOnlinePurge();
    bool SetDropTables();
}

public partial class PurgeProcess
{
    public enum Actions
    {
        CreatingMissingADI_Process,
        CreatingMissingADI_Item,
        ComparingDictionaries_Process,
        DatabaseRestructuring,
        TableAdding,
        TableAdding_Item,
        TableDropping,
        TableModifying,
        TableDropIndexes_Process,
        TableDropIndexes_Item,
        TableRestructureTable,
        TableAddIndexes_Process,
        TableAddIndexes_Item,
        Reindex,
        TimeCalculated,
        ReIndexPageSize,
        TableDropTriggers_Item,
        TableAddTriggers_Process,
        TableAddTriggers_Item,
        TableAddPrimaryKey,
        TableAddConstraints,
        TableDropConstraints,
        // The names PurgeProcessPostgres reports its steps under.
        DoPurge = DatabaseRestructuring, GetDifferences = ComparingDictionaries_Process, DoReindex = Reindex,
        /// <summary>
        /// Each alias equals an earlier member, so DoPurge and DatabaseRestructuring compare equal
        /// and Enum.ToString cannot tell them apart. A switch that lists both as cases does not
        /// compile.
        /// </summary>
        DoPurge_AddNewTable = TableAdding, DoPurge_AddNewTable_Constraints = TableAddConstraints, DoPurge_DropTable = TableDropping,
        DoPurge_AlterTable = TableModifying, DoPurge_DifferencesInColumns = TableRestructureTable, DoPurge_AddPrimaryKey = TableAddPrimaryKey,
        DoPurge_DroppedIndex = TableDropIndexes_Item, DoPurge_NewIndex = TableAddIndexes_Item, DoPurge_ConstraintsAndIndexesAdd = TableAddIndexes_Process,
        DoPurge_ConstraintGroup_Drop = TableDropConstraints, DoPurge_DroppedTrigger = TableDropTriggers_Item,
        DoPurge_TriggersCreate = TableAddTriggers_Process, DoPurge_TriggerCreate = TableAddTriggers_Item
    }
}
