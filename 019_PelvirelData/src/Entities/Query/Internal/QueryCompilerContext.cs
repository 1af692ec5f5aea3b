/*
 * State passed through query compilation: a root navigation node, an optional current node that
 * overrides it, the compiler, a parent context for nested queries, and an alias store shared down
 * the chain.
 */
using Pelvirel.Data.Entities.Metadata;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class QueryCompilerContext
    {
        internal QueryCompilerContext(NavigationNode rootNode, IQueryCompiler compiler, QueryCompilerContext parent = null)
        {
            RootNode = rootNode;
            Compiler = compiler;
            Parent = parent;
            // A child reuses its parent's alias store, so aliases issued anywhere in a nested
            // chain of contexts come from one store.
            AliasNamesStore = parent?.AliasNamesStore ?? new AliasNamesStore();
        }

        public QueryCompilerContext Parent { get; set; }

        public NavigationNode RootNode { get; set; }

        public NavigationNode CurrentNode { get; set; }

        public IQueryCompiler Compiler { get; set; }

        public AliasNamesStore AliasNamesStore { get; set; }

        public MemberInfo SubqueryMemberSelection { get; internal set; }

        public Dictionary<string, Expression> ExpressionBlockParameters { get; internal set; }

        /// <summary>
        /// Sets CurrentNode on this same instance and returns it, so every holder of the context
        /// sees the change.
        /// </summary>
        internal QueryCompilerContext With(NavigationNode node)
        {
            CurrentNode = node;
            return this;
        }

        internal NavigationNode GetCurrentNode()
        {
            return CurrentNode ?? RootNode;
        }

        internal bool isAggregated = false;

        internal bool isReversed = false;

    }
}
