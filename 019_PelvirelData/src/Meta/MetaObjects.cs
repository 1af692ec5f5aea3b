using Npgsql;

namespace Pelvirel.Data.Meta;

/// <summary>
/// Marks the table model classes.
/// </summary>
public interface ITable
{
}

/// <summary>
/// A database trigger of a table with the SQL that creates it.
/// </summary>
public class Trigger
{
    public Trigger(string name, Table table, string expression)
    {
        Name = name;
        Table = table;
        Expression = expression;
    }

    public string Name { get; set; }

    public Table Table { get; set; }

    /// <summary>
    /// The CREATE TRIGGER statement.
    /// </summary>
    public string Expression { get; set; }

    public override string ToString() => Name;
}

/// <summary>
/// SQL: CONSTRAINT name UNIQUE (fields).
/// </summary>
public class UniqueConstraint : IConstraint
{
    public UniqueConstraint(RelationName table, string name, IList<string> fields)
    {
        Table = table;
        Name = name.ToLowerInvariant();
        Fields = fields;
    }

    public UniqueConstraint(Table table, string name, params Field[] fields)
        : this(table.GetRelationName(), name, fields.Select(f => f.NameLower).ToList())
    {
    }

    public string Name { get; private set; }

    public RelationName Table { get; private set; }

    public IList<string> Fields { get; private set; }

    public static bool AreEqual(UniqueConstraint x, UniqueConstraint y)
    {
        return x.Name == y.Name && x.Table == y.Table && x.Fields.SequenceEqual(y.Fields);
    }
}

/// <summary>
/// The sequence that hands out the numbers of a field: a named PostgreSQL sequence, or a counter
/// number of the config table.
/// </summary>
public readonly struct SequenceId : IEquatable<SequenceId>
{
    public SequenceId(string name)
    {
        Name = name;
        Id = null;
    }

    public SequenceId(int id)
    {
        Id = id;
        Name = "config_" + id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public string Name { get; }

    public int? Id { get; }

    public static explicit operator SequenceId(int id) => new SequenceId(id);

    public static explicit operator SequenceId(string name) => new SequenceId(name);

    public bool Equals(SequenceId other) => string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase) && Id == other.Id;

    public override bool Equals(object obj) => obj is SequenceId other && Equals(other);

    public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(Name ?? "") ^ (Id ?? 0);

    public override string ToString() => Name;
}

/// <summary>
/// A table by schema and name.
/// </summary>
public class TableId
{
    public string Schema { get; set; }

    public string Name { get; set; }

    public override string ToString() => Schema != null ? Schema + "." + Name : Name;
}

/// <summary>
/// How a table is exported for debugging: skipped, limited to recent rows, or filtered.
/// </summary>
public class TableExportDebug
{
    public bool Skip { get; set; }

    public int? AgeInDays { get; set; }

    public string WhereConditionSql { get; set; }
}

/// <summary>
/// A database view: its name and the select it stands for.
/// </summary>
public class View : Table
{
    public View()
    {
        IsView = true;
    }

    public string Statement { get; set; }

    public string Comment { get; set; }
}

