using System;
using System.Collections.Specialized;
using System.Linq;
using Pelvirel.Business;

namespace Pelvirel.Ads;

/// <summary>
/// What brings an Advantage data dictionary in line with a new one: the tables to add, to drop and
/// to alter. The purge carries it out through ACE32; ToSql gives the same as Advantage SQL.
/// </summary>
public class DictionaryChanges
{
    public DictionaryTables AddedTables { get; } = new DictionaryTables();
    public DictionaryTables DroppedTables { get; } = new DictionaryTables();
    public LookupTableChanges ModifiedTables { get; } = new LookupTableChanges();

    public bool HasChanges => AddedTables.Count + DroppedTables.Count + ModifiedTables.Count > 0;

    /// <summary>
    /// One statement per entry, each ending in a line break, in the purge's order: added tables,
    /// dropped tables, altered tables (indexes dropped, columns changed, defaults set, indexes made).
    /// </summary>
    public StringCollection ToSql()
    {
        var result = new StringCollection();
        foreach (var table in AddedTables)
        {
            var columns = table.Fields.Select(f => $"[{f.Name}] {AdsFieldTypeConvertor.ConvertToSqlType(f.Type, f.Length, f.Decimal)}");
            result.Add($"CREATE TABLE [{table.Name}] ( {string.Join(", ", columns)} );\r\n");
            foreach (var field in table.Fields.Where(f => !string.IsNullOrEmpty(f.DefaultValue)))
                result.Add(SetDefaultSql(table.Name, field));
            foreach (var index in table.Indexs)
                result.Add(index.CreationQuery + "\r\n");
        }
        foreach (var table in DroppedTables)
            result.Add($"DROP TABLE [{table.Name}] FROM DATABASE NO_DELETE;\r\n");
        foreach (var table in ModifiedTables)
        {
            foreach (var index in table.DroppedIndexs)
                result.Add($"DROP INDEX [{table.Name}].[{index.Name}];\r\n");
            var alters = table.AddedFields.Select(f => $"ADD COLUMN [{f.Name}] {SqlType(f)}")
                .Concat(table.DroppedFields.Select(f => $"DROP COLUMN [{f.Name}]"))
                .Concat(table.ModifiedFields.Select(f => $"ALTER COLUMN [{f.NameOld ?? f.Name}] [{f.Name}] {SqlType(f)}"))
                .ToList();
            if (alters.Count > 0)
                result.Add($"ALTER TABLE [{table.Name}] {string.Join(" ", alters)};\r\n");
            foreach (var field in table.ModifiedDefaultValueFields)
                result.Add(SetDefaultSql(table.Name, field));
            foreach (var index in table.AddedIndexs)
                result.Add(index.CreationQuery + "\r\n");
        }
        return result;
    }

    private static string SqlType(DictionaryField field) => AdsFieldTypeConvertor.ConvertToSqlType(field.Type, field.Length, field.Decimal);

    private static string SetDefaultSql(string table, DictionaryField field) =>
        $"EXECUTE PROCEDURE sp_ModifyFieldProperty( '{table.Replace("'", "''")}', '{field.Name.Replace("'", "''")}', 'Field_Default_Value', '{field.DefaultValue.Replace("'", "''")}', 'NO_VALIDATE', NULL );\r\n";
}

/// <summary>The altered tables of a dictionary comparison, looked up by upper-case name.</summary>
public class LookupTableChanges : Collections.Generic.LookupList<string, DictionaryTableChanges>
{
}

/// <summary>How one table that both dictionaries hold must change.</summary>
public class DictionaryTableChanges : Collections.Generic.ILookupKey<string>
{
    // The table the added indexes are made on; it also holds the index page size to apply.
    private readonly DictionaryTable table = new DictionaryTable();

    public DictionaryTableChanges()
    {
        AddedIndexs = new DictionaryIndexes(table);
        DroppedIndexs = new DictionaryIndexes(table);
    }

    public string Name { get => table.Name; set => table.Name = value; }

    public DictionaryFields AddedFields { get; } = new DictionaryFields();
    public DictionaryFields DroppedFields { get; } = new DictionaryFields();
    /// <summary>Fields whose type, length or decimals change (NameOld set for a rename).</summary>
    public DictionaryFields ModifiedFields { get; } = new DictionaryFields();
    /// <summary>Fields whose default value is set again after the restructure.</summary>
    public DictionaryFields ModifiedDefaultValueFields { get; } = new DictionaryFields();

    public DictionaryIndexes AddedIndexs { get; }
    public DictionaryIndexes DroppedIndexs { get; }

    public bool IndexPageSizeModified { get; set; }
    /// <summary>The index page size the new dictionary asks for.</summary>
    public uint IndexPageSizeSource { get => table.IndexPageSize; set => table.IndexPageSize = value; }

    public bool HasChanges => AddedFields.Count + DroppedFields.Count + ModifiedFields.Count + ModifiedDefaultValueFields.Count
        + AddedIndexs.Count + DroppedIndexs.Count > 0 || IndexPageSizeModified;

    public string GetLookupKey() => Name.ToUpper();
}

/// <summary>
/// Compares the new dictionary's tables (source) with the ones the data dictionary holds now
/// (destination); Result holds what the destination must do to match the source. Names compare
/// without regard to case; a field differs when its Advantage type definition does, an index when
/// its key, condition, direction or uniqueness does (it is then dropped and made again).
/// </summary>
public class DictionaryChangesRetriever : BusinessProcessFeedback
{
    private readonly DictionaryTables source;
    private readonly DictionaryTables destination;

    public DictionaryChangesRetriever(DictionaryTables source, DictionaryTables destination)
    {
        this.source = source;
        this.destination = destination;
    }

