/*
 * Wraps a DbTable with no typed columns or seeks, only the constructors and SetDecorated.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EMPTY : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EMPTY() : base(null) { }
        public EMPTY(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

    }
}
