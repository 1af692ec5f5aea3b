/*
 * Exposes the Id, DebNr, layout, print-type, path and file fields of a decorated table as typed
 * properties. It seeks either by Id or by DebNr after switching to the index of that name. Long
 * fields are read through FieldGetLI and written back as double, and Path is read as a memo.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurExtraLayout : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurExtraLayout () : base (null) { }
	public DebiteurExtraLayout(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	public long Id {
		get {
		return this.FieldGetLI("Id");
		}
		set {
			this.FieldPut("Id", (double)value);
		}
	}

	public string DebNr {
		get {
		return this.FieldGetC("DebNr");
		}
		set {
			this.FieldPut("DebNr", value);
		}
	}

	public string PrintReportLayoutCode {
		get {
		return this.FieldGetC("PrintReportLayoutCode");
		}
		set {
			this.FieldPut("PrintReportLayoutCode", value);
		}
	}

	public int DetailPrintType {
		get {
		return this.FieldGetI("DetailPrintType");
		}
		set {
			this.FieldPut("DetailPrintType", value);
		}
	}

	public int Printwijze {
		get {
		return this.FieldGetI("Printwijze");
		}
		set {
			this.FieldPut("Printwijze", value);
		}
	}

	public string Path {
		get {
		return this.FieldGetMemo("Path");
		}
		set {
			this.FieldPut("Path", value);
		}
	}

	public string FileName {
		get {
		return this.FieldGetC("FileName");
		}
		set {
			this.FieldPut("FileName", value);
		}
	}

	/// <summary>
	/// Like Id, FileCounter is widened to double on write. A counter of 9,007,199,254,740,993 would
	/// be stored as 9,007,199,254,740,992, the nearest double.
	/// </summary>
	public long FileCounter {
		get {
		return this.FieldGetLI("FileCounter");
		}
		set {
			this.FieldPut("FileCounter", (double)value);
		}
	}

	public bool SetOrderFast_Id () {
		return this.SetOrderFast("Id");
	}

	public bool SetOrderFast_DebNr () {
		return this.SetOrderFast("DebNr");
	}

	public bool Seek_Id (long id){
		this.SetOrderFast("Id");
		return this.SeekIgnoreNullValues("id", id);
	}

	public bool Seek_DebNr (SeekString debnr){
		this.SetOrderFast("DebNr");
		return this.SeekIgnoreNullValues("debnr", debnr);
	}

}}
