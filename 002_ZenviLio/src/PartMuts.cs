/*
 * Declares the PARTMUTS table of partij mutations, keyed by VPARTIJNR. Next to the user, date,
 * time text and a STACKTRACE memo, many values are stored as old/new pairs: price group, location,
 * reserve, VE, INHBOS and both minimum prices. The first partial part holds the four minimum-price
 * columns and the index. The second part holds the other columns plus InitFields and InitIndexes,
 * which create all of them.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public partial class PARTMUTS
	{
		#region Velden
		/// <summary>
		/// These four are declared in this part, but InitFields in the other part assigns them,
		/// after all other columns.
		/// </summary>
		public FieldDouble OldMinAfPrijs1;
		public FieldDouble NewMinAfPrijs1;
		public FieldDouble OldMinAfPrijs2;
		public FieldDouble NewMinAfPrijs2;
		#endregion

		#region Indexen
		public IndexBTree _VPARTIJNR;
		#endregion
	}

	/// <summary>
	/// Partijmutaties
	/// </summary>
	public partial class PARTMUTS : Table
	{
		#region Velden
		public FieldString USERID;
		public FieldDate DATUM;
		public FieldString TIJD;
		public FieldLong VPARTIJNR;
		public FieldString ARTTXT;
		public FieldString ARTTXT_2;
		public FieldDate INKDAT;
		public FieldDouble PRIJS_1;
		public FieldDouble PRIJS_2;
		public FieldInteger AANTAL_1;
		public FieldInteger AANTAL_2;
		public FieldString VOORCOD;
		public FieldDouble OLDPRIJSGR;
		public FieldDouble NEWPRIJSGR;
		public FieldShort PRIJSGROEP;
		public FieldString OLDLOCATIE;
		public FieldString NEWLOCATIE;
		public FieldString VERKCOD;
		public FieldMemo STACKTRACE;
		public FieldString DEBNR;
		public FieldInteger VERDTYPE;
		public FieldInteger OLDRESERVE;
		public FieldInteger NEWRESERVE;
		public FieldLong PARTIJNUMMER;
		public FieldInteger OLDVE;
		public FieldInteger NEWVE;
		public FieldInteger OLDINHBOS;
		public FieldInteger NEWINHBOS;
		public FieldString SorteringsMutatie;
		#endregion

		#region Constructor
		public PARTMUTS()
			: base()
		{
			// Base settings;
			Name = "PARTMUTS";
			// Passes the same vpartijnr subquery filter as PARTINKPRS, with 5 instead of 30 as the
			// middle argument.
			SetExportDebug(false, 5, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
		}
		#endregion

		#region System
		public override void InitFields()
		{
			USERID = String("USERID", 8);
			DATUM = Date("DATUM");
			TIJD = String("TIJD", 8);
			VPARTIJNR = Long("VPARTIJNR", indexed: false);
			ARTTXT = String("ARTTXT", 50);
			ARTTXT_2 = String("ARTTXT_2", 50);
			INKDAT = Date("INKDAT");
			PRIJS_1 = Double("PRIJS_1", 2);
			PRIJS_2 = Double("PRIJS_2", 2);
			AANTAL_1 = Integer("AANTAL_1");
			AANTAL_2 = Integer("AANTAL_2");
			VOORCOD = String("VOORCOD", 6);
			OLDPRIJSGR = Double("OLDPRIJSGR", 2);
			NEWPRIJSGR = Double("NEWPRIJSGR", 2);
			PRIJSGROEP = Short("PRIJSGROEP");
			// Both location columns take their size argument from GlobalSettings.LocatieLengte
			// instead of a fixed number, so they follow that shared setting.
			OLDLOCATIE = String("OLDLOCATIE", GlobalSettings.LocatieLengte);
			NEWLOCATIE = String("NEWLOCATIE", GlobalSettings.LocatieLengte);
			VERKCOD = String("VERKCOD", 6);
			STACKTRACE = Memo("STACKTRACE");
			DEBNR = String("DEBNR", 6);
			VERDTYPE = Integer("VERDTYPE");
			OLDRESERVE = Integer("OLDRESERVE");
			NEWRESERVE = Integer("NEWRESERVE");
			PARTIJNUMMER = Long("PARTIJNUMMER", indexed: false);
			OLDVE = Integer("OLDVE");
			NEWVE = Integer("NEWVE");
			OLDINHBOS = Integer("OLDINHBOS");
			NEWINHBOS = Integer("NEWINHBOS");
			SorteringsMutatie = String("SorteringsMutatie", 50);
			OldMinAfPrijs1 = Double("OldMinAfPrijs1", 2);
			NewMinAfPrijs1 = Double("NewMinAfPrijs1", 2);
			OldMinAfPrijs2 = Double("OldMinAfPrijs2", 2);
			NewMinAfPrijs2 = Double("NewMinAfPrijs2", 2);
		}

		public override void InitIndexes()
		{
			// Only VPARTIJNR is indexed. PARTIJNUMMER, also a long column, has no index in this
			// table.
			_VPARTIJNR = Index("VPARTIJNR", Direction.Ascending, false)._(VPARTIJNR);
		}
		#endregion
	}
}
