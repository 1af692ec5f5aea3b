/*
 * Describes the BerekendeBestelWaarden table. It holds an ID key, BestelPartijNr, a date, two
 * purchase-price columns, a BestSub code and twenty columns named Prijsgroep1 through
 * Prijsgroep20. The constructor sets the name and an export-debug setting, and GetPrimaryKey
 * returns ID alone. InitFields creates the columns, and InitIndexes then builds a single-column
 * index on ID and a three-column index from those same fields.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>
    /// Standaard OrderBedrag berekening met prijsgroepen
    /// </summary>
    public class BerekendeBestelWaarden: Table<BerekendeBestelWaarden>
	{
		public Pelvirel.Data.Meta.FieldLong ID;
		public Pelvirel.Data.Meta.FieldLong BestelPartijNr;
		public Pelvirel.Data.Meta.FieldDateTime Datum;
		public Pelvirel.Data.Meta.FieldDouble InkoopPrijs;
		public Pelvirel.Data.Meta.FieldDouble InkoopPrijsInclusief;
		public Pelvirel.Data.Meta.FieldString BestSub;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep1;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep2;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep3;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep4;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep5;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep6;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep7;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep8;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep9;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep10;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep11;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep12;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep13;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep14;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep15;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep16;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep17;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep18;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep19;
		public Pelvirel.Data.Meta.FieldDouble Prijsgroep20;
		public IndexBTree _ID;
		public IndexBTree _BestelPartijNr;
		public BerekendeBestelWaarden()
		{
			Name = "BerekendeBestelWaarden";
			// In the third argument, {0} appears twice, so a single start value S fills both
			// places. The text casts S to a date and adds 14 days, so rows match when datum lies
			// between S and that date plus 14 days, with both ends included by between.
			SetExportDebug(false,7,"datum between {0} and ({0}::date + interval '14 days')");
		}
		/// <summary>
		/// Each call builds a new one-element array holding the ID field, so the key is ID alone.
		/// If called before InitFields, the array would hold null.
		/// </summary>
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() => new Field[1]{ ID };
		public override void InitFields()
		{
			// Only ID passes a number, 342, in the third position. The other Long column,
			// BestelPartijNr, passes default(int?) there.
			ID = base.Long("ID",default(long?),342,null,false);
			BestelPartijNr = base.Long("BestelPartijNr",default(long?),default(int?),null,false);
			Datum = base.DateTime("Datum",default(DateTime?),null);
			// The two purchase-price columns pass 3 as their second argument, while all twenty
			// Prijsgroep columns pass 2.
			InkoopPrijs = base.Double("InkoopPrijs",3,default(double?),null);
			InkoopPrijsInclusief = base.Double("InkoopPrijsInclusief",3,default(double?),null);
			BestSub = base.String("BestSub",6,null,null);
			Prijsgroep1 = base.Double("Prijsgroep1",2,default(double?),null);
			Prijsgroep2 = base.Double("Prijsgroep2",2,default(double?),null);
			Prijsgroep3 = base.Double("Prijsgroep3",2,default(double?),null);
			Prijsgroep4 = base.Double("Prijsgroep4",2,default(double?),null);
			Prijsgroep5 = base.Double("Prijsgroep5",2,default(double?),null);
			Prijsgroep6 = base.Double("Prijsgroep6",2,default(double?),null);
			Prijsgroep7 = base.Double("Prijsgroep7",2,default(double?),null);
			Prijsgroep8 = base.Double("Prijsgroep8",2,default(double?),null);
			Prijsgroep9 = base.Double("Prijsgroep9",2,default(double?),null);
			Prijsgroep10 = base.Double("Prijsgroep10",2,default(double?),null);
			Prijsgroep11 = base.Double("Prijsgroep11",2,default(double?),null);
			Prijsgroep12 = base.Double("Prijsgroep12",2,default(double?),null);
			Prijsgroep13 = base.Double("Prijsgroep13",2,default(double?),null);
			Prijsgroep14 = base.Double("Prijsgroep14",2,default(double?),null);
			Prijsgroep15 = base.Double("Prijsgroep15",2,default(double?),null);
			Prijsgroep16 = base.Double("Prijsgroep16",2,default(double?),null);
			Prijsgroep17 = base.Double("Prijsgroep17",2,default(double?),null);
			Prijsgroep18 = base.Double("Prijsgroep18",2,default(double?),null);
			Prijsgroep19 = base.Double("Prijsgroep19",2,default(double?),null);
			Prijsgroep20 = base.Double("Prijsgroep20",2,default(double?),null);
		}
		public override void InitIndexes()
		{
			_ID = base.Index("ID",0,false)._(ID,0);
			// In this B-tree composite key, entries sort by BestelPartijNr first, then by Datum,
			// then by BestSub among equal earlier values. A search therefore gets the most use
			// from it when it fixes BestelPartijNr. Reordering the chained _ calls changes that
			// key order.
			_BestelPartijNr = base.Index("BestelPartijNr",0,false)._(BestelPartijNr,0)._(Datum,0)._(BestSub,0);
		}
	}
}
