/*
 * Declares the STATCODE table: a short STATCOD and a STATTXT declared with 30, indexed on STATCOD
 * alone. Unlike SPLITS, it overrides no primary key.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class STATCODE: Table 
    {
        public FieldShort  STATCOD ; 
        public FieldString STATTXT ;


        public IndexBTree _STATCOD;

        public STATCODE(): base()
        {
            Name = "STATCODE";
        }

        public override void InitFields()
        {
            STATCOD = Short("STATCOD", null, null);
            STATTXT = String("STATTXT", 30, null, null);

        }

        public override void InitIndexes()
        {
            _STATCOD = Index("STATCOD").
                        _(STATCOD);

        }
    }
}
