/*
 * Typed wrapper for a wide table whose rows carry long PARTIJNR and VPARTIJNR numbers, a CREATIE
 * timestamp, a short ACTIE and many further columns. Several of those columns come in Van and Naar
 * pairs, or in VAN and bare forms such as AANTALVAN beside AANTAL. Every property maps one column
 * to the base FieldGet helper for its type and to FieldPut. Records can be found by VPARTIJNR,
 * PARTIJNR or BarcodeVan, and each Seek_ call first switches the active order and leaves it
 * switched.
 */
namespace Pelvirel.Data.Tables
{
	public class PARTIJLOG : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		/// <summary>
		/// Null is cast to DbTable so that it binds to that base constructor; SetDecorated later
		/// gives base.Set the table to work on.
		/// </summary>
		public PARTIJLOG() : base((global::Pelvirel.DbTable)null) { }
		public PARTIJLOG(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public long VPARTIJNR
		{
			get
			{
				return base.FieldGetLI("VPARTIJNR");
			}
			set
			{
				base.FieldPut("VPARTIJNR", value);
			}
		}

		public long PARTIJNR
		{
			get
			{
				return base.FieldGetLI("PARTIJNR");
			}
			set
			{
				base.FieldPut("PARTIJNR", value);
			}
		}

		public global::System.DateTime CREATIE
		{
			get
			{
				// CREATIE is a timestamp column read with FieldGetTS into a DateTime, as are
				// SCANDAT, DATUMVAN, DATUMNAAR and the two Kubus columns further down.
				return base.FieldGetTS("CREATIE");
			}
			set
			{
				base.FieldPut("CREATIE", value);
			}
		}

		public short ACTIE
		{
			get
			{
				return base.FieldGetSI("ACTIE");
			}
			set
			{
				base.FieldPut("ACTIE", value);
			}
		}

		public string DEBNR
		{
			get
			{
				// DEBNR is a string column read via FieldGetC, like SUBDEBNR, USERID, VERKOOPNR,
				// FACTNR, ORDNR, LEVCOD and BUF that follow.
				return base.FieldGetC("DEBNR");
			}
			set
			{
				base.FieldPut("DEBNR", value);
			}
		}

		public string SUBDEBNR
		{
			get
			{
				return base.FieldGetC("SUBDEBNR");
			}
			set
			{
				base.FieldPut("SUBDEBNR", value);
			}
		}

		public string USERID
		{
			get
			{
				return base.FieldGetC("USERID");
			}
			set
			{
				base.FieldPut("USERID", value);
			}
		}

		public string VERKOOPNR
		{
			get
			{
				return base.FieldGetC("VERKOOPNR");
			}
			set
			{
				base.FieldPut("VERKOOPNR", value);
			}
		}

		public int AANTAL
		{
			get
			{
				// AANTAL is read as int, and AANTALVAN and AANTALNEW below have the same int type,
				// so their values can be compared or subtracted without conversion.
				return base.FieldGetI("AANTAL");
			}
			set
			{
				base.FieldPut("AANTAL", value);
			}
		}

		public double PRIJS
		{
			get
			{
				// PRIJS here is a double from FieldGetF, whereas PARTIJHAND stores its PRIJS as a
				// long, so copying between the two needs an explicit conversion.
				return base.FieldGetF("PRIJS");
			}
			set
			{
				base.FieldPut("PRIJS", value);
			}
		}

		public int INHOUD
		{
			get
			{
				return base.FieldGetI("INHOUD");
			}
			set
			{
				base.FieldPut("INHOUD", value);
			}
		}

		public string FACTNR
		{
			get
			{
				return base.FieldGetC("FACTNR");
			}
			set
			{
				base.FieldPut("FACTNR", value);
			}
		}

		public string ORDNR
		{
			get
			{
				return base.FieldGetC("ORDNR");
			}
			set
			{
				base.FieldPut("ORDNR", value);
			}
		}

		public string LEVCOD
		{
			get
			{
				return base.FieldGetC("LEVCOD");
			}
			set
			{
				base.FieldPut("LEVCOD", value);
			}
		}

		public string BUF
		{
			get
			{
				return base.FieldGetC("BUF");
			}
			set
			{
				base.FieldPut("BUF", value);
			}
		}

		public global::System.DateTime SCANDAT
		{
			get
			{
				return base.FieldGetTS("SCANDAT");
			}
			set
			{
				base.FieldPut("SCANDAT", value);
			}
		}

		public long BKTOPDR
		{
			get
			{
				return base.FieldGetLI("BKTOPDR");
			}
			set
			{
				base.FieldPut("BKTOPDR", value);
			}
		}

		public string VOORCOD
		{
			get
			{
				return base.FieldGetC("VOORCOD");
			}
			set
			{
				base.FieldPut("VOORCOD", value);
			}
		}

		public string REDEN
		{
			get
			{
				return base.FieldGetC("REDEN");
			}
			set
			{
				base.FieldPut("REDEN", value);
			}
		}

		public bool ISCORR
		{
			get
			{
				// ISCORR and the later Binnen and MaakFoto columns are logical fields read with
				// FieldGetL into a bool.
				return base.FieldGetL("ISCORR");
			}
			set
			{
				base.FieldPut("ISCORR", value);
			}
		}

		public int AANTALVAN
		{
			get
			{
				return base.FieldGetI("AANTALVAN");
			}
			set
			{
				base.FieldPut("AANTALVAN", value);
			}
		}

		public double PRIJSVAN
		{
			get
			{
				return base.FieldGetF("PRIJSVAN");
			}
			set
			{
				base.FieldPut("PRIJSVAN", value);
			}
		}

		public global::System.DateTime DATUMVAN
		{
			get
			{
				return base.FieldGetTS("DATUMVAN");
			}
			set
			{
				base.FieldPut("DATUMVAN", value);
			}
		}

		public global::System.DateTime DATUMNAAR
		{
			get
			{
				return base.FieldGetTS("DATUMNAAR");
			}
			set
			{
				base.FieldPut("DATUMNAAR", value);
			}
		}

		public string EXTRAINFO
		{
			get
			{
				// EXTRAINFO is the only column here read with FieldGetMemo instead of FieldGetC;
				// writing still uses the string overload of FieldPut.
				return base.FieldGetMemo("EXTRAINFO");
			}
			set
			{
				base.FieldPut("EXTRAINFO", value);
			}
		}

		public string LOCATIE1
		{
			get
			{
				return base.FieldGetC("LOCATIE1");
			}
			set
			{
				base.FieldPut("LOCATIE1", value);
			}
		}

		public string LOCATIE2
		{
			get
			{
				return base.FieldGetC("LOCATIE2");
			}
			set
			{
				base.FieldPut("LOCATIE2", value);
			}
		}

		public long VPARTIJNR2
		{
			get
			{
				// VPARTIJNR2 and PARTIJNR2 repeat the long types of VPARTIJNR and PARTIJNR, but
				// they have no order or seek of their own in this class.
				return base.FieldGetLI("VPARTIJNR2");
			}
			set
			{
				base.FieldPut("VPARTIJNR2", value);
			}
		}

		public long PARTIJNR2
		{
			get
			{
				return base.FieldGetLI("PARTIJNR2");
			}
			set
			{
				base.FieldPut("PARTIJNR2", value);
			}
		}

		public int AANTALNEW
		{
			get
			{
				return base.FieldGetI("AANTALNEW");
			}
			set
			{
				base.FieldPut("AANTALNEW", value);
			}
		}

		public string FotoNaam
		{
			get
			{
				// Mixed-case column names such as FotoNaam are passed to the base helpers with
				// exactly this casing.
				return base.FieldGetC("FotoNaam");
			}
			set
			{
				base.FieldPut("FotoNaam", value);
			}
		}

		public bool Binnen
		{
			get
			{
				return base.FieldGetL("Binnen");
			}
			set
			{
				base.FieldPut("Binnen", value);
			}
		}

		public bool MaakFoto
		{
			get
			{
				return base.FieldGetL("MaakFoto");
			}
			set
			{
				base.FieldPut("MaakFoto", value);
			}
		}

		public string LandVanHerkomstVan
		{
			get
			{
				return base.FieldGetC("LandVanHerkomstVan");
			}
			set
			{
				base.FieldPut("LandVanHerkomstVan", value);
			}
		}

		public string LandVanHerkomstNaar
		{
			get
			{
				return base.FieldGetC("LandVanHerkomstNaar");
			}
			set
			{
				base.FieldPut("LandVanHerkomstNaar", value);
			}
		}

		public global::System.DateTime KubusSCANTIJD
		{
			get
			{
				return base.FieldGetTS("KubusSCANTIJD");
			}
			set
			{
				base.FieldPut("KubusSCANTIJD", value);
			}
		}

		public global::System.DateTime KubusUitWMSGehaalt
		{
			get
			{
				return base.FieldGetTS("KubusUitWMSGehaalt");
			}
			set
			{
				base.FieldPut("KubusUitWMSGehaalt", value);
			}
		}

		public double INKPRIJS1
		{
			get
			{
				// INKPRIJS1, PREINKOOP and their VAN counterparts are all doubles from FieldGetF.
				return base.FieldGetF("INKPRIJS1");
			}
			set
			{
				base.FieldPut("INKPRIJS1", value);
			}
		}

		public double INKPRIJS1VAN
		{
			get
			{
				return base.FieldGetF("INKPRIJS1VAN");
			}
			set
			{
				base.FieldPut("INKPRIJS1VAN", value);
			}
		}

		public double PREINKOOP
		{
			get
			{
				return base.FieldGetF("PREINKOOP");
			}
			set
			{
				base.FieldPut("PREINKOOP", value);
			}
		}

		public double PREINKOOPVAN
		{
			get
			{
				return base.FieldGetF("PREINKOOPVAN");
			}
			set
			{
				base.FieldPut("PREINKOOPVAN", value);
			}
		}

		public string VoorCodVan
		{
			get
			{
				return base.FieldGetC("VoorCodVan");
			}
			set
			{
				base.FieldPut("VoorCodVan", value);
			}
		}

		public long BarcodeVan
		{
			get
			{
				// BarcodeVan and BarcodeNaar are longs, and BarcodeVan is also one of the three
				// seekable orders.
				return base.FieldGetLI("BarcodeVan");
			}
			set
			{
				base.FieldPut("BarcodeVan", value);
			}
		}

		public long BarcodeNaar
		{
			get
			{
				return base.FieldGetLI("BarcodeNaar");
			}
			set
			{
				base.FieldPut("BarcodeNaar", value);
			}
		}

		public string DebiteurNrVan
		{
			get
			{
				return base.FieldGetC("DebiteurNrVan");
			}
			set
			{
				base.FieldPut("DebiteurNrVan", value);
			}
		}

		public string OrdNrVan
		{
			get
			{
				return base.FieldGetC("OrdNrVan");
			}
			set
			{
				base.FieldPut("OrdNrVan", value);
			}
		}

		public string ArtikelNummerVan
		{
			get
			{
				return base.FieldGetC("ArtikelNummerVan");
			}
			set
			{
				base.FieldPut("ArtikelNummerVan", value);
			}
		}

		public string ArtikelNummerNaar
		{
			get
			{
				return base.FieldGetC("ArtikelNummerNaar");
			}
			set
			{
				base.FieldPut("ArtikelNummerNaar", value);
			}
		}

		public int VoertuigNummerVan
		{
			get
			{
				// VoertuigNummerVan and VoertuigNummerNaar are int columns, while the
				// VoertuigNrPDA pair below is read as strings with FieldGetC.
				return base.FieldGetI("VoertuigNummerVan");
			}
			set
			{
				base.FieldPut("VoertuigNummerVan", value);
			}
		}

		public int VoertuigNummerNaar
		{
			get
			{
				return base.FieldGetI("VoertuigNummerNaar");
			}
			set
			{
				base.FieldPut("VoertuigNummerNaar", value);
			}
		}

		public string VoertuigNrPDAVan
		{
			get
			{
				return base.FieldGetC("VoertuigNrPDAVan");
			}
			set
			{
				base.FieldPut("VoertuigNrPDAVan", value);
			}
		}

		public string VoertuigNrPDANaar
		{
			get
			{
				return base.FieldGetC("VoertuigNrPDANaar");
			}
			set
			{
				base.FieldPut("VoertuigNrPDANaar", value);
			}
		}

		public int DouaneFactuurVolgordeVan
		{
			get
			{
				// Both DouaneFactuurVolgorde columns are ints read via FieldGetI.
				return base.FieldGetI("DouaneFactuurVolgordeVan");
			}
			set
			{
				base.FieldPut("DouaneFactuurVolgordeVan", value);
			}
		}

		public int DouaneFactuurVolgordeNaar
		{
			get
			{
				return base.FieldGetI("DouaneFactuurVolgordeNaar");
			}
			set
			{
				base.FieldPut("DouaneFactuurVolgordeNaar", value);
			}
		}

		public bool SetOrderFast_VPARTIJNR()
		{
			// Returns whether the base switched to the VPARTIJNR order; use this method when that
			// outcome matters, since Seek_VPARTIJNR drops it.
			return base.SetOrderFast("VPARTIJNR");
		}

		public bool SetOrderFast_PARTIJNR()
		{
			return base.SetOrderFast("PARTIJNR");
		}

		public bool SetOrderFast_BarcodeVan()
		{
			return base.SetOrderFast("BarcodeVan");
		}

		public bool Seek_VPARTIJNR(long vpartijnr)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("VPARTIJNR");
			// Seek_VPARTIJNR(1001) switches to the VPARTIJNR order and passes ("vpartijnr",
			// 1001L); no seek in this class takes an optional second key.
			return base.SeekIgnoreNullValues("vpartijnr", vpartijnr);
		}

		public bool Seek_PARTIJNR(long partijnr)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
			// Same shape as Seek_VPARTIJNR but on the PARTIJNR order; that order stays active
			// after the call, which affects any record walk that follows.
			return base.SeekIgnoreNullValues("partijnr", partijnr);
		}

		public bool Seek_BarcodeVan(long barcodevan)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("BarcodeVan");
			// The order is named BarcodeVan in mixed case, while the seek key is passed as
			// lowercase barcodevan, the same lowercase pattern as the other seeks.
			return base.SeekIgnoreNullValues("barcodevan", barcodevan);
		}

	}

}
