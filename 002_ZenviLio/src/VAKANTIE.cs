/*
 * Declares the VAKANTIE table of per-user dated rows, with UREN hours, a TYPE, an OPMERK memo, an
 * AGENDAID and a START timestamp. InitIndexes builds three indexes from the fields set in
 * InitFields, and two of them are keyed on the upper-cased USERID.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VAKANTIE : Table
    {
        public FieldString USERID;
        public FieldDate DATUM;
        public FieldDouble UREN;
        public FieldInteger TYPE;
        public FieldMemo OPMERK;
        public FieldDouble AGENDAID;
        public FieldDateTime START;

        public IndexBTree _USERID;
        public IndexBTree _DATUM;
        public IndexBTree _USERDATUM;

        public VAKANTIE()
        {
            Name = "VAKANTIE";
        }

        public override void InitFields()
		{
			USERID = String("USERID", 8);
			DATUM = Date("DATUM");
			UREN = Double("UREN");
			TYPE = Integer("TYPE");
			OPMERK = Memo("OPMERK");
			AGENDAID = Double("AGENDAID");
			START = DateTime("START");
		}

        public override void InitIndexes()
		{
			// Because the key is upper-cased, the values "ab" and "AB" both produce the same index
			// entry, "AB".
			_USERID = Index("USERID",Direction.Ascend,false).On(r => UPPER(USERID[r]));
			_DATUM = Index("DATUM").On(DATUM);
			// This is a composite key of the upper-cased USERID followed by DATUM, so rows for
			// "ab" and "AB" fall together and are ordered by date.
			_USERDATUM = Index("USERDATUM",Direction.Ascend,false).On(r => UPPER(USERID[r])).On(DATUM);
		}
    }
}
