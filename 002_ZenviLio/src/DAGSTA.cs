/*
 * Declares DAGSTA, whose rows hold ARTNR, ARTTXT, a DATUM date, GEMPRIJS and TOTAANTAL, with one
 * index on DATUM so rows can be read in date order.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class DAGSTA : Pelvirel.Data.Meta.Table
	{
		public FieldString ARTNR;
		public FieldString ARTTXT;
		public FieldDate DATUM;
		public FieldDouble GEMPRIJS;
		public FieldInteger TOTAANTAL;

		public IndexBTree _DATUM;

		public DAGSTA()
		{
			this.Name = "DAGSTA";
		}

		public override void InitFields()
		{
			ARTNR = String("ARTNR", 10, null);
			ARTTXT = String("ARTTXT", 50, null);
			DATUM = Date("DATUM", null);
			// GEMPRIJS is declared with 3 as its second argument, while most Double fields in
			// these tables use 2.
			GEMPRIJS = Double("GEMPRIJS", 3, null);
			TOTAANTAL = Integer("TOTAANTAL", null, null);
		}

		public override void InitIndexes()
		{
			_DATUM = Index("DATUM", Direction.Asc, false).@_(DATUM, Direction.Asc);
		}
	}
}
