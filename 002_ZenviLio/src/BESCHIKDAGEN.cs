/*
 * Describes the BESCHIKDAGEN table of short KEY, VAN and TM values, with two compound indexes so
 * the rows of one KEY can be sought by either VAN or TM.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class BESCHIKDAGEN : Table
	{
		public FieldShort KEY;
		public FieldShort VAN;
		public FieldShort TM;
		public IndexBTree _KEY;
		public IndexBTree _KEYTM;
		public BESCHIKDAGEN()
		{
			Name = "BESCHIKDAGEN";
		}

		public override void InitFields()
		{
			KEY = Short("KEY");
			VAN = Short("VAN");
			TM = Short("TM");
		}
		public override void InitIndexes()
		{
			_KEY = Index("KEY").@_(KEY).@_(VAN);
			_KEYTM = Index("KEYTM").@_(KEY).@_(TM);
		}
	}
}
