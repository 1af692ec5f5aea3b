using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Expressions;

public class BinaryExpression : Expression, IExpressionOperation
{
    private Expression left;
    private Expression right;

    public BinaryExpression()
    {
    }

    /// <summary>
    /// parent is the node this one hangs under; left and right get this node as parent.
    /// </summary>
    public BinaryExpression(Expression parent, Expression left, Operator op, Expression right)
    {
        Parent = parent;
        Left = left;
        Operator = op;
        Right = right;
    }

    public Expression Left { get => left; set => left = Adopt(value); }

    public Expression Right { get => right; set => right = Adopt(value); }

    public Operator Operator { get; set; }

    /// <summary>
    /// The parent when it is a binary expression too, which decides the parentheses.
    /// </summary>
    public BinaryExpression ParentBinary => Parent as BinaryExpression;

    public override IEnumerable<Expression> Children => ExpressionList.Of(Left, Right);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == left) Left = replacement;
        else if (child == right) Right = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// LIKE, ILIKE and NOT LIKE with an optional ESCAPE character.
/// </summary>
public class LikeExpression : BinaryExpression
{
    private Expression escape;

    public LikeExpression(Expression parent, Expression left, Operator op, Expression right) : base(parent, left, op, right)
    {
    }

    public Expression Escape { get => escape; set => escape = Adopt(value); }

    public override IEnumerable<Expression> Children => base.Children.Concat(ExpressionList.Of(Escape));

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == escape) Escape = replacement;
        else base.ReplaceChild(child, replacement);
    }
}

public class UnaryExpression : Expression, IExpressionOperation
{
    private Expression operand;

    public UnaryExpression()
    {
    }

    public UnaryExpression(Operator op, Expression operand)
    {
        Operator = op;
        Operand = operand;
    }

    public Operator Operator { get; set; }

    public Expression Operand { get => operand; set => operand = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Operand);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == operand) Operand = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// One operator between any number of operands: a and b and c.
/// </summary>
public class MultinaryExpression : Expression, IExpressionOperation
{
    public MultinaryExpression()
    {
        Operands = new OwnedExpressionList<Expression>(this);
    }

    public MultinaryExpression(Operator op, IEnumerable<Expression> operands) : this()
    {
        Operator = op;
        Operands.AddRange(operands);
    }

    public Operator Operator { get; set; }

    public OwnedExpressionList<Expression> Operands { get; }

    public void AddOperands(IEnumerable<Expression> operands)
    {
        foreach (var operand in operands)
            Operands.Add(operand);
    }

    public override IEnumerable<Expression> Children => Operands;

