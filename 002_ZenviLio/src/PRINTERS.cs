/*
 * Defines the two-column PRINTERS table with one index on PRINTERNR, built from the field that
 * InitFields assigns.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

using ZenviLio;
namespace ZenviLio
{
	public class PRINTERS : Table
	{
		public FieldShort PRINTERNR;
		public FieldString TXT;

		public IndexBTree _PRINTERNR;
		
		public PRINTERS()
		{
			Name = "PRINTERS";
		}

		public override void InitFields()
		{
			PRINTERNR = Short("PRINTERNR");
			TXT = String("TXT", 50);
		}

		public override void InitIndexes()
		{
			_PRINTERNR = Index("PRINTERNR").@_(PRINTERNR);
		}
	}
}
