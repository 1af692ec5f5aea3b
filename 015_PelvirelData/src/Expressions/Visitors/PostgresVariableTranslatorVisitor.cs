/*
 * Removes DECLARE and SET statements from a tree and replaces each variable use with a copy of the
 * value most recently SET for that name in walk order. Copy deep-clones an expression by
 * reflection so that copies can later be rewritten independently of each other.
 */
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Parser;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Pelvirel.Data.Expressions.Visitors
{
    internal class PostgresVariableTranslatorVisitor : VisitAllExpressionVisitor
    {
        public override void Visit(DeclareStatement e)
        {
            e.Parent.ReplaceChild(e, null);
        }

        /// <summary>
        /// The value is visited before it is bound, so variables inside it resolve to earlier SETs.
        /// Names are keyed without regard to case, and a repeated SET replaces the binding.
        /// </summary>
        public override void Visit(SetStatement e)
        {
            variableExpressions ??= new(StringComparer.InvariantCultureIgnoreCase);
            e.RightHand.Accept(this);
            variableExpressions[e.VariableName] = e.RightHand;
            e.Parent.ReplaceChild(e, null);
        }

        public override void Visit(VariableExpression e)
        {
            // Each use gets its own copy of the bound expression, so a later in-place rewrite of
            // one use leaves the others as they are.
            if (variableExpressions?.TryGetValue(e.Name, out var exp) == true)
            {
                e.Parent.ReplaceChild(e, Copy(exp));
            }
            else
            {
                throw new ParserException("Unknown variable '" + e.Name + "'.");
            }
        }

        /// <summary>
        /// A deep copy of the tree under e: its child nodes and child lists are copied, other
        /// references such as Parent are kept.
        /// </summary>
        internal static Expression Copy(Expression e)
        {
            var copy = (Expression)memberwiseClone.Invoke(e, null);
            // GetFields with DeclaredOnly returns only one class level, so each base class is
            // walked too, which reaches private fields declared there.
            for (Type t = e.GetType(); t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only an expression whose Parent is the node being copied is treated as a
                    // child and cloned. Other expression references, such as Parent itself, stay
                    // shared with the original.
                    if (f.GetValue(e) is Expression child && child.Parent == e)
                    {
                        Expression childCopy = Copy(child);
                        childCopy.Parent = copy;
                        f.SetValue(copy, childCopy);
                    }
                    else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(OwnedExpressionList<>) && f.GetValue(e) is IList items)
                    {
                        var list = (IList)Activator.CreateInstance(f.FieldType, copy);
                        foreach (Expression item in items) list.Add(Copy(item));
                        f.SetValue(copy, list);
                    }
                }
            }
            return copy;
        }

        /// <summary>
        /// MemberwiseClone is protected, so it is fetched once by reflection to make the shallow
        /// first copy of any node.
        /// </summary>
        private static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        private Dictionary<string, Expression>? variableExpressions = null;
    }
}
