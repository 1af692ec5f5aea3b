using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Expressions;

/// <summary>
/// A node of the SQL expression tree that the parsers build and the visitors render. Every node
/// knows its parent; assigning a child through a property makes this node its parent.
/// </summary>
public abstract class Expression
{
    public Expression Parent { get; set; }

    public void SetParent(Expression parent) => Parent = parent;

    /// <summary>
    /// The value type where the node knows it (constants, functions, casts); Unknown otherwise.
    /// </summary>
    public virtual DbFieldType Type { get; set; }

    /// <summary>
    /// A PostgreSQL '::type' suffix that followed the operand in the parsed text, or null.
    /// </summary>
    public string SuffixType { get; set; }

    public abstract void Accept(ExpressionVisitor visitor);

    /// <summary>
    /// SQL text taken as it is.
    /// </summary>
    public static RawExpression Raw(string sql) => new RawExpression(sql);

    /// <summary>
    /// The direct children in the order they are written.
    /// </summary>
    public virtual IEnumerable<Expression> Children => Enumerable.Empty<Expression>();

    /// <summary>
    /// Puts replacement in the place of child; a null replacement removes the child from a list.
    /// </summary>
    public virtual void ReplaceChild(Expression child, Expression replacement)
    {
    }

    protected T Adopt<T>(T child) where T : Expression
    {
        if (child != null)
        {
            child.Parent = this;
        }

        return child;
    }

    internal static void ReplaceInList<T>(OwnedExpressionList<T> list, Expression child, Expression replacement) where T : Expression
    {
        int i = list.FindIndex(x => ReferenceEquals(x, child));
        if (i < 0)
        {
            return;
        }

        if (replacement == null)
        {
            list.RemoveAt(i);
        }
        else
        {
            list[i] = (T)replacement;
        }
    }

    /// <summary>
    /// The nearest ancestor of type T, or null.
    /// </summary>
    public T FindAncestor<T>() where T : Expression
    {
        for (Expression p = Parent; p != null; p = p.Parent)
        {
            if (p is T t)
            {
                return t;
            }
        }

        return null;
    }

    /// <summary>
    /// The ancestors of type T, nearest first; includeSelf starts with this node.
    /// </summary>
    public IEnumerable<T> GetParents<T>(bool includeSelf = false) where T : Expression
    {
        for (Expression p = includeSelf ? this : Parent; p != null; p = p.Parent)
        {
            if (p is T t)
            {
                yield return t;
            }
        }
    }

    public bool HasAncestor(Type[] types)
    {
        for (Expression p = Parent; p != null; p = p.Parent)
        {
            if (types.Any(t => t.IsInstanceOfType(p)))
            {
                return true;
            }
        }

        return false;
    }

    public override string ToString()
    {
        return GetType().Name;
    }
}

/// <summary>
/// The binary, unary and multinary operations share their operator through this interface.
/// </summary>
internal static class ExpressionList
{
    public static IEnumerable<Expression> Of(params Expression[] items) => items.Where(i => i != null);
}
