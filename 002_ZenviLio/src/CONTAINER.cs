/*
 * Describes the CONTAINER table to the Pelvirel data layer. The constructor sets the table name,
 * InitFields creates the four field objects, and InitIndexes builds three ascending B-tree indexes
 * from those same field objects, so the fields have to be assigned before the indexes are built.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CONTAINER : Pelvirel.Data.Meta.Table
	{
		public FieldInteger CONTID;
		public FieldString PAKNR;
		public FieldDateTime ETA;
		public FieldInteger TRANSROUTE;

		public IndexBTree _CONTID;
		public IndexBTree _ETA;
		public IndexBTree _PAKNR;

		public CONTAINER()
		{
			this.Name = "CONTAINER";
		}

		public override void InitFields()
		{
			CONTID = Integer("CONTID", null, null);
			PAKNR = String("PAKNR", 20, null);
			ETA = DateTime("ETA", null);
			TRANSROUTE = Integer("TRANSROUTE", null, null);
		}

		public override void InitIndexes()
		{
			_CONTID = Index("CONTID", Direction.Asc, false).@_(CONTID, Direction.Asc);
			_ETA = Index("ETA", Direction.Asc, false).@_(ETA, Direction.Asc);
			// Orders by PAKNR first and by ETA within equal PAKNR values, so rows sharing a PAKNR
			// come out earliest ETA first.
			_PAKNR = Index("PAKNR", Direction.Asc, false).@_(PAKNR, Direction.Asc).@_(ETA, Direction.Asc);
		}
	}
}
