/*
 * Contract for a data dictionary. It provides table lookup and listing, trigger creation and
 * removal per server id, meta-table reads, change text against a new meta Database, table
 * renaming, and views. It also creates the IPurgeProcess that executes a SchemaDifference.
 */
using System.Collections.Generic;
using Pelvirel.Ads.Process;
using Pelvirel.Data.Meta;

namespace Pelvirel;

public interface IDbDictionary
{
    bool ContainsTable(string tableName);
    void CreateModifyTriggersForAllTables(int serverId);
    void DeleteTriggersForAllTables(int serverId, string[] tables = null);
    DbDDTable GetTable(string tableName);
    string[] GetTables();
    void ZetAlleTabellenOpAutoOpenEnVolledigGecacht(bool autoOpen = true, bool tableCaching = true);
    string GetDictionaryChangesAsText(Database nieuweMetaDatabase);
    Table GetMetaTable(string schema, string table, bool cacheAllowed);
    IPurgeProcess CreatePurgeProcess();
    void RenameTable(string oldName, string newName);
    IEnumerable<View> GetViews();
    void CreateView(View view);
    void DropView(View view);
}
