/*
 * Holds the schema metadata for one table, including its fields, aliases, relations, constraints,
 * B-tree and full-text indexes and triggers, and helps derived tables declare them. Derived tables
 * override the Init* hooks and call the protected builders such as Long, String,
 * PrimaryKeyAndIndex and Index, which all go through Add. Add keeps the name map, the Id map, the
 * alias map and the shared MetaRecord layout in step. NewRecord builds a record from that
 * MetaRecord, first making sure every indexed field has a non-null default. A set of static
 * helpers (STR, VAL, LEFT, IIF, and so on) offers string and number functions for table
 * definitions.
 */
namespace Pelvirel.Data.Meta;

using System.Runtime.CompilerServices;

using Pelvirel.Data.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

public partial class Table : ITable
{
       /// <summary>
       /// Cleared together with the index-field flag by ResetFieldsUsedInIndex; nothing else in
       /// this class sets it.
       /// </summary>
       internal bool Initialized;

    private string _pkeyFieldName;
    /// <summary>
    /// Temp tables always use "_rownum". Other tables use the name given through SetPKeyFieldname,
    /// or "_pkey" when none was given.
    /// </summary>
    internal string PKeyFieldName => IsTemp ? "_rownum" : _pkeyFieldName ?? "_pkey";

    /// <summary>
    /// True for mod tables or when NoFhisbak is set, whichever other flags are set.
    /// </summary>
    public bool HasNoFhisbakTable()
    {
        return IsMod || NoFhisbak;
    }
    #region Header
    public string Name;
    public Schema Schema { get; set; }
    public bool NoGeneratedDbTable;
    public bool ContainsClientFields;
    public TriggerType TriggerType;
    public bool IsMod;
    public bool IsView;
    public bool IsTemp;
    public bool Temporary { get; set; }
    private FieldPrimaryKey _fieldPrimaryKey;
    private Field[] _fieldPrimaryKeys;
    public bool NoPkeyField { get; set; }
    public bool NoVersion { get; set; }
    public bool Unlogged;
    public bool NoFhisbak;

    /// <summary>
    /// Because of the Conditional attribute, calls to this method are compiled away unless the
    /// TESTEN symbol is defined where the call is made. It also sets NoPkeyField.
    /// </summary>
    [Conditional("TESTEN")]
    public void SetPKeyFieldname(string pkeyFieldName)
    {
        if (RuntimeGuards.IsDebug)
        {
            Trace.Assert(!string.IsNullOrWhiteSpace(pkeyFieldName), "pkeyFieldName must be set");
        }
        NoPkeyField = true;
        _pkeyFieldName = pkeyFieldName;
    }

    public Table Parent { get; private set; }
    public bool HasChildTables { get; protected set; }
    public TableExportDebug ExportDebug { get; set; }

    /// <summary>
    /// Builds a new table that has only the source's Name, Schema, cloned fields, cloned B-tree
    /// indexes and cloned full-text indexes. Flags, relations, constraints and triggers are not
    /// copied. If a cloned field is a primary key, Add creates a "primarykey" index, and the cloned
    /// index with that name then replaces it through Add(IndexBTree).
    /// </summary>
    public static Table Clone(Table table)
    {
        var tableMeta = new Table() { Name = table.Name, Schema = table.Schema };
        foreach (var field in table.GetAllFields())
        {
            var clonedField = Pelvirel.Data.Meta.Field.Clone(field);
            tableMeta.Add(clonedField);
        }
        foreach (var indexCopy in table.GetAllIndexes())
        {
            var index = IndexBTree.Clone(indexCopy);
            tableMeta.Add(index);
        }
        foreach (var index in table.GetAllIndexesFTS())
        {
            var indexFTS = Pelvirel.Data.Meta.IndexFTS.Clone(index);
            tableMeta.Add(indexFTS);
        }
        return tableMeta;
    }

    /// <summary>
    /// Adds the source's own Field instances, not clones, for every name this table lacks. Add then
    /// assigns them this table's Id, so the same objects now carry that Id for the source table
    /// too.
    /// </summary>
    public void AddMissingFieldsFrom(Table source)
    {
        foreach (var sf in source.GetAllFields())
        {
            if (GetField(sf.Name) == null)
            {
                Add(sf);
            }
        }
    }

    #endregion

    /// <summary>
    /// Creates an empty table in the "public" schema. The parameterless constructor leaves Schema
    /// unset.
    /// </summary>
    public static Table New()
    {
        return new Table { Schema = new Schema("public") };
    }

