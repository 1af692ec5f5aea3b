/*
 * Describes a table keyed on a long ID whose rows tie an AlgemeneFormuleCode and a Datum, with a
 * BestSub, to a Prijs value. It is indexed on ID and on code, date and BestSub.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AlgemeneFormuleCodePerDatum
	public class AlgemeneFormuleCodePerDatum : Pelvirel.Data.Meta.Table<AlgemeneFormuleCodePerDatum>
	{
		public IndexBTree _ID;
		public IndexBTree _AlgemeneFormuleCodeDatum;

		public FieldLong ID;
		public FieldShort AlgemeneFormuleCode;
		public FieldDateTime Datum;
		public FieldDouble Prijs;
		public FieldString BestSub;


		public AlgemeneFormuleCodePerDatum()
		{
			Name = "AlgemeneFormuleCodePerDatum";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { ID };
		}

		public override void InitFields()
		{
			ID = Long(nameof(ID), null, 341);
			AlgemeneFormuleCode = Short(nameof(AlgemeneFormuleCode));
			Datum = DateTime(nameof(Datum));
			Prijs = Double(nameof(Prijs), 2);
			BestSub = String(nameof(BestSub), 6);
		}

		public override void InitIndexes()
		{
			_ID = Index(nameof(ID), Direction.Ascending, false)
				._(ID);

			// Columns run code, Datum, BestSub, so all rows for one code come out in date order.
			_AlgemeneFormuleCodeDatum = Index("AlgemeneFormuleCodeDatum", Direction.Ascending, false)
				._(AlgemeneFormuleCode)
				._(Datum)
				._(BestSub);
		}

	}

}
