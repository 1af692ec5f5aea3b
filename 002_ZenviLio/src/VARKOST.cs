/*
 * Declares the VARKOST table, where each row has a VARKOSTID, a KOSTTYPE, a PERC value, a TOT date
 * and two Boolean flags. InitIndexes builds three indexes from the fields that InitFields creates.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VARKOST : Table
    {
        public FieldInteger VARKOSTID;
        public FieldInteger KOSTTYPE;
        public FieldDouble PERC;
        public FieldDate TOT;
        public FieldBoolean OVERINK;
        public FieldBoolean DAMKOST;

        public IndexBTree _VARKOSTID;
        public IndexBTree _KOSTTYPE;
        public IndexBTree _TOT;

        public VARKOST()
        {
            Name = "VARKOST";
        }

        public override void InitFields()
		{
			VARKOSTID = Integer("VARKOSTID");
			KOSTTYPE = Integer("KOSTTYPE");
			PERC = Double("PERC");
			TOT = Date("TOT");
			OVERINK = Boolean("OVERINK");
			DAMKOST = Boolean("DAMKOST");
		}

        public override void InitIndexes()
		{
			_VARKOSTID = Index("VARKOSTID").On(VARKOSTID);
			_KOSTTYPE = Index("KOSTTYPE").On(KOSTTYPE);
			// Rows are ordered by TOT first and then by KOSTTYPE, so rows with the same TOT date
			// are grouped by type.
			_TOT = Index("TOT").On(TOT).On(KOSTTYPE);
		}
    }
}