    public override void ReplaceChild(Expression child, Expression replacement) => ReplaceInList(Operands, child, replacement);

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class ConstExpression : Expression
{
    public ConstExpression()
    {
    }

    public ConstExpression(object value, DbFieldType type)
    {
        Value = value;
        Type = type;
    }

    public object Value { get; set; }

    /// <summary>
    /// Folds a unary operator into the constant: minus negates a number, not inverts a boolean.
    /// Any other operator gives a unary expression over this constant.
    /// </summary>
    public Expression ApplyUnaryOperator(Operator op)
    {
        if (op == Operator.Subtract || op == Operator.Negate)
        {
            switch (Value)
            {
                case int i: Value = -i; return this;
                case long l: Value = -l; return this;
                case short s: Value = (short)-s; return this;
                case double d: Value = -d; return this;
                case float f: Value = -f; return this;
                case decimal m: Value = -m; return this;
            }
        }
        else if (op == Operator.Not && Value is bool b)
        {
            Value = !b;
            return this;
        }

        return new UnaryExpression(op, this);
    }

    public override string ToString() => Value?.ToString() ?? "null";

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class FieldExpression : Expression
{
    private readonly Func<FromItemAliasExpression> tableGetter;
    private FromItemAliasExpression table;

    public FieldExpression(string fieldName)
    {
        FieldName = fieldName;
    }

    public FieldExpression(string tableName, string fieldName)
    {
        TableName = tableName;
        FieldName = fieldName;
    }

    /// <summary>
    /// A field of a from item, written with that item's alias.
    /// </summary>
    public FieldExpression(FromItemAliasExpression table, string fieldName)
    {
        this.table = table;
        FieldName = fieldName;
    }

    /// <summary>
    /// A field whose from item is known only later; the getter is asked when the table is read.
    /// </summary>
    public FieldExpression(Func<FromItemAliasExpression> tableGetter, string fieldName)
    {
        this.tableGetter = tableGetter;
        FieldName = fieldName;
    }

    public string Schema { get; set; }

    public string TableName { get; set; }

    public string FieldName { get; private set; }

    public bool Quoted { get; set; }

    public bool QuotedTableName { get; set; }

    public FromItemAliasExpression Table
    {
        get => table ?? tableGetter?.Invoke();
        set => table = value;
    }

    public void SetFieldName(string fieldName, bool quoted = false)
    {
        FieldName = fieldName;
        Quoted = quoted;
    }

    public override string ToString() => TableName != null ? TableName + "." + FieldName : FieldName;

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// The record number of a from item (_pkey in PostgreSQL, ROWID in ADS).
/// </summary>
public class RecnoFieldExpression : Expression
{
    public RecnoFieldExpression(FromItemAliasExpression table)
    {
        Table = table;
    }

    public string Schema { get; set; }

    public FromItemAliasExpression Table { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// A selected field of a subquery, referred to from outside by its alias.
/// </summary>
public class FieldReferenceExpression : Expression
{
    public FromItemAliasExpression Table { get; set; }

    public SelectFieldExpression Field { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class FunctionExpression : Expression
{
    public FunctionExpression()
    {
        Arguments = new OwnedExpressionList<Expression>(this);
    }

    public FunctionExpression(string name, params Expression[] arguments) : this(name, (IEnumerable<Expression>)arguments)
    {
    }

    public FunctionExpression(string name, IEnumerable<Expression> arguments) : this()
    {
        Name = name;
        Arguments.AddRange(arguments);
    }

    public string Name { get; set; }

    public OwnedExpressionList<Expression> Arguments { get; }

    public override IEnumerable<Expression> Children => Arguments.Where(a => a != null);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        int i = Arguments.FindIndex(a => ReferenceEquals(a, child));
        if (i >= 0) Arguments[i] = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// CAST(x AS type) and ADS CONVERT(x, type).
/// </summary>
public class CastExpression : Expression
{
    private Expression operand;

    public Expression Operand { get => operand; set => operand = Adopt(value); }

    public DbFieldType CastToType { get; set; }

    public override DbFieldType Type { get => CastToType; set => CastToType = value; }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Operand);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == operand) Operand = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// ADS CONTAINS(field, 'words'): every word, with * as a wildcard at either end, has to occur.
/// </summary>
public class ContainsExpression : Expression
{
    private Expression operand;

    public Expression Operand { get => operand; set => operand = Adopt(value); }

    public string SearchValue { get; set; }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Operand);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == operand) Operand = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class CountExpression : Expression
{
    private Expression operand;

    public Expression Operand { get => operand; set => operand = Adopt(value); }

    public bool Distinct { get; set; }

    public override DbFieldType Type { get => DbFieldType.Integer; set { } }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Operand);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == operand) Operand = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// left BETWEEN from AND to.
/// </summary>
public class BetweenExpression : Expression
{
    private Expression left;
    private Expression from;
    private Expression to;

    public Expression Left { get => left; set => left = Adopt(value); }
    public Expression From { get => from; set => from = Adopt(value); }
    public Expression To { get => to; set => to = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Left, From, To);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == left) Left = replacement;
        else if (child == from) From = replacement;
        else if (child == to) To = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// CASE [input] WHEN ... THEN ... [ELSE ...] END.
/// </summary>
public class CaseWhenExpression : Expression
{
    private Expression input;
    private Expression @else;

    public CaseWhenExpression()
    {
        WhenList = new OwnedExpressionList<WhenExpression>(this);
    }

    public Expression Input { get => input; set => input = Adopt(value); }

    public OwnedExpressionList<WhenExpression> WhenList { get; set; }

    public Expression Else { get => @else; set => @else = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Input).Concat(WhenList).Concat(ExpressionList.Of(Else));

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == input) Input = replacement;
        else if (child == @else) Else = replacement;
        else ReplaceInList(WhenList, child, replacement);
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class WhenExpression : Expression
{
    private Expression condition;
    private Expression result;

    public Expression Condition { get => condition; set => condition = Adopt(value); }
    public Expression Result { get => result; set => result = Adopt(value); }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Condition, Result);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == condition) Condition = replacement;
        else if (child == result) Result = replacement;
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// A parenthesised list: (a, b, c), the right side of IN and the rows of VALUES.
/// </summary>
public class TupleExpression : Expression
{
    public TupleExpression()
    {
        Arguments = new OwnedExpressionList<Expression>(this);
    }

    public TupleExpression(IEnumerable<Expression> arguments) : this()
    {
        Arguments.AddRange(arguments);
    }

    public OwnedExpressionList<Expression> Arguments { get; }

    public override IEnumerable<Expression> Children => Arguments.Where(a => a != null);

    public override void ReplaceChild(Expression child, Expression replacement) => ReplaceInList(Arguments, child, replacement);

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// The index fields of a seek as one row value: (f1, left(f2, n), ...).
/// </summary>
public class RowExpression : Expression
{
    public IEnumerable<FieldValue> FieldValues { get; set; } = Enumerable.Empty<FieldValue>();

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// One parameter per index field as a row value: (@f1suffix, descend(@f2suffix), ...).
/// </summary>
public class FieldParametersExpression : Expression
{
    public IEnumerable<FieldValue> FieldValues { get; set; } = Enumerable.Empty<FieldValue>();

    public string ParameterNameSuffix { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class ParameterExpression : Expression
{
    public ParameterExpression()
    {
    }

    public ParameterExpression(string name, System.Data.DbType dbType)
    {
        Name = name;
        DbType = dbType;
    }

    public string Name { get; set; }

    public System.Data.DbType DbType { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// An ADS @variable, replaced by its SET value before rendering.
/// </summary>
public class VariableExpression : Expression
{
    public string Name { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

public class StarExpression : Expression
{
    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// SQL text written in parentheses.
/// </summary>
public class TextExpression : Expression
{
    public TextExpression(string text)
    {
        Text = text;
    }

    public string Text { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// Text that its action writes straight into the output.
/// </summary>
public class StringExpression : Expression
{
    public Action<StringBuilder> TextAction { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// SQL text written as it is, without parentheses.
/// </summary>
public class RawExpression : Expression
{
    public RawExpression(string expression)
    {
        Expression = expression;
    }

    public string Expression { get; set; }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// The DEFAULT keyword of an insert or update; Value holds the field's default in a form the
/// target can use where DEFAULT is not allowed.
/// </summary>
public class DefaultExpression : Expression
{
    private Expression value;

    public DefaultExpression(Expression value)
    {
        Value = value;
    }

    public Expression Value { get => value; set => this.value = Adopt(value); }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}

/// <summary>
/// Date arithmetic: the operand plus Arguments[0] units of Kind, or its day of the week.
/// </summary>
public class TimeStampOperationExpression : Expression
{
    private Expression operand;

    public TimeStampOperationExpression()
    {
        Arguments = new OwnedExpressionList<Expression>(this);
    }

    public TimeStampOperationExpression(TimeStampOperationKind kind, DbFieldType type, Expression operand, params Expression[] arguments) : this()
    {
        Kind = kind;
        Type = type;
        Operand = operand;
        Arguments.AddRange(arguments);
    }

    public TimeStampOperationKind Kind { get; set; }

    public Expression Operand { get => operand; set => operand = Adopt(value); }

    public OwnedExpressionList<Expression> Arguments { get; }

    public override IEnumerable<Expression> Children => ExpressionList.Of(Operand).Concat(Arguments);

    public override void ReplaceChild(Expression child, Expression replacement)
    {
        if (child == operand) Operand = replacement;
        else ReplaceInList(Arguments, child, replacement);
    }

    public override void Accept(ExpressionVisitor visitor) => visitor.Visit(this);
}
