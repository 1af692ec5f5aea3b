/*
 * Describes the BESCHIKDAG table: a short KEY with an OMSCHRIJVING of at most 50 characters,
 * indexed on KEY.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class BESCHIKDAG : Table
	{
		public FieldShort KEY;
		public FieldString OMSCHRIJVING;
		public IndexBTree _KEY;
		public BESCHIKDAG()
		{
			Name = "BESCHIKDAG";
		}

		public override void InitFields()
		{
			KEY = Short("KEY");
			OMSCHRIJVING = String("OMSCHRIJVING", 50);
		}
		public override void InitIndexes()
		{
			_KEY = Index("KEY").@_(KEY);
		}
	}
}
