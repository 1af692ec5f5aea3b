using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for PARTFEAT
	public class PARTFEAT : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public PARTFEAT() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public PARTFEAT(DbTable decorated) : base(decorated) { }		

		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		public long PARTIJNR { get { return FieldGetLI("PARTIJNR"); } set { FieldPut("PARTIJNR", value); } }
		/// <summary>
		/// FEATCODE is an Int16 and is not part of the index, so a seek on PARTIJNR lands on the
		/// first feature of that batch.
		/// </summary>
		public short FEATCODE { get { return FieldGetSI("FEATCODE"); } set { FieldPut("FEATCODE", value); } }

		public bool SetOrderFast_PARTIJNR() { return SetOrderFast("PARTIJNR");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_PARTIJNR(long partijnr) {
			SetOrderFast("PARTIJNR");
			// The seek uses only partijnr. Any further feature rows for the same batch have to be
			// reached by moving from the found record.
			return SeekIgnoreNullValues(new object[] { "partijnr", partijnr });
		}

	}
}