    #region Dictionaries
    /// <summary>
    /// Every lookup map in this region compares names ordinally and ignores case, so "Name" and
    /// "NAME" are the same key.
    /// </summary>
    public Dictionary<string, Field> Fields = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, Field> AliasFields = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, Relation> Relations = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, Relation> AliasRelations = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, UniqueConstraint> UniqueConstraints = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, ForeignKeyConstraint> ForeignKeyConstraints = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Holds the B-tree indexes, including the implicit "primarykey" index that
    /// GetPrimaryKeyFieldIndex adds.
    /// </summary>
    public IndexCollection Indexes = new();
    /// <summary>
    /// A second index with the same name replaces the first one in the map; any other name is
    /// simply added.
    /// </summary>
    private void Add(IndexFTS index)
    {
        var existingIndex = GetIndexFTS(index.Name);
        if (existingIndex != null)
        {
            // NB2: Fixed index name generation. From now on, existing indexes will always have the NEW name.
            IndexesFTS[ index.Name ] = index; // remove original indexentry from dictionary
            return;
        }
        IndexesFTS.Add(index.Name, index);
    }
    public Dictionary<string, IndexFTS> IndexesFTS = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Starts at 512 unless a table definition assigns another value.
    /// </summary>
    public uint IndexPageSize { get; set; } = 512;
    public Dictionary<string, Trigger> Triggers = new(StringComparer.OrdinalIgnoreCase);
    #endregion
    #region Functions
    /// <summary>
    /// Widens to int and uses the int overload. A null value yields null rather than a blank
    /// string.
    /// </summary>
    public static string STR(short? a, int length)
    {
        if (!a.HasValue)
        {
            return null;
        }
        return STR((int)a.Value, length);
    }
    public static string STR(int? a, int length)
    {
        if (!a.HasValue)
        {
            return null;
        }
        return STR(a.Value, length);
    }
    /// <summary>
    /// Accepts decimals so that callers share one signature, but the value is not used: the result
    /// is the same as the two-argument overload.
    /// </summary>
    public static string STR(int? a, int length, int decimals)
    {
        return STR(a, length);
    }
    /// <summary>
    /// Right-aligns the number in exactly length characters and keeps the leading characters when
    /// the number is too long. For example, STR(42, 5) gives "   42" and STR(123456, 3) gives
    /// "123".
    /// </summary>
    public static string STR(int a, int length)
    {
        return a.ToString().PadLeft(length).Substring(0, length);
    }
    public static string STR(long a, int length)
    {
        return a.ToString().PadLeft(length).Substring(0, length);
    }
    public static string STR(long? a, int length)
    {
        if (!a.HasValue)
        {
            return null;
        }
        return STR(a.Value, length);
    }
    public static string STR(long? a, int length, int decimals)
    {
        return STR(a, length);
    }
    /// <summary>
    /// Nullable doubles are formatted with the invariant culture, so the decimal separator is
    /// always '.'.
    /// </summary>
    public static string STR(double? a, int length)
    {
        if (!a.HasValue)
        {
            return null;
        }
        return FormatDouble(a.Value, length, null);
    }
    public static string STR(double? a, int length, int decimals)
    {
        if (!a.HasValue)
        {
            return null;
        }
        return FormatDouble(a.Value, length, decimals);
    }

    /// <summary>
    /// Uses fixed-point with the given decimals, or the shortest round-trip form when decimals is
    /// null. A shorter result is padded on the left and a longer one is cut from the right. For
    /// example, (3.14159, 6, 2) gives "3.14" and then "  3.14".
    /// </summary>
    private static string FormatDouble(double value, int length, int? decimals)
    {
        var formatted = decimals.HasValue
            ? value.ToString($"F{decimals.Value}", System.Globalization.CultureInfo.InvariantCulture)
            : value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        if (formatted.Length < length)
        {
            return formatted.PadLeft(length);
        }
        return formatted.Substring(0, length);
    }

    #endregion
    #region InitFields
    /// <summary>
    /// Hook for derived tables to declare fields; the base table declares none.
    /// </summary>
    public virtual void InitFields()
    {
    }

    #endregion
    #region InitConstraints
    public virtual void InitConstraints()
    {
    }

    #endregion
    #region InitIndexes
    /// <summary>
    /// Holds at most one field, namely the last FieldPrimaryKey passed to Add. Without one it
    /// returns an empty array, never null.
    /// </summary>
    public virtual Field[] GetPrimaryKey()
    {
        return _fieldPrimaryKeys ?? Array.Empty<Field>();
    }

    #endregion
    #region InitIndexes
    public virtual void InitIndexes()
    {
    }

    #endregion
    #region InitRelations
    public virtual void InitRelations()
    {
    }
    #endregion
    #region Functions
    /// <summary>
    /// Null stays null. Math.Abs on the minimum value of int, long or short throws
    /// OverflowException, because the positive value does not fit in the type.
    /// </summary>
    public static long? ABS(long? a)
    {
        if (!a.HasValue) // Null propagation
        {
            return a;
        }
        return Math.Abs(a.Value);
    }
    public static double? ABS(double? a)
    {
        if (!a.HasValue) // Null propagation
        {
            return a;
        }
        return Math.Abs(a.Value);
    }
    public static short? ABS(short? a)
    {
        if (!a.HasValue) // Null propagation
        {
            return a;
        }
        return (short?)Math.Abs(a.Value);
    }
    public static int? ABS(int? a)
    {
        if (!a.HasValue) // Null propagation
        {
            return a;
        }
        return Math.Abs(a.Value);
    }

    /// <summary>
    /// A null string, or one no longer than length, is returned unchanged. Otherwise the first
    /// length characters are kept, so LEFT("abcdef", 3) gives "abc".
    /// </summary>
    public static string LEFT(string a, int length)
    {
        if (a == null || a.Length <= length)
        {
            return a;
        }
        return a.Substring(0, length);
    }
    /// <summary>
    /// Keeps the last length characters, so RIGHT("abcdef", 2) gives "ef". A null string or one no
    /// longer than length is returned as is.
    /// </summary>
    public static string RIGHT(string a, int length)
    {
        if (a == null || a.Length <= length)
        {
            return a;
        }
        return a.Substring(a.Length - length, length);
    }
    /// <summary>
    /// A null condition picks the else branch, the same as false.
    /// </summary>
    public static T IIF<T>(bool? condition, T _then, T _else)
    {
        if (condition == null || !condition.Value)
        {
            return _else;
        }
        return _then;
    }
    /// <summary>
    /// Returns its argument unchanged; it and DESC only mark sort direction in definitions and do
    /// not transform the value.
    /// </summary>
    public static object DESCEND(object v)
    {
        return v;
    }
    public static object DESC(object v)
    {
        return v;
    }
    /// <summary>
    /// Always reports that a row is not deleted.
    /// </summary>
    static bool DELETED()
    {
        return false;
    }

