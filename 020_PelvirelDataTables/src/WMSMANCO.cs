using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WMSMANCO
	/// </summary>

	public class WMSMANCO : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WMSMANCO () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WMSMANCO (DbTable decorated) : base(decorated)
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
		/// Same leading column layout as WMSLECONT, but the tail holds approval and mail fields
		/// instead of the packing stages.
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

		public DateTime AKKOORD // AKKOORD
		{ 
			set { FieldPut("AKKOORD", value); }
			get { return FieldGetTS("AKKOORD"); }

		}// AKKOORD {}

		public string AKKOORDUSER // AKKOORDUSER
		{ 
			set { FieldPut("AKKOORDUSER", value); }
			get { return FieldGetC("AKKOORDUSER"); }

		}// AKKOORDUSER {}

		public string AKKOORDVERKOPER // AKKOORDVERKOPER
		{ 
			set { FieldPut("AKKOORDVERKOPER", value); }
			get { return FieldGetC("AKKOORDVERKOPER"); }

		}// AKKOORDVERKOPER {}

		public string OPMERKING // OPMERKING
		{ 
			set { FieldPut("OPMERKING", value); }
			// Read with the memo getter, unlike the other strings, so it can hold longer text.
			get { return FieldGetMemo("OPMERKING"); }

		}// OPMERKING {}

		public DateTime GEMAILD // GEMAILD
		{ 
			set { FieldPut("GEMAILD", value); }
			get { return FieldGetTS("GEMAILD"); }

		}// GEMAILD {}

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
		/// SetOrderFast _AKKOORD.
		/// </summary>
		public bool SetOrderFast_AKKOORD ()
		{
			return SetOrderFast("AKKOORD");
		} // SetOrderFast _AKKOORD

		/// <summary>
		/// SetOrderFast _GEMAILD.
		/// </summary>
		public bool SetOrderFast_GEMAILD ()
		{
			return SetOrderFast("GEMAILD");
		} // SetOrderFast _GEMAILD

		/// <summary>
		/// Seek _ ID.
		/// </summary>
		public bool Seek_ID (SeekString id)
		{
			SetOrderFast("ID");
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
		/// Seek _AKKOORD.
		/// </summary>
		public bool Seek_AKKOORD (DateTime akkoord)
		{
			SetOrderFast("AKKOORD");
			// Matches the exact AKKOORD timestamp.
			return SeekIgnoreNullValues("akkoord", akkoord);
		}// Seek _AKKOORD

		/// <summary>
		/// Seek _GEMAILD.
		/// </summary>
		public bool Seek_GEMAILD (DateTime gemaild)
		{
			SetOrderFast("GEMAILD");
			// The GEMAILD index lets rows be selected by the timestamp stored in this field.
			return SeekIgnoreNullValues("gemaild", gemaild);
		}// Seek _GEMAILD
		#endregion

	} // class WMSMANCO
} // namespace Pelvirel.Data.Tables
