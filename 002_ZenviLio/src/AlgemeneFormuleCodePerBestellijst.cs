/*
 * Describes a table keyed on a long ID whose rows tie an AlgemeneFormuleCode to a BestCod and
 * BestSub pair with a Prijs value. InitIndexes builds an index on ID and a composite index over
 * code, BestCod and BestSub.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AlgemeneFormuleCodePerBestellijst
	public class AlgemeneFormuleCodePerBestellijst : Pelvirel.Data.Meta.Table<AlgemeneFormuleCodePerBestellijst>
	{
		public IndexBTree _ID;
		public IndexBTree _AlgemeneFormuleCodeBestList;

		public FieldLong ID;
		public FieldShort AlgemeneFormuleCode;
		public FieldString BestCod;
		public FieldString BestSub;
		public FieldDouble Prijs;


		public AlgemeneFormuleCodePerBestellijst()
		{
			Name = "AlgemeneFormuleCodePerBestellijst";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { ID };
		}

		public override void InitFields()
		{
			// The null and 271 arguments go straight to the base Long factory;
			// AlgemeneFormuleCodePerDatum passes 341 in the same slot.
			ID = Long(nameof(ID), null, 271);
			AlgemeneFormuleCode = Short(nameof(AlgemeneFormuleCode));
			BestCod = String(nameof(BestCod), 6);
			BestSub = String(nameof(BestSub), 6);
			Prijs = Double(nameof(Prijs), 2);
		}

		public override void InitIndexes()
		{
			_ID = Index(nameof(ID), Direction.Ascending, false)
				._(ID);

			// Ordered by code, then BestCod, then BestSub, so all rows for one code sit together.
			_AlgemeneFormuleCodeBestList = Index("AlgemeneFormuleCodeBestList", Direction.Ascending, false)
				._(AlgemeneFormuleCode)
				._(BestCod)
				._(BestSub);
		}

	}

}
