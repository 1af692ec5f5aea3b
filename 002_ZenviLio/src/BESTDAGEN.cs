/*
 * Describes the BESTDAGEN table: for a BestCod, BestSub and Weekdag it holds an Actief flag,
 * LeverTijd, DropDate, an AangepasteLeverdag date and an Omschrijving.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class BESTDAGEN : Table<BESTDAGEN>
	{
		public FieldBoolean Actief;
		public FieldString BestCod;
		public FieldString BestSub;
		public FieldShort Weekdag;
		public FieldInteger LeverTijd;
		public FieldInteger DropDate;
		public FieldDate AangepasteLeverdag;
		public FieldString Omschrijving;
		public IndexBTree _BESTCOD;
		public BESTDAGEN()
		{
			Name = "BESTDAGEN";
		}

		public override void InitFields()
		{
			Actief = Boolean("Actief");
			BestCod = String("BestCod", 6);
			BestSub = String("BestSub", 6);
			Weekdag = Short("Weekdag");
			LeverTijd = Integer("LeverTijd");
			AangepasteLeverdag = Date("AangepasteLeverdag");
			Omschrijving = String("Omschrijving", 50);
			DropDate = Integer("DropDate");
		}
		public override void InitIndexes()
		{
			// The key is BestCod then Weekdag; BestSub is left out, so rows that differ only in
			// BestSub get equal key values.
			_BESTCOD = Index("BestCod").@_(BestCod).@_(Weekdag);
		}
	}
}
