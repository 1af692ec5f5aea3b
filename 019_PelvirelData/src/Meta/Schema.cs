using System.Collections.Concurrent;
using System.Reflection;

namespace Pelvirel.Data.Meta;

/// <summary>
/// A named schema of a database (public, ini, fhisbak) with its tables, custom types and other
/// objects.
/// </summary>
public class Schema
{
    public Schema(Database database)
    {
        Database = database;
        Tables = new Tables(this);
        CustomTypes = new CustomTypes();
        DatabaseObjects = new DatabaseObjects(this);
    }

    public Schema(string name) : this((Database)null)
    {
        Name = name;
    }

    public string Name { get; set; }

    public Database Database { get; }

    public Tables Tables { get; protected set; }

    public CustomTypes CustomTypes { get; }

    public DatabaseObjects DatabaseObjects { get; }

    public override string ToString() => Name;
}

/// <summary>
/// The tables of a schema, by name ignoring case. A table is made on first use: its factory runs,
/// its Init methods fill fields, indexes, relations and constraints, and the database gets to
/// initialize it.
/// </summary>
public class Tables
{
    protected readonly Schema schema;
    private readonly ConcurrentDictionary<string, Lazy<Table>> tables = new(StringComparer.OrdinalIgnoreCase);
    private readonly ConcurrentDictionary<string, string> aliases = new(StringComparer.OrdinalIgnoreCase);

    public Tables(Schema schema)
    {
        this.schema = schema;
    }

    public int Count => tables.Count;

    public void Add(string name, Lazy<Table> table, string alias)
    {
        if (!tables.TryAdd(name, table))
        {
            throw new ArgumentException($"Table '{name}' is already part of schema '{schema?.Name}'.");
        }

        if (alias != null)
        {
            aliases[alias] = name;
        }
    }

    /// <summary>
    /// Adds a table that is already made; an existing table of that name is replaced.
    /// </summary>
    public void Add(Table table)
    {
        Prepare(table);
        tables[table.Name] = new Lazy<Table>(() => table);
    }

    public void Override(string name, Lazy<Table> table)
    {
        tables[name] = table;
    }

    public bool Contains(string name) => name != null && (tables.ContainsKey(name) || aliases.ContainsKey(name));

    public void Remove(string name)
    {
        tables.TryRemove(name, out _);
    }

    /// <summary>
    /// The table of that name or alias, or null.
    /// </summary>
    public virtual Table Get(string name)
    {
        if (name == null)
        {
            return null;
        }

        if (!tables.TryGetValue(name, out var lazy))
        {
            if (!aliases.TryGetValue(name, out var realName) || !tables.TryGetValue(realName, out lazy))
            {
                return null;
            }
        }

        return Prepare(lazy.Value);
    }

    /// <summary>
    /// The table of class T; its name is the class name unless given.
    /// </summary>
    public T Get<T>(string name = null) where T : Table
    {
        if (name != null)
        {
            return Get(name) as T;
        }

        return Get(typeof(T).Name) as T ?? GetAll().OfType<T>().FirstOrDefault();
    }

    public Table Get(Type tableType)
    {
        return Get(tableType.Name) is Table t && tableType.IsInstanceOfType(t) ? t : GetAll().FirstOrDefault(tableType.IsInstanceOfType);
    }

    public IEnumerable<Table> GetAll()
    {
        return tables.Keys.ToList().Select(Get).Where(t => t != null);
    }

    /// <summary>
    /// Runs the table's Init methods once, in the order fields, indexes, relations, constraints.
    /// </summary>
    private Table Prepare(Table table)
    {
        if (table == null || table.Initialized)
        {
            return table;
        }

        lock (table)
        {
            if (!table.Initialized)
            {
                table.Schema ??= schema;
                table.InitFields();
                table.NameUnnamedMembers(indexes: false);
                table.InitIndexes();
                table.NameUnnamedMembers(indexes: true);
                table.InitRelations();
                table.CollectRelations();
                table.InitConstraints();
                table.Initialized = true;
                schema?.Database?.Initialize(table);
            }
        }

        return table;
    }
}

/// <summary>
/// The enum and composite types a schema defines, by name ignoring case.
/// </summary>
public class CustomTypes
{
    private readonly Dictionary<string, MetaEnumType> enumTypes = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, MetaCompositeType> compositeTypes = new(StringComparer.OrdinalIgnoreCase);

    public void Add(MetaEnumType enumType) => enumTypes[enumType.Name] = enumType;

    public void Add(MetaCompositeType compositeType) => compositeTypes[compositeType.Name] = compositeType;

    public MetaEnumType GetEnumType(string name) => name != null && enumTypes.TryGetValue(name, out var t) ? t : null;

    public MetaCompositeType GetCompositeType(string name) => name != null && compositeTypes.TryGetValue(name, out var t) ? t : null;

    public IEnumerable<MetaEnumType> GetAllEnumTypes() => enumTypes.Values;

    public IEnumerable<MetaCompositeType> GetAllCompositeTypes() => compositeTypes.Values;
}
