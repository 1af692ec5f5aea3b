/*
 * Exposes DEBNR and the memo field NFCPickorderPrintTypes of a decorated table, with a seek by
 * debnr on the DEBNR index.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurPickorder : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurPickorder () : base (null) { }
	public DebiteurPickorder(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	public string DEBNR {
		get {
		return this.FieldGetC("DEBNR");
		}
		set {
			this.FieldPut("DEBNR", value);
		}
	}

	/// <summary>
	/// Read with FieldGetMemo and written with the same string FieldPut used for DEBNR.
	/// </summary>
	public string NFCPickorderPrintTypes {
		get {
		return this.FieldGetMemo("NFCPickorderPrintTypes");
		}
		set {
			this.FieldPut("NFCPickorderPrintTypes", value);
		}
	}

	public bool SetOrderFast_DEBNR () {
		return this.SetOrderFast("DEBNR");
	}

	public bool Seek_DEBNR (SeekString debnr){
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues("debnr", debnr);
	}

}}
