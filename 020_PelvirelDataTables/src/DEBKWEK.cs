/*
 * Gives typed access to a decorated table's string and bool fields and provides three indexed
 * seeks. Each Seek_ method selects the index it is named after through SetOrderFast. It then
 * passes its arguments as name/value pairs to SeekIgnoreNullValues, in that index's key order.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DEBKWEK : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DEBKWEK () : base (null) { }
	public DEBKWEK(DbTable decorated) : base(decorated) { }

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

	public string VEILCOD {
		get {
		return this.FieldGetC("VEILCOD");
		}
		set {
			this.FieldPut("VEILCOD", value);
		}
	}

	public string KWEKCOD {
		get {
		return this.FieldGetC("KWEKCOD");
		}
		set {
			this.FieldPut("KWEKCOD", value);
		}
	}

	public bool WSNOSHOW {
		get {
		return this.FieldGetL("WSNOSHOW");
		}
		set {
			this.FieldPut("WSNOSHOW", value);
		}
	}

	public string EXKWEKCOD {
		get {
		return this.FieldGetC("EXKWEKCOD");
		}
		set {
			this.FieldPut("EXKWEKCOD", value);
		}
	}

	public string KWEKEAN {
		get {
		return this.FieldGetC("KWEKEAN");
		}
		set {
			this.FieldPut("KWEKEAN", value);
		}
	}

	public bool SetOrderFast_DEBVEILKW () {
		return this.SetOrderFast("DEBVEILKW");
	}

	public bool SetOrderFast_DEBKWEKEAN () {
		return this.SetOrderFast("DEBKWEKEAN");
	}

	public bool SetOrderFast_VEILKWEKDB () {
		return this.SetOrderFast("VEILKWEKDB");
	}

	/// <summary>
	/// The optional parts default to null, and the key order is debnr, veilcod, kwekcod.
	/// </summary>
	public bool Seek_DEBVEILKW (SeekString debnr, SeekString? veilcod = null, SeekString? kwekcod = null){
		this.SetOrderFast("DEBVEILKW");
		return this.SeekIgnoreNullValues("debnr", debnr, "veilcod", veilcod, "kwekcod", kwekcod);
	}

	public bool Seek_DEBKWEKEAN (SeekString debnr, SeekString? kwekean = null){
		this.SetOrderFast("DEBKWEKEAN");
		return this.SeekIgnoreNullValues("debnr", debnr, "kwekean", kwekean);
	}

	/// <summary>
	/// Uses the same three fields as DEBVEILKW but leads with veilcod, so a seek can start from
	/// veilcod alone. For example, Seek_VEILKWEKDB(veilcod) leaves kwekcod and debnr null.
	/// </summary>
	public bool Seek_VEILKWEKDB (SeekString veilcod, SeekString? kwekcod = null, SeekString? debnr = null){
		this.SetOrderFast("VEILKWEKDB");
		return this.SeekIgnoreNullValues("veilcod", veilcod, "kwekcod", kwekcod, "debnr", debnr);
	}

}}
