using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WmsKratAfroepStatus
	/// </summary>

	public class WmsKratAfroepStatus : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WmsKratAfroepStatus () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WmsKratAfroepStatus (DbTable decorated) : base(decorated)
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
		/// Afroepdatumtijd van de karren
		/// </summary>
		public DateTime AfroepDatumTijd // AfroepDatumTijd
		{ 
			set { FieldPut("AfroepDatumTijd", value); }
			// Read as a timestamp, and this is also the seek key, so the exact time matters for a
			// match.
			get { return FieldGetTS("AfroepDatumTijd"); }

		}// AfroepDatumTijd {}

		/// <summary>
		/// Afroep gelukt
		/// </summary>
		public bool AfroepGelukt // AfroepGelukt
		{ 
			set { FieldPut("AfroepGelukt", value); }
			get { return FieldGetL("AfroepGelukt"); }

		}// AfroepGelukt {}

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
		/// SetOrderFast _AfroepDatumTijd.
		/// </summary>
		public bool SetOrderFast_AfroepDatumTijd ()
		{
			return SetOrderFast("AfroepDatumTijd");
		} // SetOrderFast _AfroepDatumTijd

		/// <summary>
		/// Seek _ ID.
		/// </summary>
		public bool Seek_ID (long id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}// Seek _ ID

		/// <summary>
		/// Seek _Afroep Datumtijd.
		/// </summary>
		public bool Seek_AfroepDatumTijd (DateTime afroepdatumtijd)
		{
			SetOrderFast("AfroepDatumTijd");
			// The seek matches on the full DateTime value, so a caller that passes only a date may
			// not find a record that carries a time part.
			return SeekIgnoreNullValues("afroepdatumtijd", afroepdatumtijd);
		}// Seek _Afroep Datumtijd
		#endregion

	} // class WmsKratAfroepStatus
} // namespace Pelvirel.Data.Tables
