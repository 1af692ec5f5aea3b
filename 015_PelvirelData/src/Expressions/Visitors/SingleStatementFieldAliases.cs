/*
 * Holds one statement's select-list aliases, keyed by the alias without surrounding double quotes
 * and compared ignoring case, with the alias as written kept as the value.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace Pelvirel.Data.Expressions.Visitors
{
    internal class SingleStatementFieldAliases
    {
        public SingleStatement Key;
        private Dictionary<string, string?> fieldAliases = new(StringComparer.InvariantCultureIgnoreCase);

        public bool ContainsFieldAlias(string alias)
        {
            return fieldAliases.ContainsKey(alias);
        }

        public void AddFieldAlias(string? alias)
        {
            // "Total" with quotes is stored under Total. Adding the same name again, in any case,
            // overwrites the stored value.
            fieldAliases[alias.Trim('"')] = alias;
        }

        public int Count
        {
            get
            {
                return fieldAliases.Count;
            }
        }

        /// <summary>
        /// Looks up by unquoted name ignoring case, and returns the alias as it was added.
        /// </summary>
        public bool TryGetValue(string alias, out string? result)
        {
            return fieldAliases.TryGetValue(alias, out result);
        }
    }
}
