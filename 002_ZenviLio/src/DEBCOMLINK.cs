/*
 * Describes DEBCOMLINK, which joins a 6-character DEBNR to a short DEBCOMGRP value and has a
 * separate single-column index on each.
 */
namespace ZenviLio
{
    public class DEBCOMLINK : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldShort DEBCOMGRP;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;
        public Pelvirel.Data.Meta.IndexBTree _DEBCOMGRP;

        public DEBCOMLINK() { Name = "DEBCOMLINK"; }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6, null, null);
            DEBCOMGRP = Short("DEBCOMGRP", null);
        }

        public override void InitIndexes()
        {
            // Each index holds one column, so finding an exact pair means seeking on one column
            // and checking the other in each row.
            _DEBNR = Index("DEBNR")._(DEBNR, Pelvirel.Data.Meta.Direction.Ascending);
            _DEBCOMGRP = Index("DEBCOMGRP")._(DEBCOMGRP, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
