/*
 * Shared base for visitors that translate LINQ expressions into SQL expression nodes. It maps
 * lambda parameters to from-item aliases, builds column references with optional COALESCE
 * defaults, and resolves an entity type's table alias. That lookup searches the navigation chain
 * of the current compiler context and then of each parent context.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using ExpressionVisitor = System.Linq.Expressions.ExpressionVisitor;
using ParameterExpression = System.Linq.Expressions.ParameterExpression;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class ValueExpressionExtractorBase : ExpressionVisitor
    {
        /// <summary>
        /// Defaults used when _doIfNulls is set: an int column becomes COALESCE(field, 0) and a
        /// DateTime one COALESCE(field, DateTime.MinValue) typed as timestamp; types not listed,
        /// such as string, are left uncoalesced.
        /// </summary>
        private static readonly IReadOnlyDictionary<Type, ConstExpression> _ifNulls = new Dictionary<Type, ConstExpression>
        {
            { typeof(bool), Factory.Constant(false, DbFieldType.Unknown) },
            { typeof(int), Factory.Constant(0, DbFieldType.Unknown) },
            { typeof(long), Factory.Constant(0L, DbFieldType.Unknown) },
            { typeof(short), Factory.Constant((short)0, DbFieldType.Unknown) },
            { typeof(double), Factory.Constant(0.0, DbFieldType.Unknown) },
            { typeof(DateTime), Factory.Constant(DateTime.MinValue, DbFieldType.TimeStamp) },
            { typeof(Date), Factory.Constant(Date.MinValue, DbFieldType.Date) },
        };

        protected Stack<Expressions.Expression> _context = new Stack<Expressions.Expression>();

        private Dictionary<ParameterExpression, FromItemAliasExpression> _fromItemContextLookup = new Dictionary<ParameterExpression, FromItemAliasExpression>();

        protected QueryCompilerContext _cc;

        protected NavigationNode _root;

        protected IQueryCompiler _generator;

        protected bool _doIfNulls = false;

        /// <summary>
        /// Returns null for a null parameter or for one never registered through AddFromItem.
        /// </summary>
        protected FromItemAliasExpression FindFromItem(ParameterExpression parameter)
        {
            if (parameter == null)
                return null;

            if (_fromItemContextLookup.TryGetValue(parameter, out FromItemAliasExpression memberQuery))
                return memberQuery;

            return null;
        }

        protected void AddFromItem(Expression expression, FromItemAliasExpression fromItemAlias)
        {
            // The expression must contain exactly one parameter: more than one throws, and the
            // first is taken as the key, replacing any earlier alias for it.
            var parameters = ParameterExtractor.Extract(expression);

            if (parameters.Count > 1)
                throw new ArgumentOutOfRangeException($"Multiple parameters.");

            _fromItemContextLookup[parameters.First()] = fromItemAlias;
        }

        protected Expressions.Expression GetFieldOrRecnoFieldExpression(FromItemAliasExpression fromitemAlias, string mappedName, Type type)
        {
            // A mapped name matching "recno" under EqualsCI yields the record-number field and is
            // never coalesced.
            if (mappedName.EqualsCI("recno"))
            {
                return new RecnoFieldExpression(fromitemAlias);
            }
            else
            {
                Expressions.Expression f = new FieldExpression(fromitemAlias, mappedName);

                if (_doIfNulls && _ifNulls.TryGetValue(type, out var val))
                {
                    f = Factory.Coalesce(f, val);
                }

                return f;
            }
        }

        private ConstExpression GetIfNull(Type type)
        {
            if (!_ifNulls.TryGetValue(type, out var val))
            {
                return null;
            }

            return val;
        }

        internal FromItemAliasExpression FindFromTableExpression(ParameterExpression parameter, EntityType entityType)
        {
            // Climbs from a node through its parents, comparing each navigation target to the
            // entity type by reference.
            FromItemAliasExpression Find(NavigationNode navNode)
            {
                while (navNode != null)
                {
                    if (ReferenceEquals(navNode.Navigation.Target, entityType))
                        return navNode.FromTableExpression;
                    navNode = navNode.Parent;
                }
                return null;
            }


            FromItemAliasExpression fromTable = null;

            var cc = this._cc;
            // If the current node's chain has no match, the parent context's chain is tried, so a
            // subquery can resolve a table of its outer query; a context with no CurrentNode
            // contributes nothing, because RootNode is not consulted here.
            while (cc != null)
            {
                fromTable = Find(cc.CurrentNode);
                if (fromTable != null)
                    break;

                cc = cc.Parent;
            }
            return fromTable;
        }
    }
}
