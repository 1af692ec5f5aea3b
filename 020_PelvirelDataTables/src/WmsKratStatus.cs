using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WmsKratStatus
	/// </summary>

	public class WmsKratStatus : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WmsKratStatus () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WmsKratStatus (DbTable decorated) : base(decorated)
		{
		}// default constructor

		/// <summary>
		/// Sets the decorated. Do not use unless from within an overriden Constructor
		/// </summary>
		/// <param name="decorated">The decorated to set</param>
		public void SetDecorated (DbTable decorated)
		{
			// Replaces the wrapped table; only meant for use inside a derived constructor.
			base.Set(decorated);
		}// SetDecorated

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Id 
		/// </summary>
		public long ID // ID
		{ 
			set { FieldPut("ID", value); }
			get { return FieldGetLI("ID"); }

		}// ID {}

		/// <summary>
		/// Verpakkingsid van de order
		/// </summary>
		public long VerpakkingId // VerpakkingId
		{ 
			set { FieldPut("VerpakkingId", value); }
			get { return FieldGetLI("VerpakkingId"); }

		}// VerpakkingId {}

		/// <summary>
		/// Barcode op de kar.
		/// </summary>
		public string KratBarcode // KratBarcode
		{ 
			set { FieldPut("KratBarcode", value); }
			get { return FieldGetC("KratBarcode"); }

		}// KratBarcode {}

		/// <summary>
		/// Zone waarnaar toe wordt verstuurd.
		/// </summary>
		public string Zone // Zone
		{ 
			set { FieldPut("Zone", value); }
			get { return FieldGetC("Zone"); }

		}// Zone {}

		/// <summary>
		/// Indien een kar een barcode heeft stuurt hij een gescand.
		/// </summary>
		public bool Gescand // Gescand
		{ 
			set { FieldPut("Gescand", value); }
			get { return FieldGetL("Gescand"); }

		}// Gescand {}

		/// <summary>
		/// Bij het printen van labels zal er een vinkje komen te staan nadat het label succesvol geprint zijn
		/// </summary>
		public bool Geprint // Geprint
		{ 
			set { FieldPut("Geprint", value); }
			get { return FieldGetL("Geprint"); }

		}// Geprint {}

		/// <summary>
		/// Indien tijdens de afroep de orders niet geheel hebben kunnen kloppen zal deze als mismelding worden aangemerkt
		/// </summary>
		public bool HeeftMismelding // HeeftMismelding
		{ 
			set { FieldPut("HeeftMismelding", value); }
			get { return FieldGetL("HeeftMismelding"); }

		}// HeeftMismelding {}

		/// <summary>
		/// De pickorders zijn bij TE opgevraagd om te controleren
		/// </summary>
		public DateTime PickOrdersOpgevraagd // PickOrdersOpgevraagd
		{ 
			set { FieldPut("PickOrdersOpgevraagd", value); }
			// Timestamp of the request; it is a DateTime field, not a flag.
			get { return FieldGetTS("PickOrdersOpgevraagd"); }

		}// PickOrdersOpgevraagd {}

		/// <summary>
		/// Indien de kar klaar is met verwerking zal deze naar een afvoerzone geleidt worden.
		/// </summary>
		public bool Klaar // Klaar
		{ 
			set { FieldPut("Klaar", value); }
			get { return FieldGetL("Klaar"); }

		}// Klaar {}

		/// <summary>
		/// Het moment van creatie
		/// </summary>
		public DateTime Creatie // Creatie
		{ 
			set { FieldPut("Creatie", value); }
			get { return FieldGetTS("Creatie"); }

		}// Creatie {}

		/// <summary>
		/// Het tijdstip waarop de kar is aangeroepen bij de te
		/// </summary>
		public DateTime AfgestotenBijZone // AfgestotenBijZone
		{ 
			set { FieldPut("AfgestotenBijZone", value); }
			get { return FieldGetTS("AfgestotenBijZone"); }

		}// AfgestotenBijZone {}

		/// <summary>
		/// Op welk uitgangs scanner is de kar gescand. Indien reeds gescand wordt eerst de kar weer teruggezet naar zijn standaard uitgeangszone waarvan deze vandaan kwam.
		/// </summary>
		public short KaropbouwUitgangScannerId // KaropbouwUitgangScannerId
		{ 
			set { FieldPut("KaropbouwUitgangScannerId", value); }
			// The only short column in these wrappers; it uses the SI getter, and values must fit
			// in 16 bits.
			get { return FieldGetSI("KaropbouwUitgangScannerId"); }

		}// KaropbouwUitgangScannerId {}

		/// <summary>
		/// Als er een check wordt geinitieerd naar te met als resultaat dat de kar verwijdert wordt van de lijst. Echter bleek het scenario dat de te een - nog niet te verwerken - kar weer van de lijst gooide. Op dat moment zal het veld NextCheckScannerTijdstip worden gevuld met het tijdstip dat in de pickzone de kar wordt gecontroleerd. Net als bij scenario 1 moet er dan nog een keer statusopvraagp worden gedaan (switchscreen) om te kijken of de kar nu inderdaad verwijderd kan worden uit de liist.
		/// </summary>
		public long NextCheckScannerID // NextCheckScannerID
		{ 
			set { FieldPut("NextCheckScannerID", value); }
			// Stored as a long even though the summary speaks of a moment in time.
			get { return FieldGetLI("NextCheckScannerID"); }

		}// NextCheckScannerID {}

		/// <summary>
		/// Der zone voor de bestemming.
		/// </summary>
		public string SubUitgang // SubUitgang
		{ 
			set { FieldPut("SubUitgang", value); }
			get { return FieldGetC("SubUitgang"); }

		}// SubUitgang {}

		#endregion Properties

		#region Seek'ers
		/// <summary>
		/// SetOrderFast _ID.
		/// </summary>
		public bool SetOrderFast_ID ()
		{
			return SetOrderFast("ID");
		} // SetOrderFast _ID

		/// <summary>
		/// SetOrderFast _KratBarcode.
		/// </summary>
		public bool SetOrderFast_KratBarcode ()
		{
			return SetOrderFast("KratBarcode");
		} // SetOrderFast _KratBarcode

		/// <summary>
		/// SetOrderFast _VerpakkingId.
		/// </summary>
		public bool SetOrderFast_VerpakkingId ()
		{
			return SetOrderFast("VerpakkingId");
		} // SetOrderFast _VerpakkingId

		/// <summary>
		/// Seek _ ID.
		/// </summary>
		public bool Seek_ID (long id)
		{
			SetOrderFast("ID");
			// ID seek; the KratBarcode and VerpakkingId seeks below switch to other indexes.
			return SeekIgnoreNullValues("id", id);
		}// Seek _ ID

		/// <summary>
		/// Seek _Kratbarcode.
		/// </summary>
		public bool Seek_KratBarcode (SeekString kratbarcode)
		{
			SetOrderFast("KratBarcode");
			// Takes a SeekString rather than a plain string, so string keys go through that type
			// on every seek.
			return SeekIgnoreNullValues("kratbarcode", kratbarcode);
		}// Seek _Kratbarcode

		/// <summary>
		/// Seek _Verpakking ID.
		/// </summary>
		public bool Seek_VerpakkingId (long verpakkingid)
		{
			SetOrderFast("VerpakkingId");
			// Switches the active index to VerpakkingId; any later sequential read follows that
			// order.
			return SeekIgnoreNullValues("verpakkingid", verpakkingid);
		}// Seek _Verpakking ID
		#endregion

	} // class WmsKratStatus
} // namespace Pelvirel.Data.Tables
