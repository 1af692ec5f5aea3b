using System.Linq.Expressions;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta;

/// <summary>
/// A B-tree index: an ordered list of index fields, each a field of the table or an expression
/// over the record (r =&gt; Table.UPPER(NAME[r])), with an optional condition. Built fluently in
/// InitIndexes: Index("NAME")._(NAME, Direction.Asc).WithKeys(CODE).
/// </summary>
public class IndexBTree : IndexBase
{
    /// <summary>
    /// The index a table has before one is set.
    /// </summary>
    public static readonly IndexBTree Empty = new IndexBTree("");

    public IndexBTree(string name)
    {
        Name = name;
    }

    public IndexBTree(string name, int orderNr) : this(name)
    {
        OrderNr = orderNr;
    }

    public IndexBTree(string name, params IndexField[] fields) : this(name)
    {
        AddFields(fields);
    }

    public IndexBTree(string name, int orderNr, params IndexField[] fields) : this(name, orderNr)
    {
        AddFields(fields);
    }

    private void AddFields(IndexField[] fields)
    {
        if (fields == null)
        {
            return;
        }

        foreach (IndexField f in fields)
        {
            f.Index = this;
            Fields.Add(f);
        }
    }

    /// <summary>
    /// 1-based position of the index within its table.
    /// </summary>
    public int OrderNr { get; set; }

    public Direction Direction { get; set; }

    public bool Unique { get; set; }

    public List<IndexField> Fields { get; set; } = new List<IndexField>();

    /// <summary>
    /// Read access goes through here, so that indexes defined by expression text can work out
    /// their fields on first use.
    /// </summary>
    internal virtual IndexBTree Initialized()
    {
        return this;
    }

    /// <summary>
    /// Adds the field in the given direction: Index("X")._(A, Direction.Asc)._(B, Direction.Desc).
    /// </summary>
    public IndexBTree _(Field field, Direction direction = Direction.Ascending)
    {
        this[field] = direction;
        return this;
    }

    public IndexBTree WithKeys(params Field[] fields)
    {
        foreach (Field f in fields)
        {
            this[f] = Direction.Ascending;
        }

        return this;
    }

    public IndexBTree WithKeys(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending)
    {
        this[key, DbFieldType.Unknown] = direction;
        return this;
    }

    /// <summary>
    /// Only records for which the condition holds are in the index.
    /// </summary>
    public IndexBTree Condition(Expression<Func<IRecordValues, object>> condition)
    {
        ConditionExpression = new IndexConditionExpression { Expression = condition };
        return this;
    }

    /// <summary>
    /// Setting adds the field as the next index field in the given direction.
    /// </summary>
    public Direction this[Field field]
    {
        get => Fields.First(f => string.Equals(f.Name, field.Name, StringComparison.OrdinalIgnoreCase)).Direction;
        set => Fields.Add(IndexField.New(this, field.Name, field.Type, field.Length, value));
    }

    /// <summary>
    /// Setting adds an expression over the record as the next index field; its type is worked out
    /// from the expression when Unknown is given.
    /// </summary>
    public Direction this[LambdaExpression expression, DbFieldType type]
    {
        get => Fields.First(f => f._Expression == expression).Direction;
        set
        {
            var lambda = expression as Expression<Func<IRecordValues, object>>
                ?? System.Linq.Expressions.Expression.Lambda<Func<IRecordValues, object>>(
                    System.Linq.Expressions.Expression.Convert(expression.Body, typeof(object)), expression.Parameters);
            int length = -1;
            bool isConstant = false;
            if (type == DbFieldType.Unknown && Table != null)
            {
                var typeVisitor = new IndexFieldMetaTypeExpressionVisitor { Table = Table };
                typeVisitor.Visit(lambda.Body);
                type = typeVisitor.Type;
                length = typeVisitor.Length;
                isConstant = typeVisitor.IsConstant;
            }

            Fields.Add(new IndexField(this, null, type, length, value) { _Expression = lambda, IsConstant = isConstant });
        }
    }

    /// <summary>
    /// The table fields the index reads, through its fields and, when asked, its condition.
    /// </summary>
    public IEnumerable<Field> GetUsedFields(bool includeCondition)
    {
        var result = new List<Field>();
        foreach (IndexField f in Fields)
        {
            foreach (string name in f.GetFieldNames())
            {
                var field = Table?.GetField(name);
                if (field != null && !result.Contains(field)) result.Add(field);
            }
        }

        if (includeCondition && ConditionExpression?.Expression != null && Table != null)
        {
            var v = new IndexFieldMetaFieldsExpressionVisitor(Table);
            v.Visit(ConditionExpression.Expression.Body);
            foreach (var f in v.Fields.Select(x => x.Field).Where(x => x != null))
            {
                if (!result.Contains(f)) result.Add(f);
            }
        }

        return result;
    }

    /// <summary>
    /// True when the index reads any of the given fields (names are the keys).
    /// </summary>
    public bool ContainsUsedField(IDictionary<string, object> fields)
    {
        return fields != null && GetUsedFields(true).Any(f => fields.Keys.Any(k => string.Equals(f.Name, k, StringComparison.OrdinalIgnoreCase)));
    }

