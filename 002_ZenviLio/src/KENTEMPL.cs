/*
 * Describes the KENTEMPL table with four columns, of which TEMPID and KENID form the only index.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KENTEMPL : Table
    {
        public FieldInteger TEMPID;
        public FieldInteger KENID;
        public FieldString NAAM;
        public FieldInteger TYPE;

        public IndexBTree _TEMPID;

        public KENTEMPL()
        {
            this.Name = "KENTEMPL";
        }

        public override void InitFields()
        {
            TEMPID = Integer("TEMPID");
            KENID = Integer("KENID");
            NAAM = String("NAAM", 50);
            TYPE = Integer("TYPE");


        }

        public override void InitIndexes()
        {
            // The index orders by TEMPID first and then KENID, so a lookup can use TEMPID alone or
            // the pair, but KENID alone is not its leading column.
            _TEMPID = Index("TEMPID").Key(TEMPID).Key(KENID);
        }
    }
}
