/*
 * Statement nodes of the tree: select, insert, update, delete, several statements in a row, raw
 * text and the ADS SET and DECLARE commands, plus the child list type they share. Every setter of
 * a child passes the value through Adopt, and every OwnedExpressionList sets the owner on items it
 * receives, so Parent links stay correct however the tree is changed. ReplaceChild lets a
 * rewriting pass swap a node without knowing which slot it sits in: it compares the child with
 * each backing field and assigns through the property, so the replacement is adopted too.
 * GetFromItems collects the from items each statement reads, and MultiStatement concatenates those
 * of its parts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelvirel.Data.Expressions;

/// <summary>
/// A whole SQL statement.
/// </summary>
public abstract class Statement : Expression
{
    /// <summary>
    /// The from items this statement reads: the target table, its from/using list, and for a
    /// multi-statement those of every statement.
    /// </summary>
    public virtual IEnumerable<FromItemExpression> GetFromItems() => Enumerable.Empty<FromItemExpression>();
}

/// <summary>
/// One select, insert, update or delete; the unit that owns field aliases.
/// </summary>
public abstract class SingleStatement : Statement
{
}

public class SelectStatement : SingleStatement
{
    /// <summary>
    /// Clause slots are separate fields so ReplaceChild can compare a child against each of them;
    /// all are null until set, except through Create.
    /// </summary>
    private SelectFieldListExpression selection;
    private FromExpression from;
    private WhereExpression where;
    private GroupByExpression groupBy;
    private HavingExpression having;
    private UnionExpression union;
    private OrderByExpression orderBy;

    /// <summary>
    /// An empty SELECT with a field list and a FROM clause to fill.
    /// </summary>
    public static SelectStatement Create() => new SelectStatement { Selection = new SelectFieldListExpression(), From = new FromExpression() };

    public SelectFieldListExpression Selection { get => selection; set => selection = Adopt(value); }
    public FromExpression From { get => from; set => from = Adopt(value); }
    public WhereExpression Where { get => where; set => where = Adopt(value); }
    public GroupByExpression GroupBy { get => groupBy; set => groupBy = Adopt(value); }
    public HavingExpression Having { get => having; set => having = Adopt(value); }
    public UnionExpression Union { get => union; set => union = Adopt(value); }
    public OrderByExpression OrderBy { get => orderBy; set => orderBy = Adopt(value); }

    /// <summary>
    /// ADS TOP n.
    /// </summary>
    public int? Limit { get; set; }

    /// <summary>
    /// ADS START AT n.
    /// </summary>
    public int? Offset { get; set; }

    /// <summary>
    /// ADS {static} cursor.
    /// </summary>
    public bool Static { get; set; }

    /// <summary>
    /// Only the FROM clause counts; tables reached only through WHERE, HAVING or a UNION part are
    /// not included, and a null From gives an empty sequence.
    /// </summary>
    public override IEnumerable<FromItemExpression> GetFromItems() => From?.FromItems ?? Enumerable.Empty<FromItemExpression>();

    /// <summary>
    /// Children follow the clause order of the SQL text and leave out clauses that are null.
    /// </summary>
    public override IEnumerable<Expression> Children => ExpressionList.Of(Selection, From, Where, GroupBy, Having, Union, OrderBy);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        // The cast makes a replacement of the wrong node type throw InvalidCastException; a null
        // replacement clears the clause, and a child matching no clause is ignored.
        if (child == selection) Selection = (SelectFieldListExpression)replacement;
        else if (child == from) From = (FromExpression)replacement;
        else if (child == where) Where = (WhereExpression)replacement;
        else if (child == groupBy) GroupBy = (GroupByExpression)replacement;
        else if (child == having) Having = (HavingExpression)replacement;
        else if (child == union) Union = (UnionExpression)replacement;
        else if (child == orderBy) OrderBy = (OrderByExpression)replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class InsertStatement : SingleStatement
{
    private TableNameFromItemExpression table;
    private SelectStatement select;

    public TableNameFromItemExpression Table { get => table; set => table = Adopt(value); }

    public OwnedExpressionList<FieldExpression> Fields { get; }

    /// <summary>
    /// One tuple per row for VALUES (...), (...), or a single expression.
    /// </summary>
    public OwnedExpressionList<Expression> Values { get; }

    public SelectStatement Select { get => select; set => select = Adopt(value); }

    /// <summary>
    /// The lists need this node as their owner, so they are built here and have no setter.
    /// </summary>
    public InsertStatement()
    {
        Fields = new OwnedExpressionList<FieldExpression>(this);
        Values = new OwnedExpressionList<Expression>(this);
    }

    /// <summary>
    /// ExpressionList.Of drops a null Table, so an insert without a target yields no from items.
    /// </summary>
    public override IEnumerable<FromItemExpression> GetFromItems() => ExpressionList.Of(Table).Cast<FromItemExpression>();

    public override IEnumerable<Expression> Children => ExpressionList.Of(Table).Concat(Fields).Concat(Values).Concat(ExpressionList.Of(Select));

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        // A child not found among Table, Select or Fields is looked up in Values; if it is there,
        // a null replacement removes that row, otherwise nothing changes.
        if (child == table) Table = (TableNameFromItemExpression)replacement;
        else if (child == select) Select = (SelectStatement)replacement;
        else if (Fields.Contains(child as FieldExpression)) ReplaceInList(Fields, child, Adopt(replacement));
        else ReplaceInList(Values, child, Adopt(replacement));
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class UpdateStatement : SingleStatement
{
    private TableNameFromItemExpression table;
    private FromExpression from;
    private WhereExpression where;
    private Expression returning;

    public TableNameFromItemExpression Table { get => table; set => table = Adopt(value); }

    /// <summary>
    /// The assignments, each a binary field = value (or tuple = tuple).
    /// </summary>
    public OwnedExpressionList<Expression> Set { get; }

    public UpdateStatement()
    {
        Set = new OwnedExpressionList<Expression>(this);
    }

    public FromExpression From { get => from; set => from = Adopt(value); }
    public WhereExpression Where { get => where; set => where = Adopt(value); }
    public Expression Returning { get => returning; set => returning = Adopt(value); }

    /// <summary>
    /// The target table comes first, followed by the items of the UPDATE ... FROM list.
    /// </summary>
    public override IEnumerable<FromItemExpression> GetFromItems()
        => ExpressionList.Of(Table).Cast<FromItemExpression>().Concat(From?.FromItems ?? Enumerable.Empty<FromItemExpression>());

    public override IEnumerable<Expression> Children => ExpressionList.Of(Table).Concat(Set).Concat(ExpressionList.Of(From, Where, Returning));

    /// <summary>
    /// An assignment replaced by null is removed from Set rather than left as a null entry.
    /// </summary>
    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == table) Table = (TableNameFromItemExpression)replacement;
        else if (child == from) From = (FromExpression)replacement;
        else if (child == where) Where = (WhereExpression)replacement;
        else if (child == returning) Returning = replacement;
        else ReplaceInList(Set, child, Adopt(replacement));
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class DeleteStatement : SingleStatement
{
    private FromExpression from;
    private FromExpression @using;
    private WhereExpression where;
    private Expression returning;

    public FromExpression From { get => from; set => from = Adopt(value); }
    public FromExpression Using { get => @using; set => @using = Adopt(value); }
    public WhereExpression Where { get => where; set => where = Adopt(value); }
    public Expression Returning { get => returning; set => returning = Adopt(value); }

    /// <summary>
    /// Items of FROM come before those of USING; either clause may be null.
    /// </summary>
    public override IEnumerable<FromItemExpression> GetFromItems()
        => (From?.FromItems ?? Enumerable.Empty<FromItemExpression>()).Concat(Using?.FromItems ?? Enumerable.Empty<FromItemExpression>());

    public override IEnumerable<Expression> Children => ExpressionList.Of(From, Using, Where, Returning);

    /// <summary>
    /// Delete has no lists, so a child that matches none of the four slots is left alone.
    /// </summary>
    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == from) From = (FromExpression)replacement;
        else if (child == @using) Using = (FromExpression)replacement;
        else if (child == where) Where = (WhereExpression)replacement;
        else if (child == returning) Returning = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// Statements separated by ';'. A statement replaced by null (e.g. a DECLARE that was translated
/// away) is removed from the list.
/// </summary>
public class MultiStatement : Statement
{
    public OwnedExpressionList<Statement> Statements { get; set; }

    public MultiStatement()
    {
        Statements = new OwnedExpressionList<Statement>(this);
    }

    /// <summary>
    /// Drops the statements translated away (null); one statement left is returned by itself.
    /// </summary>
    public Statement RemoveNullStatements()
    {
        // Walks backwards so RemoveAt does not shift the entries still to be checked; with [A,
        // null, B] the null at index 1 goes and the list becomes [A, B].
        for (int i = Statements.Count - 1; i >= 0; i--)
        {
            if (Statements[i] == null)
            {
                Statements.RemoveAt(i);
            }
        }

        // With [null, A] only A remains and A itself is returned instead of the wrapper; with no
        // statement left, or two or more, this is returned.
        return Statements.Count == 1 ? Statements[0] : this;
    }

    /// <summary>
    /// Null entries are skipped here and in Children, so both stay usable before
    /// RemoveNullStatements runs.
    /// </summary>
    public override IEnumerable<FromItemExpression> GetFromItems() => Statements.Where(s => s != null).SelectMany(s => s.GetFromItems());

    public override IEnumerable<Expression> Children => Statements.Where(s => s != null);

    public override void ReplaceChild(Expression child, Expression replacement) => ReplaceInList(Statements, child, Adopt(replacement));

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// SQL text passed through as it is.
/// </summary>
public class RawStatement : Statement
{
    public RawStatement()
    {
    }

    /// <summary>
    /// The text is stored as given; nothing checks or parses it.
    /// </summary>
    public RawStatement(string raw)
    {
        Raw = raw;
    }

    public string Raw { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// ADS SET @variable = expression.
/// </summary>
public class SetStatement : Statement
{
    private Expression rightHand;

    public string VariableName { get; set; }

    public Expression RightHand { get => rightHand; set => rightHand = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(RightHand);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        // A null replacement leaves the SET without a right-hand side; any other child is ignored.
        if (child == rightHand) RightHand = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// ADS DECLARE @variable type.
/// </summary>
public class DeclareStatement : Statement
{
    /// <summary>
    /// A DECLARE has no child expressions, so it inherits the empty Children and the ReplaceChild
    /// that does nothing.
    /// </summary>
    public string VariableName { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// The child list of a node: every item put in gets the owner as its parent.
/// </summary>
public class OwnedExpressionList<T> : Collection<T> where T : Expression
{
    /// <summary>
    /// The node that becomes Parent of every item; fixed for the life of the list.
    /// </summary>
    private readonly Expression owner;

    public OwnedExpressionList(Expression owner)
    {
        this.owner = owner;
    }

    /// <summary>
    /// Add and Insert both come through here, so every way of putting an item in sets its parent;
    /// nulls are stored without change. Removing an item leaves its Parent as it was.
    /// </summary>
    protected override void InsertItem(int index, T item)
    {
        if (item != null) item.Parent = owner;
        base.InsertItem(index, item);
    }

    /// <summary>
    /// The indexer setter lands here, which is what ReplaceInList uses to put a replacement into
    /// the old child's place.
    /// </summary>
    protected override void SetItem(int index, T item)
    {
        if (item != null) item.Parent = owner;
        base.SetItem(index, item);
    }

    /// <summary>
    /// Goes through Add one item at a time so each item is adopted by the owner.
    /// </summary>
    public void AddRange(IEnumerable<T> items)
    {
        foreach (T item in items)
        {
            Add(item);
        }
    }

    /// <summary>
    /// Returns the first matching index or -1, the same contract as List&lt;T&gt;.FindIndex, which
    /// Collection&lt;T&gt; lacks.
    /// </summary>
    public int FindIndex(Predicate<T> match)
    {
        for (int i = 0; i < Count; i++)
        {
            if (match(this[i])) return i;
        }

        return -1;
    }

    /// <summary>
    /// Removes the last item and returns it.
    /// </summary>
    public T RemoveLast()
    {
        // On an empty list the indexer throws ArgumentOutOfRangeException, so the list must not be
        // empty.
        T last = this[Count - 1];
        RemoveAt(Count - 1);
        return last;
    }
}