    public static string PADL(string a, int length)
    {
        return a?.PadLeft(length);
    }

    public static string TRIM(string a)
    {
        return a?.Trim();
    }

    /// <summary>
    /// Formats a date as eight digits, year then month then day, for example "20240131"; a null
    /// date gives null.
    /// </summary>
    public static string DTOS(Date? date)
    {
        if (!date.HasValue)
        {
            return null;
        }
        return date.Value.ToString("yyyyMMdd");
    }

    /// <summary>
    /// Returns the local time, not UTC.
    /// </summary>
    public static DateTime NOW()
    {
        return System.DateTime.Now;
    }

    public static string UPPER(string a)
    {
        return a?.ToUpper();
    }

    public static string PADR(string a, int length)
    {
        return a?.PadRight(length);
    }

    /// <summary>
    /// Only null counts as empty; an empty string or a zero is not empty here.
    /// </summary>
    public static bool EMPTY(object value)
    {
        return value == null;
    }

    public bool HasExternalFields()
    {
        return Fields.Values.Any(f => f.External);
    }

    internal bool HasAutoIncFields()
    {
        return Fields.Values.Any(f => f.Type == DbFieldType.AutoInc);
    }
    /// <summary>
    /// Counts AutoInc fields that are not primary keys, and AutoInc primary keys whose IsAttached
    /// returns false.
    /// </summary>
    internal bool HasAutoIncFieldsUnattached()
    {
        return Fields.Values.Any(f => f.Type == DbFieldType.AutoInc && (f is not FieldPrimaryKey pk || !pk.IsAttached()));
    }
    /// <summary>
    /// Scans Fields and returns the first FieldPrimaryKey found, or null when there is none.
    /// </summary>
    internal FieldPrimaryKey GetPrimaryKeyField()
    {
        return Fields.Values.FirstOrDefault(f => f is FieldPrimaryKey) as FieldPrimaryKey;
    }


    /// <summary>
    /// Pads the value's ToString on the left with zeros, so (7, 3) gives "007". A longer value is
    /// not cut, and a null number throws.
    /// </summary>
    public static string STRZERO(object number, int length)
    {
        return number.ToString().PadLeft(length, '0');
    }

    /// <summary>
    /// The "N" format follows the current culture and inserts group separators. With comma
    /// grouping, (1234.5, 10, 2) gives "1,234.50", padded to "001,234.50".
    /// </summary>
    public static string STRZERO(object number, int length, int decimals)
    {
        return System.Convert.ToDecimal(number).ToString("N" + decimals.ToString()).PadLeft(length, '0');
    }

    /// <summary>
    /// Reads a leading number and stops at the first character that is not part of it. Leading
    /// whitespace is skipped, and whitespace after the number starts ends it. For example, "
    /// -12.5kg" accumulates r=125 with decimalPos=1 and returns -12.5. A string with no digits
    /// returns 0, and a null string throws.
    /// </summary>
    public static double VAL(string v)
    {
        //It stops reading at the first character that it cannot recognize as part of a number. This character may be the decimal point,
        double r = 0.0;
        var minus = false;
        var startFound = false;
        int decimalPos = -1;
        for (int i = 0; i < v.Length; i++)
        {
            if (char.IsWhiteSpace(v[i]))
            {
                if (startFound)
                {
                    break;
                }
                continue;
            }
            // A minus anywhere before the stop point makes the result negative, because it only
            // sets a flag.
            if (v[i] == '-')
            {
                minus = true;
                startFound = true;
                continue;
            }
            if (char.IsDigit(v[i]))
            {
                startFound = true;
                // decimalPos counts the digits read after the point; the integer part keeps
                // growing as if there were no point.
                if (decimalPos >= 0)
                {
                    decimalPos++;
                }
                r *= 10.0;
                r += v[i] - 48;
                continue;
            }
            if (v[i] == '.')
            {
                decimalPos = 0;
                startFound = true;
                continue;
            }
            break;
        }
        // Rescales the integer part once at the end: 125 with two decimals becomes 1.25.
        if (decimalPos > 0)
        {
            r /= Math.Pow(10.0, decimalPos);
        }
        return (minus ? -1 : 1) * r;
    }
    #endregion
    /// <summary>
    /// Maps each field's Id to the field, alongside the name map, so GetField(int) works even when
    /// Ids have gaps after a removal.
    /// </summary>
    private Dictionary<int, Field> FieldsById = new();
    /// <summary>
    /// Each table created this way gets its own empty MetaRecord, which Add fills as fields are
    /// declared.
    /// </summary>
    public Table()
    {
        metaRecord = new MetaRecord();
    }

    /// <summary>
    /// Uses the given MetaRecord instead of a fresh one; fields added later are appended to that
    /// same instance.
    /// </summary>
    internal Table(MetaRecord metaRecord)
    {
        this.metaRecord = metaRecord;
    }

    public IndexBTree GetIndex(string index)
    {
        return Indexes.TryGetValue(index, out var value) ? value : null;
    }
    public IndexFTS GetIndexFTS(string index)
    {
        return IndexesFTS.TryGetValue(index, out var value) ? value : null;
    }
    public Field GetField(string name)
    {
        return Fields.TryGetValue(name, out var value) ? value : null;
    }

