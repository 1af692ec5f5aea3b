using System;
using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for OVERHEVLOG
	public class OVERHEVLOG : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public OVERHEVLOG() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public OVERHEVLOG(DbTable decorated) : base(decorated) { }		

		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		public DateTime CREATIE { get { return FieldGetTS("CREATIE"); } set { FieldPut("CREATIE", value); } }
		public string BESTCOD { get { return FieldGetC("BESTCOD"); } set { FieldPut("BESTCOD", value); } }
		public string BESTSUB { get { return FieldGetC("BESTSUB"); } set { FieldPut("BESTSUB", value); } }
		/// <summary>
		/// LISTTYPE is the leading column of the LISTBEST index, so it is always required when
		/// seeking there.
		/// </summary>
		public int LISTTYPE { get { return FieldGetI("LISTTYPE"); } set { FieldPut("LISTTYPE", value); } }
		public string USERID { get { return FieldGetC("USERID"); } set { FieldPut("USERID", value); } }
		public long BESTID { get { return FieldGetLI("BESTID"); } set { FieldPut("BESTID", value); } }

		/// <summary>
		/// There is no index on BESTID or USERID, so records can only be positioned by list type or
		/// creation time.
		/// </summary>
		public bool SetOrderFast_LISTBEST() { return SetOrderFast("LISTBEST");}
		public bool SetOrderFast_CREATIE() { return SetOrderFast("CREATIE");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_LISTBEST(int listtype, SeekString? bestcod = null, SeekString? bestsub = null, DateTime? creatie = null) {
			SetOrderFast("LISTBEST");
			// To seek on creatie within LISTBEST, bestcod and bestsub must also be given. A null
			// earlier key ends the key prefix.
			return SeekIgnoreNullValues(new object[] { "listtype", listtype, "bestcod", bestcod, "bestsub", bestsub, "creatie", creatie });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_CREATIE(DateTime creatie) {
			SetOrderFast("CREATIE");
			return SeekIgnoreNullValues(new object[] { "creatie", creatie });
		}

	}
}
