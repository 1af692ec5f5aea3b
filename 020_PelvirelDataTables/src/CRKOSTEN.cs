using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one cost line. It is linked to a CRPOSTEN row through CRPOSTID.
	/// </summary>
	public class CRKOSTEN : DecoratedDbTable, IStronglyTypedDbTable
	{
		public CRKOSTEN() : base() {}
		public CRKOSTEN(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 CRPOSTID 
		{ 
			get => FieldGetLI("CRPOSTID"); 
			// The double cast limits exact ids to 2^53, and the value has to match
			// CRPOSTEN.CRPOSTID.
			set => FieldPut("CRPOSTID", (double)value);
		}
		public string? KOSTCODE 
		{ 
			get => FieldGetC("KOSTCODE"); 
			set => FieldPut("KOSTCODE", value);
		}
		public double KOSTVALUE 
		{ 
			get => FieldGetF("KOSTVALUE"); 
			set => FieldPut("KOSTVALUE", value);
		}
		public string? OPMERKING 
		{ 
			get => FieldGetMemo("OPMERKING"); 
			set => FieldPut("OPMERKING", value);
		}
		public short BTWCODE 
		{ 
			get => FieldGetSI("BTWCODE"); 
			// The short widens to int without loss.
			set => FieldPut("BTWCODE", (int)value);
		}

		/// <summary>
		/// Set the current order on the "CRPOSTID" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_CRPOSTID()
		{
			return SetOrderFast("CRPOSTID");
		}

		/// <summary>
		/// Set the current order on the "KOSTCODE" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_KOSTCODE()
		{
			return SetOrderFast("KOSTCODE");
		}

		/// <summary>
		/// Seek on index "CRPOSTID"
		/// </summary>
		public bool Seek_CRPOSTID(Int64 crpostid, SeekString? kostcode = null)
		{
			// The CRPOSTID order leads with the post id. Leaving kostcode null passes only the
			// post id to the seek.
			SetOrderFast("CRPOSTID");
			return SeekIgnoreNullValues("crpostid", crpostid,
			"kostcode", kostcode);
		}

		/// <summary>
		/// Seek on index "KOSTCODE"
		/// </summary>
		public bool Seek_KOSTCODE(SeekString kostcode, Int64? crpostid = null)
		{
			// This is the reverse key order of the CRPOSTID index, so it can find every post that
			// has a given cost code.
			SetOrderFast("KOSTCODE");
			return SeekIgnoreNullValues("kostcode", kostcode,
			"crpostid", crpostid);
		}
	}
}