    public Field GetFieldByAlias(string name)
    {
        return AliasFields.TryGetValue(name, out var value) ? value : null;
    }

    /// <summary>
    /// Moves the field to the new key and renames it in the MetaRecord; Id and alias entries stay
    /// as they are. An unknown original name does nothing. If the new name is already taken,
    /// Dictionary.Add throws after the old key has already been removed.
    /// </summary>
    public void RenameFieldTo(string original, string renamed)
    {
        Field field = this.GetField(original);
        if (field != null)
        {
            field.RenameTo(renamed);
            this.Fields.Remove(original);
            this.Fields.Add(renamed, field);
            metaRecord.RenameField(original, renamed);
        }
    }
    /// <summary>
    /// Like GetField, but throws the parser's exception when the name is unknown, so it suits names
    /// that come from parsed text.
    /// </summary>
    public Field GetFieldNoNull(string name)
    {
        var field = Fields.TryGetValue(name, out var value) ? value : null;
        if (field == null)
        {
            throw new Parser.ParserException("Unknown field '" + name + "'.");
        }
        return field;
    }
    public Relation GetRelation(string name)
    {
        return Relations.TryGetValue(name, out var value) ? value : null;
    }

    public Relation GetRelationByAlias(string name)
    {
        return AliasRelations.TryGetValue(name, out var value) ? value : null;
    }

    public FieldLong GetLong(string name)
    {
        return GetField(name) as FieldLong;
    }
    public FieldString GetString(string name)
    {
        return GetField(name) as FieldString;
    }
    public FieldDateTime GetDateTime(string name)
    {
        return GetField(name) as FieldDateTime;
    }
    public FieldDate GetDate(string name)
    {
        return GetField(name) as FieldDate;
    }
    public FieldShort GetShort(string name)
    {
        return GetField(name) as FieldShort;
    }
    public Field GetField(int id)
    {
        return FieldsById.TryGetValue(id, out var value) ? value : null;
    }

    /// <summary>
    /// Yields lazily from Fields, so adding or removing fields on this same table during the loop
    /// makes the enumerator throw.
    /// </summary>
    public IEnumerable<Field> GetAllFields()
    {
        foreach (var kv in Fields)
        {
            yield return kv.Value;
        }
    }

    /// <summary>
    /// Filled on the first call to GetAllAutoIncFields and never cleared, so AutoInc fields added
    /// after that call are not included.
    /// </summary>
    private Field[] allAutoIncFields;
    public Field[] GetAllAutoIncFields()
    {
        allAutoIncFields ??= Fields.Where(f => f.Value.Type == DbFieldType.AutoInc).Select(f => f.Value).ToArray();
        return allAutoIncFields;
    }

    public IEnumerable<IndexBTree> GetAllIndexes()
    {
        return Indexes.GetAll();
    }

    public IEnumerable<IndexFTS> GetAllIndexesFTS()
    {
        return IndexesFTS.Values;
    }

    public IEnumerable<Trigger> GetAllTriggers()
    {
        foreach (var trigger in Triggers)
        {
            yield return trigger.Value;
        }
    }
    #region Field()
    /// <summary>
    /// Add a field to the field-list of the table.
    /// Fields are usually defined in InitFields().
    /// </summary>
    /// <param name="name">The name of the field</param>
    /// <param name="type"></param>
    /// <param name="length">The length of the field in number of chars</param>
    /// <param name="decimalen">The number of decimals in the field. (Only applicable for numeric fields.)</param>
    /// <param name="alias"></param>
    /// <returns>Reference to the field-metadata.</returns>
    protected Field Field(string name, DbFieldType type, int length = 0, ushort decimalen = 0, string alias = null)
    {
        // The constructor argument is the current count, but Add assigns the final Id by its own
        // rule, so the two can differ.
        Field field = new Field(Fields.Count)
        {
            Name = name,
            Type = type,
            Length = length,
            Decimals = decimalen,
            Alias = alias
        };
        Add(field);
        return field;
    }

    /// <summary>
    /// Infers the type only for short, int and string values; any other value, such as a long,
    /// stays Unknown. The resulting constant field is returned without being added to the table.
    /// </summary>
    protected Field Constant(object value, DbFieldType type = DbFieldType.Unknown)
    {
        if (type == DbFieldType.Unknown)
        {
            type = value switch
            {
                short => DbFieldType.ShortInt,
                int => DbFieldType.Integer,
                string => DbFieldType.String,
                _ => DbFieldType.Unknown
            };
        }
        return Pelvirel.Data.Meta.Field.Constant(type, value);
    }
    #endregion
    /// <summary>
    /// Builds a record from this table's MetaRecord with key 0 and version 0.
    /// InitializeFieldsUsedInIndex must run before the loop, because it gives indexed fields their
    /// zero defaults, and those defaults are then written into the record along with the declared
    /// ones.
    /// </summary>
    public Record NewRecord()
    {
        var fields = Record.New(metaRecord);
        fields.SetPKey(0);
        fields.Version = 0;
        InitializeFieldsUsedInIndex();	// index	
        foreach (var f in GetAllFields().Where(f => f.HasDefaultValue()))
        {
            fields.SetValueOrAdd(f.Name, f.GetDefaultValue());
        }
        return fields;
    }

    public MetaRecord GetMetaRecord()
    {
        return metaRecord;
    }

