/*
 * Defines the PRIORITEIT table with two integer columns and a 50-wide OMSCHR string, indexed on
 * PRIOID after InitFields assigns it.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

using ZenviLio;
namespace ZenviLio
{
	public class PRIORITEIT : Table
	{
		public FieldInteger PRIOID;
		public FieldString OMSCHR;
		public FieldInteger Color;

		public IndexBTree _PRIOID;
		
		public PRIORITEIT()
		{
			Name = "PRIORITEIT";
		}

		public override void InitFields()
		{
			PRIOID = Integer("PRIOID");
			OMSCHR = String("OMSCHR", 50);
			Color = Integer("Color");
		}

		public override void InitIndexes()
		{
			_PRIOID = Index("PRIOID").@_(PRIOID);
		}
	}
}
