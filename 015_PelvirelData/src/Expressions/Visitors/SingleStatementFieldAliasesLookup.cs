/*
 * Keeps a set of field aliases for each SQL statement. Adding an alias records it on every
 * SingleStatement that GetParents returns for the given statement. A later lookup returns whatever
 * set has built up for that statement.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Pelvirel.Data.Common;
using Pelvirel.Data.Postgres.Parser;
namespace Pelvirel.Data.Expressions.Visitors
{
    internal class SingleStatementFieldAliasesLookup
    {
        public void AddFieldAlias(SingleStatement? statement, string alias)
        {
            // A null statement is ignored, so nothing is recorded.
            if (statement != null)
            {
                IEnumerable<SingleStatement> stack = statement.GetParents<SingleStatement>(true);
                foreach (SingleStatement node in stack)
                {
                    SingleStatementFieldAliases? list;
                    // Entries are created on first use, so each statement keeps one alias set that
                    // grows across calls.
                    if ( !lookup.TryGetValue(node, out list))
                    {
                        list = new SingleStatementFieldAliases();
                        lookup.Add(node, list);
                    }

                    list.AddFieldAlias(alias);
                }
            }
        }

        private Dictionary<SingleStatement, SingleStatementFieldAliases> lookup = new();

        internal SingleStatementFieldAliases? GetFieldAliases(SingleStatement statement)
        {
            // Returns null, not an empty set, when no alias was ever added for this statement.
            if (!lookup.TryGetValue(statement, out var item))
            {
                return null;
            }

            return item;
        }
    }
}