    /// <summary>
    /// Adds an expression field whose type and length are given (-1 when unknown).
    /// </summary>
    public IndexBTree _(LambdaExpression expression, DbFieldType type, int length, Direction direction)
    {
        this[expression, type] = direction;
        if (length >= 0)
        {
            Fields[Fields.Count - 1].Length = length;
        }

        return this;
    }

    public string ToDebugString() => ToString();

    /// <summary>
    /// A copy without table, with copies of the fields.
    /// </summary>
    public static IndexBTree Clone(IndexBTree source)
    {
        var index = new IndexBTree(source.Name, source.OrderNr)
        {
            Direction = source.Direction,
            Unique = source.Unique,
            IndexDbExpression = source.IndexDbExpression,
            ConditionDbExpression = source.ConditionDbExpression,
            ConditionExpression = source.ConditionExpression,
        };
        foreach (IndexField f in source.Fields)
        {
            index.Fields.Add(new IndexField(index, f.fieldName, f.Type, f.Length, f.Direction)
            {
                _Expression = f._Expression,
                Expression = f.Expression,
                IsConstant = f.IsConstant,
                Name = f.Name,
            });
        }

        return index;
    }

    public override string ToString() => Name + " (" + string.Join(", ", Fields.Select(f => f.ToString())) + ")";
}

/// <summary>
/// One key part of an index: a field by name, or an expression (a lambda over the record, or
/// SQL text read back from the database).
/// </summary>
public class IndexField
{
    internal string fieldName;
    internal string orderByExpression;
    private string name;

    public IndexField(IndexBTree index, string fieldName, DbFieldType type, int length, Direction direction)
    {
        Index = index;
        this.fieldName = fieldName;
        Type = type;
        Length = length;
        Direction = direction;
    }

    public static IndexField New(IndexBTree index, string fieldName, DbFieldType type, int length, Direction direction)
    {
        return new IndexField(index, fieldName, type, length, direction);
    }

    /// <summary>
    /// An index field given as SQL expression text.
    /// </summary>
    public static IndexField NewExp(IndexBTree index, string expression, DbFieldType type, int length, Direction direction, string name)
    {
        return new IndexField(index, null, type, length, direction) { Expression = expression, Name = name };
    }

    public IndexBTree Index { get; internal set; }

    /// <summary>
    /// The field name, or for an expression the name it was given (index_n when none).
    /// </summary>
    public string Name
    {
        get => name ?? fieldName ?? "index_" + (Index?.Fields.IndexOf(this) ?? 0);
        set => name = value;
    }

    public string FieldName => fieldName;

    public DbFieldType Type { get; set; }

    public int Length { get; set; }

    public Direction Direction { get; set; }

    /// <summary>
    /// The SQL text of an expression field, once translated or read back.
    /// </summary>
    public string Expression { get; set; }

    /// <summary>
    /// The lambda of an expression field defined in code.
    /// </summary>
    public Expression<Func<IRecordValues, object>> _Expression { get; set; }

    /// <summary>
    /// True when the key part is a constant, which the database index leaves out.
    /// </summary>
    public bool IsConstant { get; set; }

    /// <summary>
    /// The value of this key part for a record (or for seek arguments given by name): the field,
    /// the column the select added for an expression, or the expression evaluated.
    /// </summary>
    public object GetValue(IRecordValues record)
    {
        if (fieldName != null)
        {
            return record.GetValue(fieldName);
        }

        if (record is Record r && r.ContainsField(Name))
        {
            return r.GetValue(Name);
        }

        if (_Expression != null)
        {
            compiled ??= _Expression.Compile();
            return compiled(record);
        }

        return record.GetValue(Name);
    }

    private Func<IRecordValues, object> compiled;

    /// <summary>
    /// An expression key keeps its padding (STR, PADL, …); a plain string field is compared
    /// without trailing spaces.
    /// </summary>
    public bool IsExpressionPadded() => fieldName == null;

    public bool IsText() => Type is DbFieldType.String or DbFieldType.VarChar or DbFieldType.CiString or DbFieldType.Memo;

    /// <summary>
    /// The table fields this key part reads.
    /// </summary>
    public IEnumerable<string> GetFieldNames()
    {
        if (fieldName != null)
        {
            return new[] { fieldName };
        }

        if (_Expression != null && Index?.Table != null)
        {
            var v = new IndexFieldMetaFieldsExpressionVisitor(Index.Table);
            v.Visit(_Expression.Body);
            return v.Fields.Where(f => f.Field != null).Select(f => f.Field.Name).Distinct().ToList();
        }

        return Enumerable.Empty<string>();
    }

    public override string ToString() => (Expression ?? fieldName ?? _Expression?.ToString()) + (Direction == Direction.Descending ? " desc" : "");
}

/// <summary>
/// A full text (trigram) index on one field.
/// </summary>
public class IndexFTS : IndexBase
{
    public string FieldName { get; set; }

    public static IndexFTS Clone(IndexFTS source)
    {
        return new IndexFTS { Name = source.Name, FieldName = source.FieldName, IndexDbExpression = source.IndexDbExpression };
    }
}