    /// <summary>
    /// Adding a field whose name already exists never adds a second field. Only a default value and
    /// a description are copied onto the existing one, and the passed object is otherwise dropped.
    /// </summary>
    public void Add(Field field)
    {
        Field oldField = GetField(field.Name);
        if (oldField != null)
        {
            if (field.HasDefaultValue())
            {
                oldField.SetDefaultValue(field, true);
            }
            if (field.Description != null)
            {
                oldField.Description = field.Description;
            }
        }
        else
        {
            // Id is the field's position at insertion, or the next free Id after it, so the first
            // field gets 0. Alias collisions throw from Dictionary.Add.
            field.Id = Fields.Count;
            // For example, after the field with Id 2 is removed from fields 0 to 3, Count is 3 but
            // Id 3 is taken, so the new field gets Id 4.
            while (FieldsById.ContainsKey(field.Id))
            {
                field.Id++;
            }
            Fields.Add(field.Name, field);
            FieldsById.Add(field.Id, field);
            if (field.Alias != null)
            {
                AliasFields.Add(field.Alias, field);
            }
            //Dictionary and MetaRecord can be combined!
            metaRecord.Add(field.Name, null, field.Type);
        }
        // Runs for both a new name and a merged duplicate, and in both cases uses the object that
        // was passed in.
        if (field is FieldPrimaryKey pkfield)
        {
            SetPrimaryKeyField(pkfield);
        }
    }

    /// <summary>
    /// Records the key, then ensures that a unique "primarykey" index exists. A null argument
    /// changes nothing.
    /// </summary>
    private void SetPrimaryKeyField(FieldPrimaryKey fpk)
    {
        if (fpk == null) return;
        _fieldPrimaryKey = fpk;
        _fieldPrimaryKeys = new Field[] { fpk };
        GetPrimaryKeyFieldIndex();
    }

    /// <summary>
    /// Only the name and Id maps are updated. An unknown name makes field null, so reading field.Id
    /// throws after the name removal.
    /// </summary>
    public void RemoveField(string fieldName)
    {
        var field = GetField(fieldName);
        Fields.Remove(fieldName);
        FieldsById.Remove(field.Id);
    }

    /// <summary>
    /// Adds a RowVersion field called "_version" with its own non-unique ascending index, once
    /// only; later calls see the key and do nothing.
    /// </summary>
    [Obsolete("Postgres ondersteund standaard de _VERSION. Voor ADS is dit erg onbetrouwbaar en ondersteunen we ook niet meer.")]
    public void AddVersion()
    {
        if (!Fields.ContainsKey("_version"))
        {
            Field field = new Field("_version", DbFieldType.RowVersion);
            Add(field);
            // voor Clarion een duplicate key doet een batch record wegschrijven fout gaan als je in elk record een andere waarde schrijft
            Index("_version", Direction.Ascending, false)._(field, Direction.Ascending);
            // voor plugins die (per tabel) opstarten is het snel genoeg (als je een batch wegschrijft wordt de index opgebouwd)
            // Bij nieuw Xml data model is er 1 index opstart-tijd. De niet voor-gecachede indexen worden do-lazy opgestart.			
        }
    }
    /// <summary>
    /// Like AddVersion, but for a "_timestamp" modification-time field with its own non-unique
    /// index.
    /// </summary>
    public void AddModTime()
    {
        if (!Fields.ContainsKey("_timestamp"))
        {
            FieldModTime field = new FieldModTime("_timestamp");
            Add(field);
            // voor Clarion is een duplicate key geen issue, aantal _timestamps per tabel is beperkt.
            Index("_timestamp", Direction.Ascending, false)._(field, Direction.Ascending);
            // voor plugins: opstarttijd neemt hierdoor iets toe omdat de index meer velden heeft.
            // Bij nieuw Xml data model is er 1 index opstart-tijd. De niet voor-gecachede indexen worden do-lazy opgestart.
        }
    }
    /// <summary>
    /// A null sequenceId leaves SequenceId null; a value is converted to SequenceId by an explicit
    /// cast.
    /// </summary>
    protected FieldInteger Integer(string name, int? defaultValue = null, int? sequenceId = null, string alias = null)
    {
        FieldInteger field = new FieldInteger(name, DbFieldType.Integer);
        field.Alias = alias;
        if (defaultValue.HasValue)
        {
            field.SetDefaultValue(defaultValue.Value);
        }
        field.SequenceId = sequenceId.HasValue ? (SequenceId)sequenceId : null;
        Add(field);
        return field;
    }
    protected FieldArrayInteger ArrayInteger(string name, string alias = null)
    {
        var field = new FieldArrayInteger(name);
        field.Alias = alias;
        Add(field);
        return field;
    }
    protected FieldBlob Blob(string name, bool external = true, string alias = null)
    {
        var field = new FieldBlob(name, external);
        field.Alias = alias;
        Add(field);
        return field;
    }
    #region Long()
    protected FieldLong Long(string name, long? defaultValue = null, int? sequenceId = null, string alias = null, bool notNull = false)
    {
        var field = new FieldLong(name, DbFieldType.Long);
        field.Alias = alias;
        field.NotNull = notNull;
        if (defaultValue.HasValue)
        {
            field.SetDefaultValue(defaultValue.Value);
        }
        field.SequenceId = sequenceId.HasValue ? (SequenceId)sequenceId : null;
        Add(field);
        return field;
    }
    #endregion
    protected FieldInteger AutoInc(string name)
    {
        FieldInteger field = new FieldInteger(name, DbFieldType.AutoInc);
        Add(field);
        return field;
    }

