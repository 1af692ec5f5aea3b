/*
 * Keeps table aliases in the order they were first added and hands each one out once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Pelvirel.Data.Linq
{
    internal class TableAliasNames
    {
        private sealed class TableAlias
        {
            public Type? Type;
            public string? Name;
            public bool Used;
        }

        private readonly Dictionary<string, Type> aliasNames = new();
        private readonly List<TableAlias> tableAliases = new();

        /// <summary>
        /// A name already present is ignored, even if it comes with a different type.
        /// </summary>
        internal void Add(string name, Type type)
        {
            if (!aliasNames.ContainsKey(name))
            {
                aliasNames[name] = type;
                tableAliases.Add(new TableAlias() { Type = type, Name = name });
            }
        }

        public bool Any()
        {
            return tableAliases.Any();
        }

        internal string? GetAlias(Type type)
        {
            string? name = null;

            // The search runs from the newest entry back and matches the exact type. Repeated
            // calls for one type give successively older unused aliases, then null.
            foreach (var item in tableAliases.AsEnumerable().Reverse())
            {
                if (item.Type == type && !item.Used)
                {
                    name = item.Name;
                    item.Used = true;
                    break;
                }
            }

            return name;
        }
    }
}
