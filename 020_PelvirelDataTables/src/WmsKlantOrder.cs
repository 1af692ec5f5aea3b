using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WmsKlantOrder
	/// </summary>

	public class WmsKlantOrder : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WmsKlantOrder () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WmsKlantOrder (DbTable decorated) : base(decorated)
		{
		}// default constructor

		/// <summary>
		/// Sets the decorated. Do not use unless from within an overriden Constructor
		/// </summary>
		/// <param name="decorated">The decorated to set</param>
		public void SetDecorated (DbTable decorated)
		{
			// Replaces the wrapped table; the default constructor passes null, so until this is
			// called every field access has no table behind it.
			base.Set(decorated);
		}// SetDecorated

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// De unieke id
		/// </summary>
		public long ID // ID
		{ 
			set { FieldPut("ID", value); }
			get { return FieldGetLI("ID"); }

		}// ID {}

		/// <summary>
		/// Order id
		/// </summary>
		public string OrderId // OrderId
		{ 
			set { FieldPut("OrderId", value); }
			// OrderId is a string column, separate from the numeric ID key, and only ID has a seek
			// method.
			get { return FieldGetC("OrderId"); }

		}// OrderId {}

		/// <summary>
		/// Debiteur nummer
		/// </summary>
		public string DebiteurNummer // DebiteurNummer
		{ 
			set { FieldPut("DebiteurNummer", value); }
			get { return FieldGetC("DebiteurNummer"); }

		}// DebiteurNummer {}

		/// <summary>
		/// Dispatchmode
		/// </summary>
		public string DebiteurNaam // DebiteurNaam
		{ 
			set { FieldPut("DebiteurNaam", value); }
			get { return FieldGetC("DebiteurNaam"); }

		}// DebiteurNaam {}

		/// <summary>
		/// Dispatchmode
		/// </summary>
		public string DebiteurPlaatsNaam // DebiteurPlaatsNaam
		{ 
			set { FieldPut("DebiteurPlaatsNaam", value); }
			get { return FieldGetC("DebiteurPlaatsNaam"); }

		}// DebiteurPlaatsNaam {}

		/// <summary>
		/// Prioriteit van host.
		/// </summary>
		public int HostPrio // HostPrio
		{ 
			set { FieldPut("HostPrio", value); }
			get { return FieldGetI("HostPrio"); }

		}// HostPrio {}

		/// <summary>
		/// Verwacht Aantal KK
		/// </summary>
		public int VerwachtAantalKK // VerwachtAantalKK
		{ 
			set { FieldPut("VerwachtAantalKK", value); }
			get { return FieldGetI("VerwachtAantalKK"); }

		}// VerwachtAantalKK {}

		/// <summary>
		/// Bij welk vervoerdersgebied moet de order
		/// </summary>
		public string Vervoerdersgebied // Vervoerdersgebied
		{ 
			set { FieldPut("Vervoerdersgebied", value); }
			get { return FieldGetC("Vervoerdersgebied"); }

		}// Vervoerdersgebied {}

		/// <summary>
		/// Vertrektijd van de truck.
		/// </summary>
		public DateTime VertrekTijd // VertrekTijd
		{ 
			set { FieldPut("VertrekTijd", value); }
			// VertrekTijd is read with the timestamp getter, so its time-of-day part is kept.
			get { return FieldGetTS("VertrekTijd"); }

		}// VertrekTijd {}

		/// <summary>
		/// Door de server is naar de wms host gestuurd, kan vanuit de client gezet worden door op dit vinkje te drukken.
		/// </summary>
		public bool VerstuurdNaarWms // VerstuurdNaarWms
		{ 
			set { FieldPut("VerstuurdNaarWms", value); }
			get { return FieldGetL("VerstuurdNaarWms"); }

		}// VerstuurdNaarWms {}

		/// <summary>
		/// Creatie has no summary.
		/// </summary>
		public DateTime Creatie // Creatie
		{ 
			set { FieldPut("Creatie", value); }
			// Read with FieldGetD rather than the FieldGetTS used for the other DateTime columns,
			// so it may come back without its time part.
			get { return FieldGetD("Creatie"); }

		}// Creatie {}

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
			// ID is the only index this wrapper exposes; any lookup by OrderId or debtor has to go
			// through a different route.
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}// Seek _ ID
		#endregion

	} // class WmsKlantOrder
} // namespace Pelvirel.Data.Tables
