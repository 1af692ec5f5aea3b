/*
 * Describes the AGVELEN table: a string ARTGRPCOD, a short LENGTE, a PERKOLLI flag and an integer
 * VE, with no primary key override and one ascending index on ARTGRPCOD.
 */
using System;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	// AGVELEN
	public class AGVELEN : Table
	{
		public IndexBTree _ARTGRPCOD;

		public FieldString ARTGRPCOD;
		public FieldShort LENGTE;
		public FieldBoolean PERKOLLI;
		public FieldInteger VE;

		public AGVELEN()
		{
			Name = "AGVELEN";
		}

		public override void InitFields()
		{
			ARTGRPCOD = String(nameof(ARTGRPCOD), 8);
			LENGTE = Short(nameof(LENGTE));
			PERKOLLI = Boolean(nameof(PERKOLLI));
			VE = Integer(nameof(VE));
		}

		public override void InitIndexes()
		{
			_ARTGRPCOD = Index(nameof(ARTGRPCOD), Direction.Ascending, false)
				._(ARTGRPCOD);
		}
	}
}
