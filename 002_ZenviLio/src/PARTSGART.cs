/*
 * Declares the PARTSGART table of article lines tied to a PARTIJNR, with quantity, S1–S3, remark,
 * LEVCOD, ordered amount and a DISABLED flag. InitFields creates the fifteen columns. InitIndexes
 * then builds two composite indexes from those column objects, using the same four columns in
 * different orders.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public partial class PARTSGART
	{
		#region Indexen
		public IndexBTree _PARTIJNR;
		public IndexBTree _ARTNR;
		#endregion
	}

	/// <summary>
	/// Doorgegeven artikelen met bijhorende gegevens
	/// </summary>
	public partial class PARTSGART : Table
	{
		#region Velden
		public FieldLong PARTIJNR;
		public FieldString ARTNR;
		public FieldString ARTNRDEEL;
		public FieldDouble AANTAL;
		public FieldInteger S1;
		public FieldInteger S2;
		public FieldInteger S3;
		public FieldString OPMERKING;
		public FieldString LEVCOD;
		public FieldShort AANTALPER;
		public FieldInteger INDEXNR;
		public FieldString ARTTXT;
		public FieldBoolean DISABLED;
		public FieldDouble UITVAL;
		public FieldInteger AantalBesteld;
		#endregion

		#region Constructor
		public PARTSGART()
			: base()
		{
			// Base settings;
			Name = "PARTSGART";
		}
		#endregion

		#region System
		public override void InitFields()
		{
			PARTIJNR = Long("PARTIJNR", indexed: false);
			ARTNR = String("ARTNR", 10);
			ARTNRDEEL = String("ARTNRDEEL", 10);
			AANTAL = Double("AANTAL", 2);
			S1 = Integer("S1");
			S2 = Integer("S2");
			S3 = Integer("S3");
			OPMERKING = String("OPMERKING", 50);
			LEVCOD = String("LEVCOD", 6);
			AANTALPER = Short("AANTALPER");
			INDEXNR = Integer("INDEXNR");
			ARTTXT = String("ARTTXT", 50);
			DISABLED = Boolean("DISABLED");
			UITVAL = Double("UITVAL", 2);
			AantalBesteld = Integer("AantalBesteld");
		}

		public override void InitIndexes()
		{
			// Led by PARTIJNR, this index lists one partij's lines ordered by ARTNR and ARTNRDEEL.
			// INDEXNR then orders lines that repeat the same ARTNR/ARTNRDEEL pair.
			_PARTIJNR = Index("PARTIJNR", Direction.Ascending)._(PARTIJNR)._(ARTNR)._(ARTNRDEEL)._(INDEXNR);
			// Uses the same four columns with ARTNR and ARTNRDEEL first, so all partijen carrying
			// a given article sit next to each other in the key.
			_ARTNR = Index("ARTNR", Direction.Ascending)._(ARTNR)._(ARTNRDEEL)._(PARTIJNR)._(INDEXNR);
		}
		#endregion
	}
}
