/*
 * Describes the result of comparing two schema versions as plain data holders. SchemaDifference
 * holds whole tables that were added or dropped, plus one TableDifference for each altered table.
 * Each TableDifference sorts fields, B-tree indexes, full text indexes, triggers and constraints
 * into added, altered and dropped NamedLists, keyed by name without regard to case. Altered
 * entries are keyed by the name in the new version. HasDifferences on each level reports whether
 * anything was recorded.
 */
using System.Collections;

namespace Pelvirel.Data.Meta;

/// <summary>
/// Items by name (ignoring case) in the order added; enumerates the items.
/// </summary>
public class NamedList<T> : IEnumerable<T>
{
    private readonly Func<T, string> nameOf;
    private readonly List<T> items = new();
    /// <summary>
    /// byName and items are kept in step, so each name maps to exactly one item in the list. The
    /// list keeps the order of adding, while lookup ignores case, so "Code" and "CODE" are the same
    /// key.
    /// </summary>
    private readonly Dictionary<string, T> byName = new(StringComparer.OrdinalIgnoreCase);

    public NamedList(Func<T, string> nameOf)
    {
        this.nameOf = nameOf;
    }

    public IEnumerable<T> Items => items;

    /// <summary>
    /// Values and Items return the same underlying list.
    /// </summary>
    public IEnumerable<T> Values => items;

    public int Count => items.Count;

    /// <summary>
    /// The name comes from the delegate given at construction; for AlteredFields that is the new
    /// field's name.
    /// </summary>
    public void Add(T item) => Add(nameOf(item), item);

    /// <summary>
    /// Adds the item under the name; an item already under that name is replaced.
    /// </summary>
    public void Add(string name, T item)
    {
        // Replacing moves the item to the end: adding A, then B, then a new A leaves the order B,
        // A.
        if (byName.TryGetValue(name, out var old))
        {
            items.Remove(old);
        }

        byName[name] = item;
        items.Add(item);
    }

    /// <summary>
    /// Returns false when the name is unknown; otherwise it returns the result of removing the item
    /// from the list.
    /// </summary>
    public bool Remove(string name)
    {
        if (!byName.TryGetValue(name, out var item))
        {
            return false;
        }

        byName.Remove(name);
        return items.Remove(item);
    }

    public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

/// <summary>
/// Tables added to or dropped from a schema.
/// </summary>
public class TableList : List<Table>
{
}

/// <summary>
/// What differs between two versions of a schema: tables added, dropped, and altered.
/// </summary>
public class SchemaDifference
{
    public TableList AddedTables { get; set; } = new TableList();

    public TableList DroppedTables { get; set; } = new TableList();

    /// <summary>
    /// Altered tables are keyed by their new name, so a renamed table is found under the name it
    /// has after the change.
    /// </summary>
    public NamedList<TableDifference> AlteredTables { get; set; } = new(d => d.New.Name);

    /// <summary>
    /// Only the counts of the three lists are checked; an altered table's own HasDifferences is not
    /// consulted here.
    /// </summary>
    public bool HasDifferences() => AddedTables.Count > 0 || DroppedTables.Count > 0 || AlteredTables.Count > 0;
}

/// <summary>
/// What differs between the old and new version of one table.
/// </summary>
public class TableDifference
{
    public Table Old { get; set; }

    public Table New { get; set; }

    public NamedList<Field> AddedFields { get; } = new(f => f.Name);
    public NamedList<FieldDifference> AlteredFields { get; } = new(d => d.New.Name);
    public NamedList<Field> DroppedFields { get; } = new(f => f.Name);

    public NamedList<IndexBTree> AddedIndexes { get; } = new(i => i.Name);
    public NamedList<IndexDifference> AlteredIndexes { get; } = new(d => d.New.Name);
    public NamedList<IndexBTree> DroppedIndexes { get; } = new(i => i.Name);

    public NamedList<IndexFTS> AddedIndexesFTS { get; } = new(i => i.Name);
    public NamedList<IndexFTSDifference> AlteredIndexesFTS { get; } = new(d => d.New.Name);
    public NamedList<IndexFTS> DroppedIndexesFTS { get; } = new(i => i.Name);

    public NamedList<Trigger> AddedTriggers { get; } = new(t => t.Name);
    public NamedList<TriggerDifference> AlteredTriggers { get; } = new(d => d.New.Name);
    public NamedList<Trigger> DroppedTriggers { get; } = new(t => t.Name);

    public NamedList<UniqueConstraint> AddedUniqueConstraints { get; } = new(c => c.Name);
    public NamedList<UniqueConstraint> DroppedUniqueConstraints { get; } = new(c => c.Name);

    public NamedList<ForeignKeyConstraint> AddedForeignKeyConstraints { get; } = new(c => c.Name);
    public NamedList<ForeignKeyConstraint> DroppedForeignKeyConstraints { get; } = new(c => c.Name);

    public bool HasDifferences()
    {
        // Sums the counts of all sixteen lists; unique and foreign key constraints have only added
        // and dropped lists. A rename also counts: "ORDERS" to "ORDER2" is a difference, but
        // "ORDERS" to "Orders" is not, since case is ignored. The name check is skipped when
        // either version is null.
        return AddedFields.Count + AlteredFields.Count + DroppedFields.Count
            + AddedIndexes.Count + AlteredIndexes.Count + DroppedIndexes.Count
            + AddedIndexesFTS.Count + AlteredIndexesFTS.Count + DroppedIndexesFTS.Count
            + AddedTriggers.Count + AlteredTriggers.Count + DroppedTriggers.Count
            + AddedUniqueConstraints.Count + DroppedUniqueConstraints.Count
            + AddedForeignKeyConstraints.Count + DroppedForeignKeyConstraints.Count > 0
            || Old != null && New != null && !string.Equals(Old.Name, New.Name, StringComparison.OrdinalIgnoreCase);
    }
}

/// <summary>
/// A field in both versions; the flags tell which properties changed.
/// </summary>
public class FieldDifference
{
    public Field Old { get; set; }

    public Field New { get; set; }

    public bool Name { get; set; }

    public bool Type { get; set; }

    public bool Length { get; set; }

    public bool Decimals { get; set; }

    public bool DefaultValue { get; set; }

    public bool NotNullConstraint { get; set; }

    public bool External { get; set; }
}

/// <summary>
/// Only the two versions are kept; unlike FieldDifference, there are no flags for what changed.
/// </summary>
public class IndexDifference
{
    public IndexBTree Old { get; set; }

    public IndexBTree New { get; set; }
}

public class IndexFTSDifference
{
    public IndexFTS Old { get; set; }

    public IndexFTS New { get; set; }
}

public class TriggerDifference
{
    public Trigger Old { get; set; }

    public Trigger New { get; set; }
}
