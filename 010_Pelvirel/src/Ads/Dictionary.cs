using System.Collections.Generic;
using Pelvirel.Collections.Generic;

namespace Pelvirel.Ads;

/// <summary>
/// An Advantage data dictionary as DbDictionary.GetDictionary builds it from a meta database: its
/// tables with their fields and indexes, as the Advantage system tables describe them.
/// </summary>
public class Dictionary
{
    public DictionaryTables Tables { get; set; } = new DictionaryTables();
}

/// <summary>The tables of a dictionary, in the order they were added, looked up by upper-case name.</summary>
public class DictionaryTables : LookupList<string, DictionaryTable>
{
}

public class DictionaryTable : ILookupKey<string>
{
    public DictionaryTable()
    {
        Indexs = new DictionaryIndexes(this);
    }

    public string Name { get; set; }

    /// <summary>Page size of the table's index file, in bytes.</summary>
    public uint IndexPageSize { get; set; }

    public DictionaryFields Fields { get; } = new DictionaryFields();

    public DictionaryIndexes Indexs { get; }

    public string GetLookupKey() => Name.ToUpper();
}

/// <summary>The fields of a dictionary table, in table order, looked up by upper-case name.</summary>
public class DictionaryFields : LookupList<string, DictionaryField>
{
}

/// <summary>The indexes of one table; each index added learns the table it belongs to.</summary>
public class DictionaryIndexes : LookupList<string, DictionaryIndex>
{
    private readonly DictionaryTable table;

    public DictionaryIndexes(DictionaryTable table)
    {
        this.table = table;
    }

    public override void Add(DictionaryIndex item)
    {
        item.Table = table;
        base.Add(item);
    }
}

public class DictionaryField : ILookupKey<string>
{
    public string Name { get; set; }
    /// <summary>The field's present name when a restructure renames it to Name; null otherwise.</summary>
    public string NameOld { get; set; }
    public AdsFieldType Type { get; set; }
    public int Length { get; set; }
    public int Decimal { get; set; }
    /// <summary>The default value as an Advantage expression; "" for none.</summary>
    public string DefaultValue { get; set; }

    public string GetLookupKey() => Name.ToUpper();
}

public class DictionaryIndex : ILookupKey<string>
{
    /// <summary>
    /// Index option bits as ACE32 numbers them (ADS_UNIQUE, ADS_COMPOUND, ADS_CUSTOM,
    /// ADS_DESCENDING); Compact and Candidate follow as the next free bits.
    /// </summary>
    [System.Flags]
    public enum Options
    {
        None = 0,
        Unique = ACE32.ADS_UNIQUE,
        Compound = ACE32.ADS_COMPOUND,
        Custom = ACE32.ADS_CUSTOM,
        Descending = ACE32.ADS_DESCENDING,
        Compact = 32,
        Candidate = 64,
        FullText = 128,
    }

    public string Name { get; set; }
    /// <summary>The key as an Advantage index expression.</summary>
    public string Expression { get; set; }
    /// <summary>The Advantage condition (FOR) expression; "" for none.</summary>
    public string Condition { get; set; }
    public Options IndexOptions { get; set; }
    /// <summary>The table the index belongs to (set when it is added to a table's indexes).</summary>
    public DictionaryTable Table { get; set; }

    /// <summary>A full-text index is made by SQL (CreationQuery), not by AdsCreateIndex.</summary>
    public bool IsFullTextIndex => IndexOptions.HasFlag(Options.FullText);

    /// <summary>The Advantage SQL that creates this index on its table.</summary>
    public string CreationQuery => IsFullTextIndex
        ? $"CREATE INDEX [{Name}] ON [{Table.Name}] ( {Expression} ) CONTENT;"
        : $"EXECUTE PROCEDURE sp_CreateIndex90( '{Quote(Table.Name)}', '{Quote(Table.Name)}.adi', '{Quote(Name)}', '{Quote(Expression)}', '{Quote(Condition)}', {(int)IndexOptions & ~(int)(Options.Compact | Options.Candidate)}, {Table.IndexPageSize}, '' );";

    private static string Quote(string value) => (value ?? "").Replace("'", "''");

    public string GetLookupKey() => Name.ToUpper();
}
