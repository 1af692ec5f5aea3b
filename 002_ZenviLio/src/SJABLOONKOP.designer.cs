using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class SJABLOONKOP : Table
	{
		public FieldString SJABLOON;
		public FieldString SJABLTXT;
		public FieldInteger SOORT;
		public FieldShort BEGINRIJ;
		public FieldShort LEGEREGELS;
		public FieldShort FILETYPE;
		public FieldString SEPERATOR;
		public FieldString DECIMAL;
		public FieldBoolean NEGEERS123;
		public FieldString SurroundStartsWith;
		public FieldString SurroundEndsWith;

		public IndexBTree _SJABLOON, _SOORT;

		public SJABLOONKOP() { Name = "SJABLOONKOP"; }
		public override void InitFields()
		{
			SJABLOON = String("SJABLOON", 16);
			SJABLTXT = String("SJABLTXT", 50);
			SOORT = Integer("SOORT");
			BEGINRIJ = Short("BEGINRIJ");
			LEGEREGELS = Short("LEGEREGELS");
			FILETYPE = Short("FILETYPE");
			SEPERATOR = String("SEPERATOR", 1);
			DECIMAL = String("DECIMAL", 1);
			NEGEERS123 = Boolean("NEGEERS123");
			SurroundStartsWith = String("SurroundStartsWith", 5);
			SurroundEndsWith = String("SurroundEndsWith", 5);
		}
		public override void InitIndexes()
		{
			_SJABLOON = Index("SJABLOON").With(SJABLOON, Direction.ASC);
			_SOORT = Index("SOORT").With(SOORT, Direction.ASC);
		}
	}
}
