/*
 * Defines the PRINTGROEP table, with a short GROEPID that is indexed once InitFields has created
 * it and a 30-wide TEXT column.
 */
using Pelvirel.Data.Meta;
using ZenviLio;

namespace ZenviLio
{
	/// <summary>Represents the PRINTGROEP table.</summary>
	public class PRINTGROEP : Table<PRINTGROEP>
	{
		public FieldShort GROEPID;
		public FieldString TEXT;

		public IndexBTree _GROEPID;

		public PRINTGROEP()
		{
			Name = "PRINTGROEP";
		}

		public override void InitFields()
		{
			GROEPID = Short("GROEPID");
			TEXT = String("TEXT", 30);
		}

		public override void InitIndexes()
		{
			_GROEPID = Index("GROEPID").@_(GROEPID);
		}
	}
}
