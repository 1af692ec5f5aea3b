/*
 * Links LEVER rows to Airport rows: each row pairs an AirportID with a LevCod and carries the
 * KiesbaarInBestelAccBevestigen flag. That pair is the primary key, and each part resolves through
 * its own to-one relation.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AirportLeverancierRelatie
	public class AirportLeverancierRelatie : Pelvirel.Data.Meta.Table<AirportLeverancierRelatie>
	{
		public IndexBTree _LevCod;

		public FieldInteger AirportID;
		public FieldString LevCod;
		public FieldBoolean KiesbaarInBestelAccBevestigen;

		public Relation Airport;
		public Relation Leverancier;


		public AirportLeverancierRelatie()
		{
			Name = "AirportLeverancierRelatie";
		}

		public override void InitRelations()
		{
			// Inside this class Airport names the relation field, so this. marks the member and
			// ZenviLio. marks the type.
			this.Airport = RelationToOne<ZenviLio.Airport>(nameof(this.Airport)).WithSourceKeys(AirportID).WithTargetKeys(s => s.ID);
			Leverancier = RelationToOne<LEVER>(nameof(Leverancier)).WithSourceKeys(LevCod).WithTargetKeys(s => s.LEVCOD);
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { LevCod, AirportID };
		}

		public override void InitFields()
		{
			AirportID = Integer(nameof(AirportID));
			LevCod = String(nameof(LevCod), 6);
			KiesbaarInBestelAccBevestigen = Boolean(nameof(KiesbaarInBestelAccBevestigen));
		}

		public override void InitIndexes()
		{
			// Index order follows the key, LevCod then AirportID, and adds the flag as a third
			// column.
			_LevCod = Index(nameof(LevCod), Direction.Ascending, false)
				._(LevCod)
				._(AirportID)
				._(KiesbaarInBestelAccBevestigen);
		}

	}

}