    /// <summary>
    /// The sequence id is taken from the table Name, so Name must be set before this builder is
    /// called. Add then also creates the "primarykey" index.
    /// </summary>
    protected FieldPrimaryKey PrimaryKeyAndIndex(string name)
    {
        FieldPrimaryKey field = new FieldPrimaryKey(name);
        field.SetSequenceId(Name);
        Add(field);
        return field;
    }

    protected FieldDouble Double(string name, ushort decimals, double? defaultValue = null, string alias = null)
    {
        FieldDouble field = new FieldDouble(name, DbFieldType.Double);
        field.Alias = alias;
        if (defaultValue.HasValue)
        {
            field.SetDefaultValue(defaultValue.Value);
        }

        field.Decimals = decimals;
        Add(field);
        return field;
    }
    protected FieldBoolean Boolean(string name, bool? defaultValue = null, string alias = null)
    {
        FieldBoolean field = new FieldBoolean(name);
        field.Alias = alias;
        if (defaultValue.HasValue)
        {
            field.SetDefaultValue(defaultValue.Value);
        }
        Add(field);
        return field;
    }
    protected FieldMemo Memo(string name, string defaultValue = null, string alias = null)
    {
        FieldMemo field = new FieldMemo(name);
        field.Alias = alias;
        if (defaultValue != null)
        {
            field.SetDefaultValue(defaultValue);
        }
        Add(field);
        return field;
    }

    protected FieldJsonb Jsonb(string name, string defaultValue = null, string alias = null)
    {
        FieldJsonb field = new FieldJsonb(name);
        field.Alias = alias;
        if (defaultValue != null)
        {
            field.SetDefaultValue(defaultValue);
        }
        Add(field);
        return field;
    }
    protected FieldLTree LTree(string name, string defaultValue = null, string alias = null)
    {
        FieldLTree field = new FieldLTree(name);
        field.Alias = alias;
        if (defaultValue != null)
        {
            field.SetDefaultValue(defaultValue);
        }
        Add(field);
        return field;
    }
    /// <summary>
    /// The enum type's name is stored in lower case, compared by invariant culture; the array,
    /// composite and array-composite builders below do the same.
    /// </summary>
    protected FieldEnumType EnumType(string name, MetaEnumType enumType, string defaultValue = null, string alias = null)
    {
        var field = new FieldEnumType(name, enumType.Name.ToLowerInvariant());
        field.Alias = alias;
        if (defaultValue != null)
        {
            field.SetDefaultValue(defaultValue);
        }
        Add(field);
        return field;
    }
    protected FieldArrayEnum ArrayEnum(string name, MetaEnumType elementType, string alias = null)
    {
        FieldArrayEnum field = new FieldArrayEnum(name, elementType.Name.ToLowerInvariant());
        field.Alias = alias;
        Add(field);
        return field;
    }
    protected FieldComposite Composite(string name, MetaCompositeType compositeType, string alias = null, bool notNull = false)
    {
        FieldComposite field = new FieldComposite(name, compositeType.Name.ToLowerInvariant());
        field.Alias = alias;
        field.NotNull = notNull;
        Add(field);
        return field;
    }
    protected FieldArrayComposite ArrayComposite(string name, MetaCompositeType elementType, string alias = null, bool notNull = false)
    {
        FieldArrayComposite field = new FieldArrayComposite(name, elementType.Name.ToLowerInvariant());
        field.Alias = alias;
        field.NotNull = notNull;
        Add(field);
        return field;
    }
    protected FieldDateTime DateTime(string name, System.DateTime? defaultValue = null, string alias = null)
    {
        FieldDateTime field = new FieldDateTime(name);
        field.Alias = alias;
        if (defaultValue.HasValue)
        {
            field.SetDefaultValue(defaultValue);
        }
        Add(field);
        return field;
    }
    protected FieldGuid Guid(string name, Guid? defaultValue = null, string alias = null)
    {
        FieldGuid field = new FieldGuid(name);
        field.Alias = alias;
        if (defaultValue.HasValue)
        {
            field.SetDefaultValue(defaultValue);
        }
        Add(field);
        return field;
    }

    protected FieldShort Short(string name, short? defaultValue = null, string alias = null)
    {
        FieldShort field = new FieldShort(name, DbFieldType.ShortInt);
        field.Alias = alias;
        if (defaultValue.HasValue)
        {
            field.SetDefaultValue(defaultValue.Value);
        }

        Add(field);
        return field;
    }
    /// <summary>
    /// Length is set on the field before Add, so the field is complete when it is registered.
    /// </summary>
    protected FieldString String(string name, int length, string defaultValue = null, string alias = null)
    {
        FieldString field = new FieldString(name);
        field.Length = length;
        field.Alias = alias;
        if (defaultValue != null)
        {
            field.SetDefaultValue(defaultValue);
        }
        Add(field);
        return field;
    }

    protected FieldDate Date(string name, string alias = null)
    {
        FieldDate field = new FieldDate(name);
        field.Alias = alias;
        Add(field);
        return field;
    }
    protected FieldTime Time(string name, string alias = null)
    {
        FieldTime field = new FieldTime(name);
        field.Alias = alias;
        Add(field);
        return field;
    }

