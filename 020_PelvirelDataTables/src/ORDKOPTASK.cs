using System;
using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for ORDKOPTASK
	public class ORDKOPTASK : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public ORDKOPTASK() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public ORDKOPTASK(DbTable decorated) : base(decorated) { }		

		/// <summary>
		/// The new modifier hides the base SetDecorated, so a call through a base-typed reference
		/// does not reach this method.
		/// </summary>
		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } }
		public string ORDNR { get { return FieldGetC("ORDNR"); } set { FieldPut("ORDNR", value); } }
		/// <summary>
		/// TASKID is a short read through FieldGetSI, so values outside the Int16 range cannot be
		/// held.
		/// </summary>
		public short TASKID { get { return FieldGetSI("TASKID"); } set { FieldPut("TASKID", value); } }
		public string USER { get { return FieldGetC("USER"); } set { FieldPut("USER", value); } }
		public DateTime FINISHED { get { return FieldGetTS("FINISHED"); } set { FieldPut("FINISHED", value); } }
		public bool Done { get { return FieldGetL("Done"); } set { FieldPut("Done", value); } }
		public string NOTITIE { get { return FieldGetC("NOTITIE"); } set { FieldPut("NOTITIE", value); } }

		public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null) {
			SetOrderFast("DEBNR");
			// A null ordnr seeks on debnr alone, giving the first task of that debtor under the
			// DEBNR index order.
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr });
		}

	}
}
