/*
 * Defines the DEBQUERY table: a six-wide DEBNR string and a short QUERYID, with one B-tree index
 * named DEBNR keyed on DEBNR then QUERYID, so entries order by DEBNR first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class DEBQUERY : Table
    {
        public FieldShort QUERYID;
        public FieldString DEBNR;

        public IndexBTree _DEBNR;

        public DEBQUERY()
        {
            Name = "DEBQUERY";
        }

        public override void InitFields()
        {
            QUERYID = Short("QUERYID");
            DEBNR = String("DEBNR", 6);
        }

        public override void InitIndexes()
        {
            _DEBNR = Index("DEBNR")._(DEBNR)._(QUERYID);
        }
    }
}
