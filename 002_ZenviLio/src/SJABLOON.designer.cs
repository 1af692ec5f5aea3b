using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class SJABLOON : Table
	{
		public FieldString SJABLOON_;
		public FieldString KOLOM;
		public FieldString WAARDE;

		public IndexBTree _SJABLOON, _SJABLOONKOLOM, _SJABLOONWAARDE;

		public SJABLOON() { Name = "SJABLOON"; }
		public override void InitFields()
		{
			SJABLOON_ = String("SJABLOON", 16);
			KOLOM = String("KOLOM", 2);
			WAARDE = String("WAARDE", 25);
		}
		public override void InitIndexes()
		{
			_SJABLOON = Index("SJABLOON").With(SJABLOON_, Direction.ASC);
			_SJABLOONKOLOM = Index("SJABLOONKOLOM").With(SJABLOON_, Direction.ASC).With(KOLOM, Direction.ASC);
			_SJABLOONWAARDE = Index("SJABLOONWAARDE").With(SJABLOON_, Direction.ASC).With(WAARDE, Direction.ASC);
		}
	}
}
