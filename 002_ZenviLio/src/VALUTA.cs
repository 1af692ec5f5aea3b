/*
 * Declares the VALUTA table, whose primary key is the 6-character VALCOD, together with text,
 * numeric and flag columns and several short code columns. InitFields creates the fields and
 * InitIndexes builds two indexes from them. GetPrimaryKey returns a new array holding the VALCOD
 * field object on each call, and that entry is null until InitFields has run.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VALUTA : Table
    {
		public override Field[] GetPrimaryKey() => new Field[]{ VALCOD };

        public FieldString VALCOD;
        public FieldString VALTXT;
        public FieldString VALKORT;
        public FieldDouble VALINK;
        public FieldDouble VALVERK;
        public FieldShort VALDEC;
        public FieldString VALCODIS;
        public FieldString VALBOEK;
        public FieldBoolean EUROCONV;
        public FieldDouble VALREAL;
        public FieldString OMNIKASSA;
        public FieldString MULTISAFE;
        public FieldString AFAS;
        public FieldString VALKORTALT;
        public FieldString ExactOnlineCurrencyCode;

        public IndexBTree _VALCOD;
        public IndexBTree _VALKORT;

        public VALUTA()
        {
            Name = "VALUTA";
        }

        public override void InitFields()
		{
			VALCOD = String("VALCOD", 6);
			VALTXT = String("VALTXT", 30);
			VALKORT = String("VALKORT", 5);
			VALINK = Double("VALINK", 8);
			VALVERK = Double("VALVERK", 5);
			VALDEC = Short("VALDEC");
			VALCODIS = String("VALCODIS", 6);
			VALBOEK = String("VALBOEK", 10);
			EUROCONV = Boolean("EUROCONV");
			VALREAL = Double("VALREAL", 5);
			OMNIKASSA = String("OMNIKASSA", 3);
			MULTISAFE = String("MULTISAFE", 3);
			AFAS = String("AFAS", 3);
			VALKORTALT = String("VALKORTALT", 5);
			ExactOnlineCurrencyCode = String("ExactOnlineCurrencyCode", 3);
		}

        public override void InitIndexes()
		{
			// The key is VALCOD trimmed and then left-padded to six characters, so " AB" and "AB "
			// both become "    AB" and sort right-aligned. VAL_ISO builds its VALCOD index with
			// the same expression.
			_VALCOD = Index("VALCOD").On(r => PADL(TRIM(VALCOD[r]), 6));
			_VALKORT = Index("VALKORT").On(VALKORT);
		}
    }
}