    #region Indexes: Index & IndexFTS
    /// <summary>
    /// Create an index.
    /// The index will have an ordernumber (within this tablemetadata) automatically.
    /// </summary>
    /// <param name="name">Name of the index</param>
    /// <param name="direction">Descending (Dsc) or Ascending (Asc)</param>
    /// <param name="unique"></param>
    /// <returns>field and direction are pairs. The pairs will be joined with AND, in the same order.</returns>
    public IndexBTree Index(string name, Direction direction = Direction.Ascending, bool unique = false)
    {
        // The order number is one past the current count, so it includes any "primarykey" index
        // already present. On an empty map the first index gets 1.
        IndexBTree index = new IndexBTree(name, Indexes.Count + 1);
        index.Table = this;
        index.Direction = direction;
        index.Unique = unique;
        Add(index);
        return index;
    }

    /// <summary>
    /// A same-named index replaces the stored one but takes over its order number, so index order
    /// stays the same when an index is redefined.
    /// </summary>
    public void Add(IndexBTree index)
    {
        var existingIndex = GetIndex(index.Name);
        if (existingIndex != null)
        {
            index.OrderNr = existingIndex.OrderNr;
            // NB2: fixed index name generation. From now on, existing indexes will always have the _new_ name.
            Indexes[index.Name] = index; // remove original indexentry from dictionary
            return;
        }
        index.Table = this;
        Indexes.Add(index.Name, index);
    }

    /// <summary>
    /// The index records only the field name, so it does not follow a later rename of that field.
    /// </summary>
    public IndexFTS IndexFTS(string name, Field field)
    {
        var index = new IndexFTS { Table = this, Name = name, FieldName = field.Name };
        Add(index);
        return index;
    }

    #endregion

    /// <summary>
    /// Links this table to its parent and flags the parent as having children. It then adds a clone
    /// of every parent field except the excluded names, which are matched with case, and
    /// "_version", which is matched without case.
    /// </summary>
    public void InheritFieldsFrom(Table parentTable, params string[] excludedFieldNames)
    {
        Parent = parentTable;
        Parent.HasChildTables = true;
        foreach (var field in parentTable.Fields.Values)
        {
            if (!excludedFieldNames.Contains(field.Name) && string.Compare(field.Name, "_version", true) != 0)
            {
                Add(Pelvirel.Data.Meta.Field.Clone(field));
            }
        }
    }

    /// <summary>
    /// Forces the next InitializeFieldsUsedInIndex call to run again, for example after indexes
    /// have changed.
    /// </summary>
    internal void ResetFieldsUsedInIndex()
    {
        Initialized = false;
        initializedFieldsUsedInIndex = false;
    }

    /// <summary>
    /// Runs once unless forceReinit is set or the flags were reset. The flag is set before the
    /// empty-index check, so a table with no indexes is not checked again until a reset.
    /// </summary>
    internal void InitializeFieldsUsedInIndex(bool forceReinit = false, bool includeModTime = false)
    {
        if (!initializedFieldsUsedInIndex || forceReinit)
        {
            initializedFieldsUsedInIndex = true;
            bool anyIndex = GetAllIndexes().Any();
            if (!anyIndex)
            {
                return;
            }
            // Joins the used fields of every index and removes duplicates, so a field used in two
            // indexes is handled once. The lookup is keyed by name without case.
            var fieldsInIndex = GetAllIndexes().Select(i => i.GetUsedFields(true)).Aggregate((a, b) => a.Concat(b)).Distinct();
            fieldsInIndexLookup = fieldsInIndex.ToLookup(f => f.Name, StringComparer.InvariantCultureIgnoreCase);
            foreach (var field in fieldsInIndex)
            {
                // Only fields without a default get a type-specific zero, such as "", 0, 0L,
                // false, the zero tick in UTC, or an empty Guid. AutoInc and RowVersion get none,
                // and ModTime gets one only when includeModTime is true.
                if (!field.HasDefaultValue())
                {
                    switch (field.Type)
                    {
                        case DbFieldType.AutoInc:
                        case DbFieldType.RowVersion:
                            break;
                        case DbFieldType.String:
                            field.SetDefaultValue("", false);
                            break;
                        case DbFieldType.Double:
                            field.SetDefaultValue(0.0, false);
                            break;
                        case DbFieldType.Integer:
                            field.SetDefaultValue(0, false);
                            break;
                        case DbFieldType.Logical:
                            field.SetDefaultValue(false, false);
                            break;
                        case DbFieldType.Long:
                            field.SetDefaultValue(0L, false);
                            break;
                        case DbFieldType.Memo:
                            field.SetDefaultValue("", false);
                            break;
                        case DbFieldType.Numeric:
                            field.SetDefaultValue(0, false);
                            break;
                        case DbFieldType.ShortInt:
                            field.SetDefaultValue((short)0, false);
                            break;
                        case DbFieldType.TimeStamp:
                            //Don't use DateTime.MinValue, since this isn't compatible with .Net Framework with .DbType = DateTime; for postgres
                            field.SetDefaultValue(new System.DateTime(0, DateTimeKind.Utc), false);
                            break;
                        case DbFieldType.Time:
                            field.SetDefaultValue(System.TimeSpan.FromMilliseconds(0), false);
                            break;
                        case DbFieldType.Date:
                            //Don't use DateTime.MinValue, since this isn't compatible with .Net Framework with .DbType = DateTime; for postgres
                            field.SetDefaultValue(new System.DateTime(0, DateTimeKind.Utc), false);
                            break;
                        case DbFieldType.ModTime:
                            if (includeModTime)
                            {
                                //Don't use DateTime.MinValue, since this isn't compatible with .Net Framework with .DbType = DateTime; for postgres
                                field.SetDefaultValue(new System.DateTime(0, DateTimeKind.Utc), false);
                            }
                            break;
                        case DbFieldType.Guid:
                            field.SetDefaultValue(System.Guid.Empty, false);
                            break;
                        default:
                            // Any field type not listed, in an index and without a default, stops
                            // the initialization with an exception.
                            throw new Exception($"Onbekend wat te doen met type '{field.Type}' als index value");
                    }
                }
                // Every indexed field is marked NotNull, including those that received no default
                // here.
                field.NotNull = true;
            }
        }
    }

