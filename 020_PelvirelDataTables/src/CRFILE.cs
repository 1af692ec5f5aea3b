using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one stored file row, looked up by ID.
	/// </summary>
	public class CRFILE : DecoratedDbTable, IStronglyTypedDbTable
	{
		public CRFILE() : base() {}
		public CRFILE(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 ID 
		{ 
			get => FieldGetLI("ID"); 
			// Written through a double, so ids above 2^53 are not stored exactly.
			set => FieldPut("ID", (double)value);
		}
		public byte[]? FILE 
		{ 
			get => FieldGetB("FILE"); 
			set => FieldPut("FILE", value);
		}

		/// <summary>
		/// Set the current order on the "ID" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		/// <summary>
		/// Seek on index "ID"
		/// </summary>
		public bool Seek_ID(Int64 id)
		{
			// Sets the ID order, which stays active after the call.
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}
	}
}
