using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one container status row, keyed by a short id.
	/// </summary>
	public class CONTSTAT : DecoratedDbTable, IStronglyTypedDbTable
	{
		public CONTSTAT() : base() {}
		public CONTSTAT(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public short CSID 
		{ 
			get => FieldGetSI("CSID"); 
			// The short widens to int, so every short value is kept exactly.
			set => FieldPut("CSID", (int)value);
		}
		public string? STATUS 
		{ 
			get => FieldGetC("STATUS"); 
			set => FieldPut("STATUS", value);
		}

		/// <summary>
		/// Set the current order on the "CSID" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_CSID()
		{
			return SetOrderFast("CSID");
		}

		/// <summary>
		/// Seek on index "CSID"
		/// </summary>
		public bool Seek_CSID(short csid)
		{
			// Sets the CSID order before seeking, and that order stays active.
			SetOrderFast("CSID");
			return SeekIgnoreNullValues("csid", csid);
		}
	}
}
