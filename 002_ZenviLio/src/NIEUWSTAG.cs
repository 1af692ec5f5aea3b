/*
 * Declares NIEUWSTAG, which pairs a NIEUWSITEMID, the same column name used in NIEUWSITEM, with a
 * TAG declared at 20. Its two indexes give lookup by item number and by tag.
 */
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class NIEUWSTAG : Table
    {
        public FieldInteger NIEUWSITEMID; public FieldString TAG;
        public NIEUWSTAG() { Name = "NIEUWSTAG"; }

        public IndexBTree _ID, _TAG;
        public override void InitFields()
        {
            NIEUWSITEMID = Integer("NIEUWSITEMID");
            TAG = String("TAG", 20);
        }
        public override void InitIndexes()
        {
            _ID = Index("NIEUWSITEMID")._(NIEUWSITEMID);
            _TAG = Index("TAG")._(TAG);
        }
    }
}