    public DictionaryChanges Result { get; private set; }

    public override void Execute()
    {
        var result = new DictionaryChanges();
        var total = source.Count + destination.Count;
        var done = 0;
        foreach (var table in source)
        {
            var current = destination[table.GetLookupKey()];
            if (current == null)
                result.AddedTables.Add(table);
            else
            {
                var changes = Compare(table, current);
                if (changes.HasChanges)
                    result.ModifiedTables.Add(changes);
            }
            ProgressFeedback?.OnProgressInfo((double)++done / total);
        }
        foreach (var table in destination)
        {
            if (!source.ContainsKey(table.GetLookupKey()))
                result.DroppedTables.Add(table);
            ProgressFeedback?.OnProgressInfo((double)++done / total);
        }
        Result = result;
    }

    private static DictionaryTableChanges Compare(DictionaryTable table, DictionaryTable current)
    {
        var changes = new DictionaryTableChanges { Name = table.Name, IndexPageSizeSource = table.IndexPageSize };
        foreach (var field in table.Fields)
        {
            var old = current.Fields[field.GetLookupKey()];
            if (old == null)
            {
                changes.AddedFields.Add(field);
                if (!string.IsNullOrEmpty(field.DefaultValue))
                    changes.ModifiedDefaultValueFields.Add(field);
                continue;
            }
            if (TypeDefinition(field) != TypeDefinition(old))
                changes.ModifiedFields.Add(field);
            if ((field.DefaultValue ?? "").Trim() != (old.DefaultValue ?? "").Trim())
                changes.ModifiedDefaultValueFields.Add(field);
        }
        foreach (var old in current.Fields)
        {
            if (!table.Fields.ContainsKey(old.GetLookupKey()))
                changes.DroppedFields.Add(new DictionaryField { Name = old.Name });
        }
        foreach (var index in table.Indexs)
        {
            var old = current.Indexs[index.GetLookupKey()];
            if (old != null && SameIndex(index, old))
                continue;
            if (old != null)
                changes.DroppedIndexs.Add(new DictionaryIndex { Name = old.Name });
            changes.AddedIndexs.Add(new DictionaryIndex { Name = index.Name, Expression = index.Expression, Condition = index.Condition, IndexOptions = index.IndexOptions });
        }
        foreach (var old in current.Indexs)
        {
            if (!table.Indexs.ContainsKey(old.GetLookupKey()))
                changes.DroppedIndexs.Add(new DictionaryIndex { Name = old.Name });
        }
        // A page size of 0 means the new dictionary asks for none.
        changes.IndexPageSizeModified = table.IndexPageSize != 0 && current.IndexPageSize != table.IndexPageSize;
        return changes;
    }

    private static string TypeDefinition(DictionaryField field) =>
        AdsFieldTypeConvertor.ConvertToACETypeString(field.Type, field.Length, field.Decimal);

    private static bool SameIndex(DictionaryIndex index, DictionaryIndex old)
    {
        const DictionaryIndex.Options compared = DictionaryIndex.Options.Descending | DictionaryIndex.Options.Unique | DictionaryIndex.Options.FullText;
        return string.Equals(index.Expression?.Trim(), old.Expression?.Trim(), StringComparison.OrdinalIgnoreCase)
            && string.Equals((index.Condition ?? "").Trim(), (old.Condition ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
            && (index.IndexOptions & compared) == (old.IndexOptions & compared);
    }
}

/// <summary>
/// The customer's own tables and fields: those the live data dictionary holds beyond the product's
/// dictionary. A comparison that shows changes for the screen keeps them, so they never show as
/// tables or fields to drop.
/// </summary>
public static class CustomDictionaryTablesAndFields
{
    // The custom tables (with only their custom fields) last found, per data folder.
    private static readonly System.Collections.Generic.Dictionary<string, DictionaryTables> found =
        new System.Collections.Generic.Dictionary<string, DictionaryTables>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Adds the custom tables and fields found so far to the list. A table the list already holds
    /// gets only the custom fields it lacks, unless replaceTables: then the custom table replaces it.
    /// </summary>
    public static void AddCustomTablesAndFieldsToList(DictionaryTables tables, bool replaceTables)
    {
        lock (found)
        {
            foreach (var custom in found.Values.SelectMany(t => t))
                Add(tables, custom, replaceTables);
        }
    }

    /// <summary>
    /// Copies into the source the tables and fields that only the destination (the dictionary in
    /// dataPath) holds, and remembers them as that folder's custom tables and fields.
    /// </summary>
    public static void MuteerSourceMetDestination(DictionaryTables source, DictionaryTables destination, string dataPath)
    {
        var customs = new DictionaryTables();
        foreach (var table in destination)
        {
            var own = source[table.GetLookupKey()];
            if (own == null)
                customs.Add(table);
            else if (table.Fields.Any(f => !own.Fields.ContainsKey(f.GetLookupKey())))
            {
                var custom = new DictionaryTable { Name = table.Name, IndexPageSize = table.IndexPageSize };
                foreach (var field in table.Fields.Where(f => !own.Fields.ContainsKey(f.GetLookupKey())))
                    custom.Fields.Add(field);
                customs.Add(custom);
            }
        }
        foreach (var custom in customs)
            Add(source, custom, false);
        lock (found)
            found[dataPath ?? ""] = customs;
    }

    private static void Add(DictionaryTables tables, DictionaryTable custom, bool replaceTables)
    {
        var own = tables[custom.GetLookupKey()];
        if (own == null || replaceTables)
        {
            tables.Add(custom);
            return;
        }
        foreach (var field in custom.Fields.Where(f => !own.Fields.ContainsKey(f.GetLookupKey())))
            own.Fields.Add(field);
    }
}
