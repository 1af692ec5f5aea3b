/*
 * Describes CMSZONEDEB, which stores pairs of zone CODE and DEBNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class CMSZONEDEB : Table
	{
		public FieldString CODE;
		public FieldString DEBNR;
		public IndexBTree _DEBNRCODE;
		public IndexBTree _DEBNR;
		public CMSZONEDEB()
		{
			Name = "CMSZONEDEB";
		}

		public override void InitFields()
		{
			CODE = String("CODE", 8);
			DEBNR = String("DEBNR", 6);
		}
		public override void InitIndexes()
		{
			// DEBNR comes first, so this index serves lookups by DEBNR alone as well as by DEBNR
			// and CODE together.
			_DEBNRCODE = Index("DEBNRCODE")
			._(DEBNR)
			._(CODE);
			_DEBNR = Index("DEBNR")
			._(DEBNR);
		}
	}
}
