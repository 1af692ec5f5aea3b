using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one container row. The three index orders are by id, by ETA, and by PAKNR
	/// then ETA.
	/// </summary>
	public class CONTAINER : DecoratedDbTable, IStronglyTypedDbTable
	{
		public CONTAINER() : base() {}
		public CONTAINER(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public int CONTID 
		{ 
			get => FieldGetI("CONTID"); 
			// The id is an int, so unlike the Int64 ids elsewhere it needs no double cast.
			set => FieldPut("CONTID", value);
		}
		public string? PAKNR 
		{ 
			get => FieldGetC("PAKNR"); 
			set => FieldPut("PAKNR", value);
		}
		public DateTime ETA 
		{ 
			get => FieldGetTS("ETA"); 
			set => FieldPut("ETA", value);
		}
		public int TRANSROUTE 
		{ 
			get => FieldGetI("TRANSROUTE"); 
			set => FieldPut("TRANSROUTE", value);
		}

		/// <summary>
		/// Set the current order on the "CONTID" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_CONTID()
		{
			return SetOrderFast("CONTID");
		}

		/// <summary>
		/// Set the current order on the "ETA" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_ETA()
		{
			return SetOrderFast("ETA");
		}

		/// <summary>
		/// Set the current order on the "PAKNR" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_PAKNR()
		{
			return SetOrderFast("PAKNR");
		}

		/// <summary>
		/// Seek on index "CONTID"
		/// </summary>
		public bool Seek_CONTID(int contid)
		{
			SetOrderFast("CONTID");
			return SeekIgnoreNullValues("contid", contid);
		}

		/// <summary>
		/// Seek on index "ETA"
		/// </summary>
		public bool Seek_ETA(DateTime eta)
		{
			// Switching the order here changes the table's active order for every later read.
			SetOrderFast("ETA");
			return SeekIgnoreNullValues("eta", eta);
		}

		/// <summary>
		/// Seek on index "PAKNR"
		/// </summary>
		public bool Seek_PAKNR(SeekString paknr, DateTime? eta = null)
		{
			// Seeking with PAKNR alone is allowed. Adding eta selects a position within that
			// PAKNR's entries.
			SetOrderFast("PAKNR");
			return SeekIgnoreNullValues("paknr", paknr,
			"eta", eta);
		}
	}
}
