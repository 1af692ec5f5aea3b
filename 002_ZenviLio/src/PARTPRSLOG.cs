/*
 * Declares the PARTPRSLOG table, where each row holds a base price, a surcharge amount, a
 * surcharge percentage and an end amount, keyed by PARTIJNR, PRIJSVELD and STAP. One partial part
 * holds the index member. The other creates the eleven columns in InitFields and the index in
 * InitIndexes, which reads those column objects.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public partial class PARTPRSLOG
	{
		#region Indexen
		public IndexBTree _PARTIJNR;
		#endregion
	}

	/// <summary>
	/// Gegevens van de prijs opbouw voor een partij
	/// </summary>
	public partial class PARTPRSLOG : Table
	{
		#region Velden
		public FieldLong PARTIJNR;
		public FieldShort PRIJSVELD;
		public FieldShort STAP;
		public FieldDouble BASISPRIJS;
		public FieldDouble OPSLAGBEDR;
		public FieldDouble OPSLAGPERC;
		public FieldDouble EINDBEDRAG;
		public FieldInteger VOLGORDE;
		public FieldDateTime CREATED;
		public FieldInteger LGKOSTTYPE;
		public FieldString HandlingCode;
		#endregion

		#region Constructor
		public PARTPRSLOG()
			: base()
		{
			// Base settings;
			Name = "PARTPRSLOG";
			SetExportDebug(true);
		}
		#endregion

		#region System
		public override void InitFields()
		{
			PARTIJNR = Long("PARTIJNR", indexed: false);
			PRIJSVELD = Short("PRIJSVELD");
			STAP = Short("STAP");
			BASISPRIJS = Double("BASISPRIJS", 2);
			OPSLAGBEDR = Double("OPSLAGBEDR", 2);
			OPSLAGPERC = Double("OPSLAGPERC", 2);
			EINDBEDRAG = Double("EINDBEDRAG", 2);
			VOLGORDE = Integer("VOLGORDE");
			CREATED = DateTime("CREATED");
			LGKOSTTYPE = Integer("LGKOSTTYPE");
			HandlingCode = String("HandlingCode", 5);
		}

		public override void InitIndexes()
		{
			// With the key order PARTIJNR, PRIJSVELD, VOLGORDE, one partij's rows are grouped per
			// price field and ordered by VOLGORDE. STAP is not in the key.
			_PARTIJNR = Index("PARTIJNR", Direction.Ascending)._(PARTIJNR)._(PRIJSVELD)._(VOLGORDE);
		}
		#endregion
	}
}
