/*
 * Gives Table extra overloads of its field, index and relation factories that accept many
 * spellings of each parameter. Each overload folds its spellings with `??` chains onto one value
 * and calls the plain form. A field or index made without a name gets a placeholder name and is
 * recorded in a pending list. Tables.Prepare calls NameUnnamedMembers after InitFields and again,
 * with indexes, after InitIndexes. That call uses reflection to find the member holding each
 * pending object, renames fields to the member's name, and names and registers indexes. The only
 * state these methods share is the two pending lists and the placeholder counter.
 */
using System.Reflection;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta;

/// <summary>
/// The other spellings of the table language that the dictionary's tables use: parameter names
/// (size, NameInRows, OnToString, Dec, ...), fields and indexes declared without a name (they take
/// the name of the member they are assigned to, as relations do), and a few positional forms.
/// Each form ends in <c>params object[]</c> so that a call the plain form fits keeps binding to it.
/// </summary>
public partial class Table
{
    /// <summary>
    /// Fields created without a name that still carry a placeholder name; an entry leaves the list
    /// when a member holding the field is found.
    /// </summary>
    private readonly List<Field> unnamedFields = new();
    /// <summary>
    /// Indexes created without a name; they are not registered with the table until
    /// NameUnnamedMembers names them, and the list is emptied after the index pass.
    /// </summary>
    private readonly List<IndexBTree> unnamedIndexes = new();
    /// <summary>
    /// Only ever incremented, so placeholder names never repeat within one table.
    /// </summary>
    private int unnamedCount;

