using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WMSLECONT
	/// </summary>

	public class WMSLECONT : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WMSLECONT () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WMSLECONT (DbTable decorated) : base(decorated)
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
		/// ID is a string key here, unlike the long IDs in the Wms tables, so seeks on it take a
		/// SeekString.
		/// </summary>
		public string ID // ID
		{ 
			set { FieldPut("ID", value); }
			get { return FieldGetC("ID"); }

		}// ID {}

		public string HOSTID // HOSTID
		{ 
			set { FieldPut("HOSTID", value); }
			get { return FieldGetC("HOSTID"); }

		}// HOSTID {}

		public string HOSTORDERREGELID // HOSTORDERREGELID
		{ 
			set { FieldPut("HOSTORDERREGELID", value); }
			get { return FieldGetC("HOSTORDERREGELID"); }

		}// HOSTORDERREGELID {}

		public string ORDERREGELID // ORDERREGELID
		{ 
			set { FieldPut("ORDERREGELID", value); }
			get { return FieldGetC("ORDERREGELID"); }

		}// ORDERREGELID {}

		public string CONTAINERID // CONTAINERID
		{ 
			set { FieldPut("CONTAINERID", value); }
			get { return FieldGetC("CONTAINERID"); }

		}// CONTAINERID {}

		public string CONTAINERFUSTID // CONTAINERFUSTID
		{ 
			set { FieldPut("CONTAINERFUSTID", value); }
			get { return FieldGetC("CONTAINERFUSTID"); }

		}// CONTAINERFUSTID {}

		/// <summary>
		/// FUSTGEWICHT is an int, so any weight stored here is a whole number.
		/// </summary>
		public int FUSTGEWICHT // FUSTGEWICHT
		{ 
			set { FieldPut("FUSTGEWICHT", value); }
			get { return FieldGetI("FUSTGEWICHT"); }

		}// FUSTGEWICHT {}

		public string GROEPSNUMMER // GROEPSNUMMER
		{ 
			set { FieldPut("GROEPSNUMMER", value); }
			get { return FieldGetC("GROEPSNUMMER"); }

		}// GROEPSNUMMER {}

		public string SUBORDERNUMMER // SUBORDERNUMMER
		{ 
			set { FieldPut("SUBORDERNUMMER", value); }
			get { return FieldGetC("SUBORDERNUMMER"); }

		}// SUBORDERNUMMER {}

		public string FUSTCODE // FUSTCODE
		{ 
			set { FieldPut("FUSTCODE", value); }
			get { return FieldGetC("FUSTCODE"); }

		}// FUSTCODE {}

		public string ARTIKELNUMMER // ARTIKELNUMMER
		{ 
			set { FieldPut("ARTIKELNUMMER", value); }
			get { return FieldGetC("ARTIKELNUMMER"); }

		}// ARTIKELNUMMER {}

		public string PARTIJNUMMER // PARTIJNUMMER
		{ 
			set { FieldPut("PARTIJNUMMER", value); }
			get { return FieldGetC("PARTIJNUMMER"); }

		}// PARTIJNUMMER {}

		public int HOEVEELHEID // HOEVEELHEID
		{ 
			set { FieldPut("HOEVEELHEID", value); }
			get { return FieldGetI("HOEVEELHEID"); }

		}// HOEVEELHEID {}

		public string DEBITEURNUMMER // DEBITEURNUMMER
		{ 
			set { FieldPut("DEBITEURNUMMER", value); }
			get { return FieldGetC("DEBITEURNUMMER"); }

		}// DEBITEURNUMMER {}

		public DateTime CREATED // CREATED
		{ 
			set { FieldPut("CREATED", value); }
			get { return FieldGetTS("CREATED"); }

		}// CREATED {}

		/// <summary>
		/// The VERWERKT timestamp is also an index key, used by Seek_VERWERKT.
		/// </summary>
		public DateTime VERWERKT // VERWERKT
		{ 
			set { FieldPut("VERWERKT", value); }
			get { return FieldGetTS("VERWERKT"); }

		}// VERWERKT {}

		public int FUSTAANTAL // FUSTAANTAL
		{ 
			set { FieldPut("FUSTAANTAL", value); }
			get { return FieldGetI("FUSTAANTAL"); }

		}// FUSTAANTAL {}

		public string USERID // USERID
		{ 
			set { FieldPut("USERID", value); }
			get { return FieldGetC("USERID"); }

		}// USERID {}

		/// <summary>
		/// Each stage (packed, consolidated, shipping-ready) records an int id, a name string and a
		/// timestamp in separate columns; set all three together to keep them consistent.
		/// </summary>
		public int PackedById // PackedById
		{ 
			set { FieldPut("PackedById", value); }
			get { return FieldGetI("PackedById"); }

		}// PackedById {}

		public string PackedByName // PackedByName
		{ 
			set { FieldPut("PackedByName", value); }
			get { return FieldGetC("PackedByName"); }

		}// PackedByName {}

		public DateTime PackedTime // PackedTime
		{ 
			set { FieldPut("PackedTime", value); }
			get { return FieldGetTS("PackedTime"); }

		}// PackedTime {}

		public int ConsolidatedById // ConsolidatedById
		{ 
			set { FieldPut("ConsolidatedById", value); }
			get { return FieldGetI("ConsolidatedById"); }

		}// ConsolidatedById {}

		public string ConsolidatedByName // ConsolidatedByName
		{ 
			set { FieldPut("ConsolidatedByName", value); }
			get { return FieldGetC("ConsolidatedByName"); }

		}// ConsolidatedByName {}

		public DateTime ConsolidatedTime // ConsolidatedTime
		{ 
			set { FieldPut("ConsolidatedTime", value); }
			get { return FieldGetTS("ConsolidatedTime"); }

		}// ConsolidatedTime {}

		public int VerzendGereedById // VerzendGereedById
		{ 
			set { FieldPut("VerzendGereedById", value); }
			get { return FieldGetI("VerzendGereedById"); }

		}// VerzendGereedById {}

		public string VerzendGereedByName // VerzendGereedByName
		{ 
			set { FieldPut("VerzendGereedByName", value); }
			get { return FieldGetC("VerzendGereedByName"); }

		}// VerzendGereedByName {}

		public DateTime VerzendGereedTime // VerzendGereedTime
		{ 
			set { FieldPut("VerzendGereedTime", value); }
			get { return FieldGetTS("VerzendGereedTime"); }

		}// VerzendGereedTime {}

		public string RFIDTag // RFIDTag
		{ 
			set { FieldPut("RFIDTag", value); }
			get { return FieldGetC("RFIDTag"); }

		}// RFIDTag {}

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
		/// SetOrderFast _ORDERREGELID.
		/// </summary>
		public bool SetOrderFast_ORDERREGELID ()
		{
			return SetOrderFast("ORDERREGELID");
		} // SetOrderFast _ORDERREGELID

		/// <summary>
		/// SetOrderFast _VERWERKT.
		/// </summary>
		public bool SetOrderFast_VERWERKT ()
		{
			return SetOrderFast("VERWERKT");
		} // SetOrderFast _VERWERKT

		/// <summary>
		/// SetOrderFast _CONTAINERID.
		/// </summary>
		public bool SetOrderFast_CONTAINERID ()
		{
			return SetOrderFast("CONTAINERID");
		} // SetOrderFast _CONTAINERID

		/// <summary>
		/// Seek _ ID.
		/// </summary>
		public bool Seek_ID (SeekString id)
		{
			SetOrderFast("ID");
			// The ID index is string based, so the key passes through SeekString.
			return SeekIgnoreNullValues("id", id);
		}// Seek _ ID

		/// <summary>
		/// Seek _ORDERREGELID.
		/// </summary>
		public bool Seek_ORDERREGELID (SeekString orderregelid)
		{
			SetOrderFast("ORDERREGELID");
			return SeekIgnoreNullValues("orderregelid", orderregelid);
		}// Seek _ORDERREGELID

		/// <summary>
		/// Seek _VERWERKT.
		/// </summary>
		public bool Seek_VERWERKT (DateTime verwerkt, SeekString? userid = null)
		{
			SetOrderFast("VERWERKT");
			// Seeks on two values. When userid is null, that key is passed as null, which the
			// method name suggests is left out of the match.
			return SeekIgnoreNullValues("verwerkt", verwerkt, "userid", userid);
		}// Seek _VERWERKT

		/// <summary>
		/// Seek _CONTAINERID.
		/// </summary>
		public bool Seek_CONTAINERID (SeekString containerid)
		{
			SetOrderFast("CONTAINERID");
			// CONTAINERID is indexed, so several rows for one container can be reached from here.
			return SeekIgnoreNullValues("containerid", containerid);
		}// Seek _CONTAINERID
		#endregion

	} // class WMSLECONT
} // namespace Pelvirel.Data.Tables
