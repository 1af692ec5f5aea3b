/*
 * Declares the LIJNGRP table: one row per LIJN_GRP code, with a short text, nine TEXT_ columns, an
 * article number, two doubles, a sort integer and the BTW_COD, FUSTCOD and AFDELING codes. Rows
 * are found through a single B-tree index on LIJN_GRP.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LIJNGRP : Table
    {
        public FieldString  LIJN_GRP;
        public FieldString  LIJN_TXT;
        public FieldString  TEXT_D;
        public FieldString  TEXT_E;
        public FieldString  TEXT_F;
        public FieldString  ARTNR;
        public FieldString  BTW_COD;
        public FieldDouble  STATGELD;
        public FieldString  TEXT_I;
        public FieldInteger SORTKEUZE;
        public FieldString  FUSTCOD;
        public FieldString  AFDELING;
        public FieldString   TEXT_G;
        public FieldString   TEXT_H;
        public FieldString   TEXT_J;
        public FieldString   TEXT_K;
        public FieldString   TEXT_L;
        public FieldDouble   DEFPRIJS;
        /// <summary>
        /// This is the only index, so lookups on any other column have no index in this table.
        /// </summary>
        public IndexBTree   _LIJN_GRP;

        public LIJNGRP()
        {
            this.Name = "LIJNGRP";
        }

        public override void InitFields()
        {
            // LIJN_GRP is declared with 6 as its size argument, and it is the only column that is
            // indexed.
            this.LIJN_GRP       = base.String("LIJN_GRP", 6, null, null);
            this.LIJN_TXT       = base.String("LIJN_TXT", 30, null, null);
            this.TEXT_D         = base.String("TEXT_D", 50, null, null);
            this.TEXT_E         = base.String("TEXT_E", 50, null, null);
            this.TEXT_F         = base.String("TEXT_F", 50, null, null);
            this.ARTNR          = base.String("ARTNR", 10, null, null);
            this.BTW_COD        = base.String("BTW_COD", 1, null, null);
            // STATGELD passes 2 as its second argument, while DEFPRIJS below passes 0, so the two
            // doubles are declared differently.
            this.STATGELD       = base.Double("STATGELD", 2, null, null);
            // TEXT_I sits between STATGELD and SORTKEUZE rather than beside TEXT_F, so the TEXT_
            // columns are not declared in letter order.
            this.TEXT_I         = base.String("TEXT_I", 50, null, null);
            this.SORTKEUZE      = base.Integer("SORTKEUZE", null, null, null);
            this.FUSTCOD        = base.String("FUSTCOD", 6, null, null);
            this.AFDELING       = base.String("AFDELING", 1, null, null);
            // TEXT_G through TEXT_L use the same size argument of 50 as TEXT_D to TEXT_F and
            // TEXT_I.
            this.TEXT_G         = base.String("TEXT_G", 50, null, null);
            this.TEXT_H         = base.String("TEXT_H", 50, null, null);
            this.TEXT_J         = base.String("TEXT_J", 50, null, null);
            this.TEXT_K         = base.String("TEXT_K", 50, null, null);
            this.TEXT_L         = base.String("TEXT_L", 50, null, null);
            this.DEFPRIJS       = base.Double("DEFPRIJS", 0, null, null);
        }

        public override void InitIndexes()
        {
            // The key is LIJN_GRP alone, and it is built from the field that InitFields assigned,
            // so InitFields has to run first.
            this._LIJN_GRP      = base.Index("LIJN_GRP").Field(this.LIJN_GRP);
        }
    }
}
