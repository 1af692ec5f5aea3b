using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WmsKlantOrderRegels
	/// </summary>

	public class WmsKlantOrderRegel : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WmsKlantOrderRegel () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WmsKlantOrderRegel (DbTable decorated) : base(decorated)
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
		///  autonummer        
		/// </summary>
		public long ID // ID
		{ 
			set { FieldPut("ID", value); }
			get { return FieldGetLI("ID"); }

		}// ID {}

		/// <summary>
		/// ID naar de klantordertabel
		/// </summary>
		public long WmsKlantOrderId // WmsKlantOrderId
		{ 
			set { FieldPut("WmsKlantOrderId", value); }
			// Refers to the parent WmsKlantOrder.ID, but no index is exposed on this column here.
			get { return FieldGetLI("WmsKlantOrderId"); }

		}// WmsKlantOrderId {}

		/// <summary>
		/// Kar id dat benodigd is voor deze order
		/// </summary>
		public long BestelId // BestelId
		{ 
			set { FieldPut("BestelId", value); }
			// Same column name as WmsKarLaagProduct.BestelId, which can be sought on that table;
			// in this table only ID is indexed.
			get { return FieldGetLI("BestelId"); }

		}// BestelId {}

		/// <summary>
		/// De aantal karren die klantorderregel waarbij de klantorder moet gaan voor euforie
		/// </summary>
		public int Hoeveelheid // Hoeveelheid
		{ 
			set { FieldPut("Hoeveelheid", value); }
			get { return FieldGetI("Hoeveelheid"); }

		}// Hoeveelheid {}

		/// <summary>
		/// Max aantal is het aantal die op KarMax kan passen.
		/// </summary>
		public int MaxAantalOpKar // MaxAantalOpKar
		{ 
			set { FieldPut("MaxAantalOpKar", value); }
			get { return FieldGetI("MaxAantalOpKar"); }

		}// MaxAantalOpKar {}

		/// <summary>
		/// Verdelingtype hiervan bepaald de verdeling op de kar
		/// </summary>
		public int VerdelingTypeId // VerdelingTypeId
		{ 
			set { FieldPut("VerdelingTypeId", value); }
			get { return FieldGetI("VerdelingTypeId"); }

		}// VerdelingTypeId {}

		/// <summary>
		/// Welke nummer partij die beschikbaar is
		/// </summary>
		public long BestelPartijNummer // BestelPartijNummer
		{ 
			set { FieldPut("BestelPartijNummer", value); }
			// Stored as a long, unlike PARTIJNUMMER in WMSLECONT and WMSMANCO, which is a string.
			get { return FieldGetLI("BestelPartijNummer"); }

		}// BestelPartijNummer {}

		/// <summary>
		/// BestelPartijOmschrijving naam van de partij wanneer er meerdere voorkomen op een kar.
		/// </summary>
		public string BestelPartijOmschrijving // BestelPartijOmschrijving
		{ 
			set { FieldPut("BestelPartijOmschrijving", value); }
			get { return FieldGetC("BestelPartijOmschrijving"); }

		}// BestelPartijOmschrijving {}

		/// <summary>
		/// Verdeelinstructie: bv; eerste op kar moet de eerste in de kar zitten.
		/// </summary>
		public string VerdeelInstructie // VerdeelInstructie
		{ 
			set { FieldPut("VerdeelInstructie", value); }
			get { return FieldGetC("VerdeelInstructie"); }

		}// VerdeelInstructie {}

		/// <summary>
		/// Lijnnummer van host 
		/// </summary>
		public long HostOrderLineID // HostOrderLineID
		{ 
			set { FieldPut("HostOrderLineID", value); }
			// Stored as a long, while HOSTORDERREGELID in WMSLECONT and WMSMANCO is a string, so
			// joins across these tables need a conversion.
			get { return FieldGetLI("HostOrderLineID"); }

		}// HostOrderLineID {}

		/// <summary>
		/// Dit is het aantal die ontvangen is overeenkomend met de hoeveelheid van de part
		/// </summary>
		public int OntvangenPartijAantal // OntvangenPartijAantal
		{ 
			set { FieldPut("OntvangenPartijAantal", value); }
			get { return FieldGetI("OntvangenPartijAantal"); }

		}// OntvangenPartijAantal {}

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
		/// Seek _ ID.
		/// </summary>
		public bool Seek_ID (long id)
		{
			SetOrderFast("ID");
			// Only the ID index is exposed for order lines.
			return SeekIgnoreNullValues("id", id);
		}// Seek _ ID
		#endregion

	} // class WmsKlantOrderRegel
} // namespace Pelvirel.Data.Tables
