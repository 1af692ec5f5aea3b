/*
 * Declares the VAL_ISO table of VALCOD, VALLAND and VALOMS text columns, indexed separately on
 * VALOMS and on VALCOD.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VAL_ISO : Table
    {
        public FieldString VALCOD;
        public FieldString VALLAND;
        public FieldString VALOMS;

        public IndexBTree _VALOMS;
        public IndexBTree _VALCOD;

        public VAL_ISO()
        {
            Name = "VAL_ISO";
        }

        public override void InitFields()
		{
			VALCOD = String("VALCOD", 6);
			VALLAND = String("VALLAND", 50);
			VALOMS = String("VALOMS", 35);
		}

        public override void InitIndexes()
		{
			_VALOMS = Index("VALOMS").On(VALOMS);
			// This uses the same trimmed, six-wide, left-padded key as the VALCOD index in VALUTA,
			// so keys from the two tables compare alike.
			_VALCOD = Index("VALCOD").On(r => PADL(TRIM(VALCOD[r]), 6));

		}
    }
}
