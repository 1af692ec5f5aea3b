/*
 * Declares the BESTELDAT table for the Pelvirel metadata layer. An integer KEY and a date DATUM
 * together form the primary key, and the table has two B-tree indexes.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BESTELDAT : Pelvirel.Data.Meta.Table
    {
        public FieldInteger KEY;
        public FieldDate DATUM;

        public IndexBTree _KEYDAT;

        public IndexBTree _DATUM;

        public BESTELDAT()
        {
            Name = "BESTELDAT";
            // The format string filters for rows whose datum lies from the value put in for {0} up
            // to fourteen days after it, and between includes both ends.
            base.SetExportDebug(false, 7, "datum between {0} and ({0}::date + interval '14 days')");
        }

        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            return [KEY, DATUM];
        }

        public override void InitFields()
        {
            KEY = base.Integer("KEY");
            DATUM = base.Date("DATUM");
        }

        public override void InitIndexes()
        {
            // _KEYDAT repeats the key's column order, while _DATUM serves lookups by date alone.
            _KEYDAT = base.Index("KEYDAT").@_(KEY).@_(DATUM);
            _DATUM = base.Index("DATUM").@_(DATUM);
        }
    }
}
