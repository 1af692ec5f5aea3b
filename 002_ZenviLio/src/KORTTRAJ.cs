/*
 * The KORTTRAJ table holds a short CODE, a description, two percentage-named doubles and a day
 * count, and is indexed on CODE alone.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class KORTTRAJ : Table
    {
        public FieldShort CODE;
        public FieldString OMSCH;
        public FieldDouble STARTPERC;
        public FieldDouble OPHPERC;
        public FieldInteger DAGPERIOD;


        public IndexBTree _CODE;

        public KORTTRAJ()
        {
            Name = @"KORTTRAJ";
        }

        public override void InitFields()
        {
            CODE = this.Short("CODE");
            OMSCH = this.String("OMSCH", 100);
            STARTPERC = this.Double("STARTPERC", 2);
            OPHPERC = this.Double("OPHPERC", 2);
            DAGPERIOD = this.Integer("DAGPERIOD");

        }

        public override void InitIndexes()
        {
            // This is the only index and no primary key override is declared, so lookups go by the
            // short CODE value.
            _CODE = Index().I(CODE);
        }
    }
}