    private string Unnamed() => "\u0001" + (++unnamedCount).ToString(System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>
    /// Creates the field through the plain factory, then applies the options the plain form lacks.
    /// A null notNull leaves NotNull as the factory set it, while true or false overwrites it. Any
    /// usage object is stored as its ToString text in Description.
    /// </summary>
    private T Named<T>(string name, Func<string, T> create, string alias, object usage, bool? notNull = null) where T : Field
    {
        T field = create(name ?? Unnamed());
        if (name == null)
        {
            unnamedFields.Add(field);
        }
        // An alias is applied only when the factory left none, so an alias already on the field
        // keeps precedence.
        if (alias != null && field.Alias == null)
        {
            field.Alias = alias;
            AliasFields[alias] = field;
        }
        if (usage != null)
        {
            field.Description = usage.ToString();
        }
        if (notNull.HasValue)
        {
            field.NotNull = notNull.Value;
        }
        return field;
    }

    /// <summary>
    /// Names the fields declared without a name after the member of this table that holds them;
    /// with <paramref name="indexes"/>, also the indexes (the member's leading underscore dropped)
    /// that got keys. Runs after InitFields, and with indexes after InitIndexes.
    /// </summary>
    internal void NameUnnamedMembers(bool indexes)
    {
        // Nothing is pending for this pass, so the reflection scan is skipped.
        if (unnamedFields.Count == 0 && (!indexes || unnamedIndexes.Count == 0))
        {
            return;
        }

        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (FieldInfo fi in GetType().GetFields(flags))
        {
            object value = fi.GetValue(this);
            // Remove succeeds only once per field, so a field held by two members takes the name
            // of the first member the scan returns. A field held by no member keeps its
            // placeholder.
            if (value is Field f && unnamedFields.Remove(f))
            {
                RenameFieldTo(f.Name, fi.Name);
            }
            else if (indexes && value is IndexBTree i && unnamedIndexes.Contains(i) && i.Fields.Count > 0)
            {
                // The member name minus a leading underscore: "_INIID" gives "INIID", "ID" stays
                // "ID", and a member named "_" alone stays "_" because of the length check.
                i.Name = fi.Name.Length > 1 && fi.Name[0] == '_' ? fi.Name.Substring(1) : fi.Name;
                Add(i);
            }
        }

        if (indexes)
        {
            // Anything still pending after the index pass is forgotten, so a later call does not
            // revisit it.
            unnamedIndexes.Clear();
        }
    }

    /// <summary>
    /// Only a boxed int yields a number; a long, string or null gives null.
    /// </summary>
    private static int? Number(object value) => value is int i ? i : (int?)null;

    protected FieldString String(string name = null, int length = 0, string defaultValue = null, string alias = null,
        int? size = null, int? Size = null, int? Length = null, int? capacity = null, int? maxLength = null,
        string NameInRows = null, string Name = null, string OnToString = null, string Default = null,
        bool Ident = false, bool Req = false, object usage = null, params object[] _)
    {
        // The first size spelling given wins, in the order listed, and 0 applies when none is
        // given. For example, String("X", 10, size: 20) gives 20, and String(Length: 40) gives 40.
        int len = size ?? Size ?? Length ?? capacity ?? maxLength ?? length;
        // Req true forces NotNull; Req false passes null, so the factory's default stands.
        return Named(name ?? NameInRows ?? Name, n => String(n, len, defaultValue ?? Default, null), alias ?? OnToString, usage, Req ? true : null);
    }

    /// <summary>A string field named after its member: String(8).</summary>
    protected FieldString String(int length, string defaultValue = null) => String(null, length, defaultValue, null, null);

    protected FieldInteger Integer(string name = null, int? defaultValue = null, int? sequenceId = null, string alias = null,
        string NameInRows = null, string Name = null, string OnToString = null, int? Default = null, int? @default = null,
        int? length = null, int? PrimaryKey = null, object Format = null, bool Ident = false, object usage = null, params object[] _)
    {
        // The sequence is taken from sequenceId, then PrimaryKey, then length, then Format when it
        // holds an int. For example, Integer("NR", PrimaryKey: 3) uses sequence 3.
        int? seq = sequenceId ?? PrimaryKey ?? length ?? Number(Format);
        return Named(name ?? NameInRows ?? Name, n => Integer(n, defaultValue ?? Default ?? @default, seq, null), alias ?? OnToString, usage);
    }

    protected FieldLong Long(string name = null, long? defaultValue = null, int? sequenceId = null, string alias = null, bool notNull = false,
        string NameInRows = null, string OnToString = null, long? Default = null, object Format = null,
        int? size = null, int? Size = null, int? length = null, int? Length = null, int? capacity = null, int? memory = null,
        int? stampId = null, int? nextValue = null, int? autonumericPresicion = null, int? legacyDecimals = null,
        int? dbSpecOverride = null, int? autoValueType = null, int? precision = null, int? maximumLength = null, int? maxLength = null,
        int? defaultSize = null, int? valueLength = null, int? ExportColumn = null, int? PrimaryKey = null, int? Index = null,
        int? id = null, int? auto = null, object identity = null, object autoGenerate = null, object usage = null,
        bool? mandatory = null, bool? Req = null, bool? allowNull = null, bool? nullable = null, bool? IsNullable = null,
        bool ai = false, bool key = false, bool indexed = false, bool autoIncrement = false, bool instance = false,
        bool isAutoInc = false, bool isAutoIncrement = false, bool AutoInc = false, bool autoinc = false, bool useInsertTrigger = false, bool noSpin = false, bool Ident = false,
        params object[] _)
    {
        // The first non-null spelling in this chain becomes the sequence id, and a null result
        // means no sequence.
        int? seq = sequenceId ?? size ?? Size ?? length ?? Length ?? capacity ?? memory ?? stampId ?? nextValue ?? autonumericPresicion
            ?? legacyDecimals ?? dbSpecOverride ?? autoValueType ?? precision ?? maximumLength ?? maxLength ?? defaultSize ?? valueLength
            ?? ExportColumn ?? PrimaryKey ?? Index ?? id ?? auto ?? Number(identity) ?? Number(autoGenerate) ?? Number(Format);
        // Negating a null bool? gives null, so the chain moves past unset nullability flags. For
        // example, allowNull: true gives required false. When notNull is true it overrides this
        // result below.
        bool? required = mandatory ?? Req ?? !allowNull ?? !nullable ?? !IsNullable;
        return Named(name ?? NameInRows, n => Long(n, defaultValue ?? Default, seq, null, notNull), alias ?? OnToString, usage, notNull ? true : required);
    }

    /// <summary>Long(name, default, notNull) and Long(name, default, sequence or alias, notNull).</summary>
    protected FieldLong Long(string name, long? defaultValue, bool notNull) => Long(name, defaultValue, null, null, notNull);

    /// <summary>
    /// A boxed int becomes the sequence id and a string becomes the alias; any other type sets
    /// neither.
    /// </summary>
    protected FieldLong Long(string name, long? defaultValue, object sequenceIdOrAlias, bool notNull)
        => Long(name, defaultValue, sequenceIdOrAlias as int?, sequenceIdOrAlias as string, notNull);

    protected FieldShort Short(string name = null, short? defaultValue = null, string alias = null,
        string NameInRows = null, string Name = null, string OnToString = null, short? Default = null, int? length = null, object usage = null, params object[] _)
        => Named(name ?? NameInRows ?? Name, n => Short(n, defaultValue ?? Default, null), alias ?? OnToString, usage);

    /// <summary>
    /// The decimals spellings are tried in order, and 2 decimals apply when none is given.
    /// </summary>
    protected FieldDouble Double(string name = null, ushort? decimals = null, double? defaultValue = null, string alias = null,
        ushort? Dec = null, ushort? decimalPlaces = null, ushort? precision = null, ushort? Decimals = null,
        string NameInRows = null, string OnToString = null, object usage = null, params object[] _)
        => Named(name ?? NameInRows, n => Double(n, decimals ?? Dec ?? decimalPlaces ?? precision ?? Decimals ?? 2, defaultValue, null), alias ?? OnToString, usage);

    /// <summary>A double field named after its member: Double(2).</summary>
    protected FieldDouble Double(ushort decimals) => Double(null, decimals, null, null, null);

    protected FieldBoolean Boolean(string name = null, bool? defaultValue = null, string alias = null,
        string NameInRows = null, string Name = null, string OnToString = null, object usage = null, params object[] _)
        => Named(name ?? NameInRows ?? Name, n => Boolean(n, defaultValue, null), alias ?? OnToString, usage);

    /// <summary>A boolean field named after its member, with its default: Boolean(false).</summary>
    protected FieldBoolean Boolean(bool defaultValue) => Boolean(null, defaultValue, null, null);

    protected FieldDate Date(string name = null, string alias = null, string NameInRows = null, string OnToString = null, params object[] _)
        => Named(name ?? NameInRows, n => Date(n, null), alias ?? OnToString, null);

    protected FieldDateTime DateTime(string name = null, System.DateTime? defaultValue = null, string alias = null,
        string NameInRows = null, string Name = null, string OnToString = null, params object[] _)
        => Named(name ?? NameInRows ?? Name, n => DateTime(n, defaultValue, null), alias ?? OnToString, null);

    /// <summary>A timestamp field named after its member, with its default: DateTime(DateTime.MinValue).</summary>
    protected FieldDateTime DateTime(System.DateTime defaultValue) => DateTime(null, defaultValue, null, null);

    protected FieldTime Time(string name = null, string alias = null, params object[] _)
        => Named(name, n => Time(n, null), alias, null);

    protected FieldMemo Memo(string name = null, string defaultValue = null, string alias = null,
        string NameInRows = null, string OnToString = null, string @default = null, params object[] _)
        => Named(name ?? NameInRows, n => Memo(n, defaultValue ?? @default, null), alias ?? OnToString, null);

    protected FieldGuid Guid(string name = null, Guid? defaultValue = null, string alias = null, params object[] _)
        => Named(name, n => Guid(n, defaultValue, null), alias, null);

    protected FieldBlob Blob(string name = null, bool external = true, string alias = null, bool isBinary = true, params object[] _)
        => Named(name, n => Blob(n, external, null), alias, null);

    protected FieldJsonb Jsonb(string name = null, string defaultValue = null, string alias = null, params object[] _)
        => Named(name, n => Jsonb(n, defaultValue, null), alias, null);

    /// <summary>
    /// Index forms: unnamed (named after its member), Index("X", unique), and the other names of
    /// the unique flag (Unique, isUnique, U, Keyed, primary, isClustered).
    /// </summary>
    public IndexBTree Index(string NameInRows = null, Direction direction = Direction.Ascending, bool unique = false,
        string name = null, Direction? order = null, bool? Unique = null, bool? IsUnique = null, bool? isUnique = null,
        bool? U = null, bool? Keyed = null, bool? primary = null, bool? isClustered = null, params object[] _)
    {
        // The unique spellings are checked before the plain unique parameter, and the result is
        // false when none is given.
        bool u = Unique ?? IsUnique ?? isUnique ?? U ?? Keyed ?? primary ?? isClustered ?? unique;
        name ??= NameInRows;
        // With a name, the plain Index factory handles the index. Without one, the index is built
        // here but only registered once NameUnnamedMembers finds its member and it has keys.
        if (name != null)
        {
            return Index(name, order ?? direction, u);
        }

        var index = new IndexBTree(Unnamed(), Indexes.Count + 1) { Table = this, Direction = order ?? direction, Unique = u };
        unnamedIndexes.Add(index);
        return index;
    }

    /// <summary>
    /// Named index with a unique flag, ascending.
    /// </summary>
    public IndexBTree Index(string name, bool unique) => Index(name, Direction.Ascending, unique);

    /// <summary>An index named after its member, its keys given later: _X = AddIndexBtree().</summary>
    protected IndexBTree AddIndexBtree() => Index(null, Direction.Ascending, false, null);

    /// <summary>A primary key field named after its member: Id = PrimaryKeyAndIndex().</summary>
    protected FieldPrimaryKey PrimaryKeyAndIndex() => Named(null, n => PrimaryKeyAndIndex(n), null, null);

    /// <summary>RelationToOne&lt;T&gt;(name, alias) and the other names of its name parameter.</summary>
    protected RelationBuilder<T> RelationToOne<T>(string NameInRows = null, string alias = null, string name = null) where T : Table
        => NewRelation<T>(name ?? NameInRows, alias, RelationType.ToOne);

    /// <summary>
    /// An explicit name beats nameCode, and with neither the relation is named later by
    /// CollectRelations after the member that holds it.
    /// </summary>
    protected RelationBuilder<T> RelationToMany<T>(string nameCode = null, string alias = null, string name = null) where T : Table
        => NewRelation<T>(name ?? nameCode, alias, RelationType.ToMany);

    private RelationBuilder<T> NewRelation<T>(string name, string alias, RelationType type) where T : Table
    {
        // The alias is stored on the relation; CollectRelations later also files the relation
        // under this alias in AliasRelations.
        var relation = new Relation { Name = name, AliasName = alias, Type = type, Table = this, TargetType = typeof(T) };
        AddDeclaredRelation(relation);
        return new RelationBuilder<T>(relation);
    }

    /// <summary>SetExportDebug with the parameters named debug/exportOn, linesExported and filter.</summary>
    public void SetExportDebug(bool? debug = null, int? ageInDays = null, string whereCondition = null, bool? exportOn = null,
        int? linesExported = null, string filter = null, string fromClause = null, object logPriority = null, params object[] _)
        => SetExportDebug(debug ?? exportOn ?? false, ageInDays ?? linesExported, whereCondition ?? filter ?? fromClause);
}
