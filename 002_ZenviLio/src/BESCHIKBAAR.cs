/*
 * Describes the BESCHIKBAAR table, which holds a PARTIJNR batch number with a VAN and TOT date and
 * is indexed on PARTIJNR alone.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class BESCHIKBAAR : Table
	{
		public FieldLong PARTIJNR;
		public FieldDate VAN;
		public FieldDate TOT;
		public IndexBTree _PARTIJNR;
		public BESCHIKBAAR()
		{
			Name = "BESCHIKBAAR";
		}

		public override void InitFields()
		{
			PARTIJNR = Long("PARTIJNR");
			VAN = Date("VAN");
			TOT = Date("TOT");
		}
		public override void InitIndexes()
		{
			_PARTIJNR = Index("PARTIJNR").@_(PARTIJNR);
		}
	}
}
