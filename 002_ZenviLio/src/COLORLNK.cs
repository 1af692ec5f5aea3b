/*
 * Link table that pairs GROUPNR with COLORNR, so each row joins one color group to one color.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class COLORLNK : Table<COLORLNK>
    {
        public FieldInteger GROUPNR;
        public FieldInteger COLORNR;

        public IndexBTree _GROUPNR;
        public IndexBTree _COLORNR;

        public COLORLNK()
        {
            Name = "COLORLNK";
        }

        public override void InitFields()
        {
            GROUPNR = Integer("GROUPNR");
            COLORNR = Integer("COLORNR");
        }

        public override void InitIndexes()
        {
            // Both indexes hold the same two columns in opposite order, so the colors of a group
            // and the groups of a color can each be found by a leading key.
            _GROUPNR = Index("GROUPNR")._(GROUPNR)._(COLORNR);
            _COLORNR = Index("COLORNR")._(COLORNR)._(GROUPNR);
        }
    }
}
