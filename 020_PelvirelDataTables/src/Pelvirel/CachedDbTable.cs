/*
 * An abstract decorator over a DbTable; subclasses must implement ClearCache, and the wrapped
 * table goes to DecoratedDbTable.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Utils;

namespace Pelvirel;

public abstract class CachedDbTable : DecoratedDbTable
{

    public abstract void ClearCache();

    public CachedDbTable(DbTable decorated) : base(decorated) { }

}
