/*
 * Describes CMSZONE: a zone CODE with OMSCH and EMAIL, indexed on CODE. CMSZONEDEB stores CODE at
 * the same width of 8.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class CMSZONE : Table
	{
		public FieldString CODE;
		public FieldString OMSCH;
		public FieldString EMAIL;
		public IndexBTree _CODE;
		public CMSZONE()
		{
			Name = "CMSZONE";
		}

		public override void InitFields()
		{
			CODE = String("CODE", 8);
			OMSCH = String("OMSCH", 50);
			EMAIL = String("EMAIL", 50);
		}
		public override void InitIndexes()
		{
			_CODE = Index("CODE")
			._(CODE);
		}
	}
}
