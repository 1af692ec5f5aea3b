using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class SPECDAGEN : Table
	{
		public FieldInteger SPECDAGSCH;
		public FieldInteger TYPE;
		public FieldDate DAG;
		public FieldBoolean Gesloten;
		public FieldBoolean Geopend;
		public FieldInteger ResourceTextId;

		public IndexBTree _TYPE, _SPECDAGSH;

		public SPECDAGEN() { Name = "SPECDAGEN"; }
		public override void InitFields()
		{
			SPECDAGSCH = Integer("SPECDAGSCH");
			TYPE = Integer("TYPE");
			DAG = Date("DAG");
			Gesloten = Boolean("Gesloten");
			Geopend = Boolean("Geopend");
			ResourceTextId = Integer("ResourceTextId");
		}
		public override void InitIndexes()
		{
			_TYPE = Index("TYPE").With(TYPE, Direction.ASC).With(DAG, Direction.ASC);
			_SPECDAGSH = Index("SPECDAGSCH").With(SPECDAGSCH, Direction.ASC).With(DAG, Direction.ASC);
		}
	}
}
