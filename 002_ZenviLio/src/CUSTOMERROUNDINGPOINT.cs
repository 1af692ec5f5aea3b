/*
 * Declares CustomerRoundingPoint, which holds a RoundingPoint double alongside a DEBNR. Its DEBNR
 * index is assigned inside InitRelations, and this class has no InitIndexes override.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CustomerRoundingPoint : Pelvirel.Data.Meta.Table<CustomerRoundingPoint>
	{
		public FieldString DEBNR;
		public FieldDouble RoundingPoint;

		public IndexBTree _DEBNR;

		public CustomerRoundingPoint()
		{
			this.Name = "CustomerRoundingPoint";
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6, null);
			// Declared with 0 as the second Double argument, where BEDRAG and FACTBEDR use 2.
			RoundingPoint = Double("RoundingPoint", 0, null);
		}

		public override void InitRelations()
		{
			_DEBNR = Index("DEBNR", Direction.Asc, false).@_(DEBNR, Direction.Asc);
		}
	}
}
