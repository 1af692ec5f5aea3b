/*
 * Describes the Airport table keyed on an integer ID, with three string columns and an ascending
 * index on ID.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// Airport
	public class Airport : Pelvirel.Data.Meta.Table<Airport>
	{
		public IndexBTree _ID;

		public FieldInteger ID;
		public FieldString ExterneAirportID;
		public FieldString AllianzID;
		public FieldString Omschrijving;


		public Airport()
		{
			Name = "Airport";
		}


		public override Field[] GetPrimaryKey()
		{
			// ID is both the key and the only indexed column, and AirportLeverancierRelatie
			// matches its AirportID against it.
			return new Field[] { ID };
		}


		public override void InitFields()
		{
			ID = Integer(nameof(ID));
			Omschrijving = String(nameof(Omschrijving), 50);
			ExterneAirportID = String(nameof(ExterneAirportID), 10);
			AllianzID = String(nameof(AllianzID), 20);
		}

		public override void InitIndexes()
		{
			_ID = Index(nameof(ID), Direction.Ascending, false)
				._(ID);
		}

	}

}
