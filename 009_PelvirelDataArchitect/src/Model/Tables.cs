/*
 * Holds a tree node's child tables in a lookup list keyed by table name, ignoring case.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.DatabaseReferences;
using System;

namespace Pelvirel.Data.Architect.Model
{
    class Tables : TreeObject
    {
        public LookupList<string, Table> ChildTables = new LookupList<string, Table>(StringComparer.InvariantCultureIgnoreCase);

        internal Tables()
        {
        }
    }
}
