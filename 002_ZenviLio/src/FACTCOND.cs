/*
 * Declares the FACTCOND table with an integer FACTCONDID and a TEXT string column, indexed on
 * FACTCONDID only. InitFields has to run before InitIndexes reads that field.
 */
using System;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class FACTCOND : Table<FACTCOND>
    {
        // Fields
        public FieldInteger    FACTCONDID; // FACTCONDID
        public FieldString     TEXT; // TEXT (String)

        // Indexes
        public IndexBTree _FACTCONDID; // FACTCOND:FACTCONDID

        public FACTCOND()
        {
            this.Name = "FACTCOND";
        }

        public override void InitFields()
        {
            FACTCONDID = Integer("FACTCONDID");
            TEXT = String("TEXT", 50);
        }

        public override void InitIndexes()
        {
            _FACTCONDID = Index("FACTCONDID")
                ._(this.FACTCONDID);
        }
    }
}