    /// <summary>
    /// Replaces any earlier export settings as a whole; arguments that are left out fall back to
    /// their defaults.
    /// </summary>
    public void SetExportDebug(bool skip = false, int? ageInDays = null, string whereCondition = null)
    {
        ExportDebug = new TableExportDebug { Skip = skip, AgeInDays = ageInDays, WhereConditionSql = whereCondition };
    }

    #region Trigger
    /// <summary>
    /// A trigger with an existing name overwrites the earlier one.
    /// </summary>
    public void AddTrigger(Trigger trigger)
    {
        Triggers[trigger.Name] = trigger;
    }
    /// <summary>
    /// Prefixes the name and builds the SQL with the table name in lower case. For example,
    /// ("audit", "AFTER INSERT", "f()") on table Orders gives "_trigger_audit" with "CREATE TRIGGER
    /// _trigger_audit AFTER INSERT ON orders FOR EACH ROW EXECUTE FUNCTION f()".
    /// </summary>
    public void AddTrigger(string name, string events, string functioncall)
    {
        name = "_trigger_" + name;
        Triggers[name] = new Trigger(name, this, $"CREATE TRIGGER {name} {events} ON {Name.ToLower()} FOR EACH ROW EXECUTE FUNCTION {functioncall}");
    }

    #endregion

    /// <summary>
    /// Returns the existing "primarykey" index, or creates it when a primary key field exists.
    /// Without such a field it returns null and adds nothing.
    /// </summary>
    internal IndexBTree GetPrimaryKeyFieldIndex()
    {
        var pkeyfield = GetPrimaryKeyField();
        if (pkeyfield != null)
        {
            // add primary key index
            if (!Indexes.TryGetValue("primarykey", out var index))
            {
                index = new IndexBTree("primarykey");
                index.Table = this;
                index.Unique = true;
                // The key column is always declared as an 8-byte Long in ascending order, using
                // the field's lower-case name, whatever the field's own declared type.
                index.Fields.Add(IndexField.New(index, pkeyfield.NameLower, DbFieldType.Long, 8, Direction.Ascending));
                Indexes.Add(index.Name, index);
            }
            return index;
        }
        return null;
    }

    #region Constraints
    // SQL: UNIQUE (u, w)
    public void AddUniqueConstraint(params Field[] fields)
    {
        // Builds the name from the table and field names. For table "Order" with fields a and b,
        // the name before GetValidName is "uc_order_a_b". Adding the same name twice throws from
        // Dictionary.Add.
        string fieldNamesStr = string.Join("_", fields.Select(f => f.NameLower));
        UniqueConstraint uc = new UniqueConstraint(this, RelationName.GetValidName("uc_" + Name.ToLowerInvariant() + "_" + fieldNamesStr.ToLowerInvariant()), fields);
        UniqueConstraints.Add(uc.Name, uc);
    }

    // SQL: CONSTRAINT con2 UNIQUE (u, w)
    public void AddUniqueConstraint(string name, params Field[] fields)
    {
        // The caller's name replaces the joined field names in the generated constraint name.
        UniqueConstraint uc = new UniqueConstraint(this, RelationName.GetValidName("uc_" + Name.ToLowerInvariant() + "_" + name.ToLowerInvariant()), fields);
        UniqueConstraints.Add(uc.Name, uc);
    }

    // SQL: FOREIGN KEY (a, b) REFERENCES s.f1 (g, h) ON DELETE SET NULL ON UPDATE CASCADE MATCH FULL
    public ForeignKeyConstraint.ForeignKeyConstraintBuilder AddForeignKeyConstraint(string name = "",
        ConstraintAction onUpdate = ConstraintAction.NoAction, ConstraintAction onDelete = ConstraintAction.NoAction, ConstraintMatch match = ConstraintMatch.Simple)
    {
        // Creates the constraint and hands it, with this table, to a builder. This method itself
        // does not put anything into ForeignKeyConstraints.
        ForeignKeyConstraint fk = new ForeignKeyConstraint(this, name, onUpdate, onDelete, match);
        return new ForeignKeyConstraint.ForeignKeyConstraintBuilder(this, fk);
    }
    #endregion

    /// <summary>
    /// A table without a Schema yields a null schema name.
    /// </summary>
    public RelationName GetRelationName()
    {
        return new RelationName(this.Name, this.Schema?.Name);
    }
    /// <summary>
    /// Shared layout that every record created by NewRecord is built from, and that Add and
    /// RenameFieldTo keep in step with Fields.
    /// </summary>
    private MetaRecord metaRecord;
    /// <summary>
    /// Set by InitializeFieldsUsedInIndex and cleared by ResetFieldsUsedInIndex.
    /// </summary>
    private bool initializedFieldsUsedInIndex;
    /// <summary>
    /// Indexed fields grouped by name without case; filled only when at least one index exists.
    /// </summary>
    private ILookup<string, Field> fieldsInIndexLookup;
}
