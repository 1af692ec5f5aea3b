/*
 * Keeps table aliases in insertion order, and a repeated name keeps its first type. GetAlias hands
 * each alias out once: it searches newest first for an unused entry of the requested type and
 * marks it used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Data.Linq;

internal class TableAliasNames
{
    private class TableAlias
    {
        public Type Type;
        public string Name;
        public bool Used;
    }

    private Dictionary<string, Type> aliasNames = new Dictionary<string, Type>();
    private List<TableAlias> tableAliases = new List<TableAlias>();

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

    internal string GetAlias(Type type)
    {
        string result = null;

        // With A:Order then B:Order added, the first GetAlias(Order) returns B, the next A, then
        // null.
        foreach (TableAlias tableAlias in tableAliases.Reverse<TableAlias>())
        {
            if ((tableAlias.Type == type) && (!tableAlias.Used))
            {
                result = tableAlias.Name;
                tableAlias.Used = true;
                break;
            }
        }

        return result;
    }
}
