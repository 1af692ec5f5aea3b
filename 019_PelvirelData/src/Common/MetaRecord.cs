namespace Pelvirel.Data.Common;

/// <summary>
/// The layout of a record: field names (ignoring case) in column order, with their types. The
/// primary key and version are kept apart from the fields.
/// </summary>
public class MetaRecord
{
    private readonly List<string> names = new();
    private readonly List<DbFieldType> types = new();
    private readonly List<Type> clrTypes = new();
    private readonly Dictionary<string, int> ordinals = new(StringComparer.OrdinalIgnoreCase);

    public int FieldCount => names.Count;

    /// <summary>
    /// Adds a field at the end; a field already present keeps its place.
    /// </summary>
    public void Add(string name, Type clrType, DbFieldType type)
    {
        if (ordinals.ContainsKey(name))
        {
            return;
        }

        ordinals[name] = names.Count;
        names.Add(name);
        types.Add(type);
        clrTypes.Add(clrType ?? (type != DbFieldType.Unknown ? TypeOf(type) : null));
    }

    public void RenameField(string original, string renamed)
    {
        if (ordinals.TryGetValue(original, out int i))
        {
            ordinals.Remove(original);
            ordinals[renamed] = i;
            names[i] = renamed;
        }
    }

    /// <summary>
    /// The column of the field, or int.MaxValue when the record has no such field.
    /// </summary>
    public int GetOrdinal(string name) => name != null && ordinals.TryGetValue(name, out int i) ? i : int.MaxValue;

    public bool Contains(string name) => name != null && ordinals.ContainsKey(name);

    public string GetFieldName(int i) => names[i];

    /// <summary>
    /// The field type, or when unknown the one convert gives for the CLR type.
    /// </summary>
    public DbFieldType GetDbFieldType(int i, Func<Type, DbFieldType> convert) => types[i] != DbFieldType.Unknown || clrTypes[i] == null ? types[i] : convert(clrTypes[i]);

    public Type GetFieldType(int i) => clrTypes[i] ?? TypeOf(types[i]);

    /// <summary>
    /// Takes the columns of a result set: names and CLR types.
    /// </summary>
    public void Load(System.Data.IDataReader reader)
    {
        for (int i = 0; i < reader.FieldCount; i++)
        {
            Add(reader.GetName(i), reader.GetFieldType(i), DbFieldType.Unknown);
        }
    }

    public IEnumerable<string> FieldNames => names;

    /// <summary>
    /// A copy without the _pkey and _version columns.
    /// </summary>
    public MetaRecord CloneWithoutPKeyVersion()
    {
        var clone = new MetaRecord();
        for (int i = 0; i < names.Count; i++)
        {
            if (!names[i].EqualsCI("_pkey") && !names[i].EqualsCI("_version"))
            {
                clone.Add(names[i], clrTypes[i], types[i]);
            }
        }

        return clone;
    }

    /// <summary>
    /// A copy with only the given fields, in the given order.
    /// </summary>
    public MetaRecord CloneUsingFields(IEnumerable<string> fieldNames)
    {
        var clone = new MetaRecord();
        foreach (string name in fieldNames)
        {
            if (ordinals.TryGetValue(name, out int i))
            {
                clone.Add(names[i], clrTypes[i], types[i]);
            }
        }

        return clone;
    }

    internal static Type TypeOf(DbFieldType type)
    {
        switch (type)
        {
            case DbFieldType.Logical: return typeof(bool);
            case DbFieldType.ShortInt: return typeof(short);
            case DbFieldType.Integer: case DbFieldType.AutoInc: return typeof(int);
            case DbFieldType.Long: case DbFieldType.RowVersion: return typeof(long);
            case DbFieldType.Double: case DbFieldType.CurDouble: return typeof(double);
            case DbFieldType.Numeric: case DbFieldType.Money: return typeof(decimal);
            case DbFieldType.Date: return typeof(Date);
            case DbFieldType.Time: return typeof(TimeSpan);
            case DbFieldType.TimeStamp: case DbFieldType.ModTime: case DbFieldType.TimeStampTz: case DbFieldType.ModTimeTz: return typeof(DateTime);
            case DbFieldType.Guid: return typeof(Guid);
            case DbFieldType.Binary: case DbFieldType.Image: case DbFieldType.Raw: return typeof(byte[]);
            default: return typeof(string);
        }
    }
}
