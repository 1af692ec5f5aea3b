/*
 * Defines CLSTATREL, a two-column table that pairs a STATUSID with a GRPID. It declares no primary
 * key override and no relations.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class CLSTATREL : Table<CLSTATREL>
    {
        public CLSTATREL()
        {
            Name = "CLSTATREL";
        }

        public override void InitIndexes()
        {
            // The two indexes hold the same columns in opposite order. A lookup can start from a
            // status to find its groups, or from a group to find its statuses. Each index ends in
            // the other column, so a full pair is also a single key.
            _STATUSID = Index("STATUSID",  Direction.Ascending)
                      ._(STATUSID, Direction.Ascending)
                      ._(GRPID, Direction.Ascending);
            _GRPID = Index("GRPID",  Direction.Ascending)
                      ._(GRPID, Direction.Ascending)
                      ._(STATUSID, Direction.Ascending);
        }

        public override void InitFields()
        {
            STATUSID = Integer("STATUSID");
            GRPID = Short("GRPID");
        }

        public Pelvirel.Data.Meta.FieldInteger STATUSID;
        public Pelvirel.Data.Meta.FieldShort GRPID;
        public Pelvirel.Data.Meta.IndexBTree _STATUSID;
        public Pelvirel.Data.Meta.IndexBTree _GRPID;
    }
}
