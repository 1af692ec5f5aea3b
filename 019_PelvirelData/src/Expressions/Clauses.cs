/*
 * Defines the clause nodes of a SQL statement tree: select lists, from items and joins, where,
 * having, order by, group by and union. Each node keeps its children either in fields set through
 * Adopt or in an OwnedExpressionList created with the node as owner. It lists them through
 * Children, swaps one through ReplaceChild by reference identity, and hands itself to a visitor
 * through Accept. Code that walks or rewrites a statement can therefore treat every clause alike.
 * A few helpers answer questions about a select list or a from list, such as whether it aggregates
 * or reads more than one table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Expressions;

/// <summary>
/// One entry of a select list: an expression with an optional alias.
/// </summary>
public class SelectFieldExpression : Expression
{
    private Expression fieldExpression;

    public SelectFieldExpression()
    {
    }

    public SelectFieldExpression(Expression field, string alias = null)
    {
        Field = field;
        Alias = alias;
    }

    /// <summary>
    /// ReplaceChild and the constructor both assign through this setter, so every new child,
    /// including a replacement, passes through Adopt.
    /// </summary>
    public Expression Field { get => fieldExpression; set => fieldExpression = Adopt(value); }

    public string Alias { get; set; }

    /// <summary>
    /// The alias is written as an identifier (quoted by the field rules) instead of always quoted.
    /// </summary>
    public bool AliasAsFieldName { get; set; }

    /// <summary>
    /// True when the alias already carries its double quotes.
    /// </summary>
    public bool AliasQuoted => Alias != null && Alias.StartsWith("\"");

    /// <summary>
    /// The alias without quotes, or the field name of a plain field without alias.
    /// </summary>
    public string AliasValue => Alias != null ? Alias.Trim('"') : (Field as FieldExpression)?.FieldName;

    public override IEnumerable<Expression> Children => ExpressionList.Of(Field);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        // The child is matched by reference, and a node that is not the current field is ignored.
        if (child == fieldExpression) Field = replacement;
    }

    /// <summary>
    /// The visitor overload for SelectFieldExpression is chosen at compile time from the static
    /// type of this, which gives double dispatch without a type switch in the visitor.
    /// </summary>
    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class SelectFieldListExpression : Expression
{
    public SelectFieldListExpression()
    {
        // The list is given this node as its owner, so fields added to it later hang under this
        // select list.
        Fields = new OwnedExpressionList<SelectFieldExpression>(this);
    }

    public bool Distinct { get; set; }

    /// <summary>
    /// All fields are selected as one value (a row in PostgreSQL).
    /// </summary>
    public bool WrapAsSingleField { get; set; }

    public OwnedExpressionList<SelectFieldExpression> Fields { get; }

    /// <summary>
    /// Each expression is wrapped in a SelectFieldExpression without an alias, and a call with no
    /// arguments adds nothing.
    /// </summary>
    public void AppendFields(params Expression[] fields)
    {
        foreach (var field in fields)
            Fields.Add(new SelectFieldExpression(field));
    }

    /// <summary>
    /// True when a field is selected under this name, by alias or as a plain field, ignoring case.
    /// </summary>
    public bool ContainsField(string name)
    {
        // Matching goes through AliasValue, so an alias Name, quoted or not, and an unaliased
        // plain field named name both match "NAME". A computed field without an alias has a null
        // AliasValue and never matches a non-null name.
        return Fields.Any(f => string.Equals(f.AliasValue, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// True when * (or table.*) is selected.
    /// </summary>
    public bool ContainsStar() => Fields.Any(f => f.Field is StarExpression || f.Field is FieldExpression fe && fe.FieldName == "*");

    /// <summary>
    /// True when a selected field is an aggregate: count or a function the symbol table marks so.
    /// </summary>
    public bool IsAggregate()
    {
        return Fields.Any(f => IsAggregate(f.Field));
    }

    /// <summary>
    /// The check looks through function arguments, binary and unary operands and casts, so sum(x) +
    /// 1 or cast(count(*) as int) counts as aggregate. A plain field or a constant does not.
    /// </summary>
    private static bool IsAggregate(Expression e)
    {
        switch (e)
        {
            case CountExpression:
                return true;
            case FunctionExpression fe:
                if (FunctionNames.Aggregates.Contains(fe.Name)) return true;
                return fe.Arguments.Any(IsAggregate);
            case BinaryExpression be:
                return IsAggregate(be.Left) || IsAggregate(be.Right);
            case UnaryExpression ue:
                return IsAggregate(ue.Operand);
            case CastExpression ce:
                return IsAggregate(ce.Operand);
            default:
                return false;
        }
    }

    public override IEnumerable<Expression> Children => Fields;

    public override void ReplaceChild(Expression child, Expression replacement) => ReplaceInList(Fields, child, replacement);

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

internal static class FunctionNames
{
    /// <summary>
    /// Names are compared ignoring case, so SUM or Max written in any case are found as aggregates.
    /// </summary>
    public static readonly HashSet<string> Aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "count", "sum", "avg", "min", "max", "bool_or", "bool_and", "string_agg", "array_agg"
    };
}

public class FromExpression : Expression
{
    public FromExpression()
    {
        // The list is given this node as owner, so from items added later hang under this from
        // clause.
        FromItems = new OwnedExpressionList<FromItemExpression>(this);
    }

    public OwnedExpressionList<FromItemExpression> FromItems { get; }

    /// <summary>
    /// True when more than one table is read: a join or a list of from items.
    /// </summary>
    public bool IsJoined() => FromItems.Count > 1 || FromItems.Any(f => f is JoinFromItemExpression);

    /// <summary>
    /// Each from item is asked in list order, and the first one that yields an alias wins. The
    /// result is null when none does, as with an empty list.
    /// </summary>
    public FromItemAliasExpression GetFirstFromItemAlias() => FromItems.Select(f => f.GetFirstFromItemAlias()).FirstOrDefault(a => a != null);

    public override IEnumerable<Expression> Children => FromItems;

    public override void ReplaceChild(Expression child, Expression replacement) => ReplaceInList(FromItems, child, replacement);

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// One item of a from list: a table, a subquery or a join of two items.
/// </summary>
public abstract class FromItemExpression : Expression
{
    /// <summary>
    /// The item itself when it has an alias; of a join, the first aliased item on its left.
    /// </summary>
    public FromItemAliasExpression GetFirstFromItemAlias() => this switch
    {
        FromItemAliasExpression alias => alias,
        JoinFromItemExpression join => join.Left?.GetFirstFromItemAlias() ?? join.Right?.GetFirstFromItemAlias(),
        _ => null,
    };

}

/// <summary>
/// A from item that can carry an alias.
/// </summary>
public abstract class FromItemAliasExpression : FromItemExpression
{
    public string Alias { get; set; }

    /// <summary>
    /// An alias that starts with a double quote counts as already quoted, and a null alias does
    /// not.
    /// </summary>
    public bool IsAliasQuoted() => Alias != null && Alias.StartsWith("\"");
}

public class TableNameFromItemExpression : FromItemAliasExpression
{
    public string Schema { get; set; }

    public bool SchemaQuoted { get; set; }

    public string TableName { get; set; }

    public bool Quoted { get; set; }

    /// <summary>
    /// With schema s and table t this gives s.t, and without a schema just t; the quoting flags are
    /// not applied in this text.
    /// </summary>
    public override string ToString() => Schema != null ? Schema + "." + TableName : TableName;

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class SubqueryFromItemExpression : FromItemAliasExpression
{
    private SelectStatement select;

    /// <summary>
    /// The statement is adopted as this item's child. ReplaceChild casts the replacement to
    /// SelectStatement, so any other node type throws InvalidCastException.
    /// </summary>
    public SelectStatement Select { get => select; set => select = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Select);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == select) Select = (SelectStatement)replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class JoinFromItemExpression : FromItemExpression
{
    private FromItemExpression left;
    private FromItemExpression right;
    private Expression condition;

    public JoinType JoinType { get; set; }

    public FromItemExpression Left { get => left; set => left = Adopt(value); }

    public FromItemExpression Right { get => right; set => right = Adopt(value); }

    public Expression Condition { get => condition; set => condition = Adopt(value); }

    /// <summary>
    /// Children are listed as left, right and then condition, and ReplaceChild checks them by
    /// reference in that same order.
    /// </summary>
    public override IEnumerable<Expression> Children => ExpressionList.Of(Left, Right, Condition);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        // A replacement for either side must be a FromItemExpression or the cast throws. The
        // condition accepts any expression.
        if (child == left) Left = (FromItemExpression)replacement;
        else if (child == right) Right = (FromItemExpression)replacement;
        else if (child == condition) Condition = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class WhereExpression : Expression
{
    private Expression condition;

    /// <summary>
    /// The where clause holds one condition expression, and the query compiler combines further
    /// filters into it with AND.
    /// </summary>
    public Expression Condition { get => condition; set => condition = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Condition);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == condition) Condition = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// Holds the condition that applies after grouping, with the same single-child shape as
/// WhereExpression.
/// </summary>
public class HavingExpression : Expression
{
    private Expression condition;

    public Expression Condition { get => condition; set => condition = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Condition);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == condition) Condition = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class OrderByExpression : Expression
{
    public OrderByExpression()
    {
        OrderByItems = new OwnedExpressionList<OrderByItemExpression>(this);
    }

    public OwnedExpressionList<OrderByItemExpression> OrderByItems { get; }

    public override IEnumerable<Expression> Children => OrderByItems;

    public override void ReplaceChild(Expression child, Expression replacement) => ReplaceInList(OrderByItems, child, replacement);

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class OrderByItemExpression : Expression
{
    private Expression expression;

    public Expression Expression { get => expression; set => expression = Adopt(value); }

    /// <summary>
    /// This decides whether the item sorts ascending or descending; the query compiler sets it from
    /// whether the LINQ method name ends in Descending.
    /// </summary>
    public Direction Direction { get; set; }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Expression);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == expression) Expression = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class GroupByExpression : Expression
{
    public GroupByExpression()
    {
        GroupByItems = new OwnedExpressionList<GroupByItemExpression>(this);
    }

    public OwnedExpressionList<GroupByItemExpression> GroupByItems { get; }

    public override IEnumerable<Expression> Children => GroupByItems;

    public override void ReplaceChild(Expression child, Expression replacement) => ReplaceInList(GroupByItems, child, replacement);

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class GroupByItemExpression : Expression
{
    private Expression expression;

    /// <summary>
    /// The grouping key is adopted as this item's only child.
    /// </summary>
    public Expression Expression { get => expression; set => expression = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Expression);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == expression) Expression = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// UNION [ALL] select, hanging under the select it follows.
/// </summary>
public class UnionExpression : Expression
{
    /// <summary>
    /// The following select is adopted as child of this union node, and All switches UNION to UNION
    /// ALL.
    /// </summary>
    private SelectStatement select;

    public bool All { get; set; }

    public SelectStatement Select { get => select; set => select = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Select);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == select) Select = (SelectStatement)replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}
