/*
 * Describes DEBCOMGRP, which maps a short-integer ID to a 40-character TEXT and is indexed
 * ascending on ID.
 */
namespace ZenviLio
{
    public class DEBCOMGRP : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldShort ID;
        public Pelvirel.Data.Meta.FieldString TEXT;

        public Pelvirel.Data.Meta.IndexBTree _ID;

        public DEBCOMGRP() { Name = "DEBCOMGRP"; }

        public override void InitFields()
        {
            ID = Short("ID", null);
            TEXT = String("TEXT", 40, null, null);
        }

        public override void InitIndexes()
        {
            // This is the only index, so TEXT has no key of its own.
            _ID = Index("ID")._(ID, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
