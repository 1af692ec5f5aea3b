/*
 * Describes CMSUSERPREFS: a PREFERENCES string of up to 8000 characters and a PREFTYPE for each
 * DEBNR, indexed on DEBNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class CMSUSERPREFS : Table
	{
		public FieldString DEBNR;
		public FieldString PREFERENCES;
		public FieldInteger PREFTYPE;
		public IndexBTree _DEBNR;
		public CMSUSERPREFS()
		{
			Name = "CMSUSERPREFS";
		}

		public override Field[] GetPrimaryKey()
		{
			// With DEBNR as the only key there is one row per DEBNR, whatever its PREFTYPE.
			return new Field[] { DEBNR };
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6);
			PREFERENCES = String("PREFERENCES", 8000);
			PREFTYPE = Integer("PREFTYPE");
		}
		public override void InitIndexes()
		{
			_DEBNR = Index("DEBNR")
			._(DEBNR);
		}
	}

}
