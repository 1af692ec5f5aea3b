using System.Collections.Generic;

namespace Pelvirel.Ads;

/// <summary>
/// An Advantage data dictionary as DbDictionary.GetDictionary builds it from a meta database: its
/// tables with their fields and indexes, as the Advantage system tables describe them.
/// </summary>
public class Dictionary
{
    public DictionaryTables Tables { get; set; } = new DictionaryTables();
}

/// <summary>The tables of a dictionary, in the order they were added.</summary>
public class DictionaryTables : List<DictionaryTable>
{
}

public class DictionaryTable
{
    public string Name { get; set; }

    /// <summary>Page size of the table's index file, in bytes.</summary>
    public uint IndexPageSize { get; set; }

    public DictionaryFields Fields { get; } = new DictionaryFields();

    public List<DictionaryIndex> Indexs { get; } = new List<DictionaryIndex>();
}

/// <summary>The fields of a dictionary table, in table order.</summary>
public class DictionaryFields : List<DictionaryField>
{
}

public class DictionaryField
{
    public string Name { get; set; }
    public AdsFieldType Type { get; set; }
    public int Length { get; set; }
    public int Decimal { get; set; }
    /// <summary>The default value as an Advantage expression; "" for none.</summary>
    public string DefaultValue { get; set; }
}

public class DictionaryIndex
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
    }

    public string Name { get; set; }
    /// <summary>The key as an Advantage index expression.</summary>
    public string Expression { get; set; }
    /// <summary>The Advantage condition (FOR) expression; "" for none.</summary>
    public string Condition { get; set; }
    public Options IndexOptions { get; set; }
}
