/*
 * Wraps a decorated table and exposes its record fields as typed properties. Each getter reads the
 * named field with a type-specific reader: FieldGetC for strings, FieldGetI for ints and FieldGetL
 * for bools. Each setter hands the value to FieldPut under the same name. Each Seek_ method first
 * switches the active order to the index it is named after, as the matching SetOrderFast_ method
 * does, and then passes name/value pairs for that index's key parts to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DEBIVERZ : DecoratedDbTable, IStronglyTypedDbTable 
{
	/// <summary>
	/// Passes null as the decorated table, so an instance built this way gets its table later
	/// through SetDecorated.
	/// </summary>
	public DEBIVERZ () : base (null) { }
	public DEBIVERZ(DbTable decorated) : base(decorated) { }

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

	public string FROMDEB {
		get {
		return this.FieldGetC("FROMDEB");
		}
		set {
			this.FieldPut("FROMDEB", value);
		}
	}

	public int CHRONO {
		get {
		return this.FieldGetI("CHRONO");
		}
		set {
			this.FieldPut("CHRONO", value);
		}
	}

	public bool READONLY {
		get {
		return this.FieldGetL("READONLY");
		}
		set {
			this.FieldPut("READONLY", value);
		}
	}

	public string ALIAS {
		get {
		return this.FieldGetC("ALIAS");
		}
		set {
			this.FieldPut("ALIAS", value);
		}
	}

	public bool NOFCTWEB {
		get {
		return this.FieldGetL("NOFCTWEB");
		}
		set {
			this.FieldPut("NOFCTWEB", value);
		}
	}

	public bool ORDBEVES {
		get {
		return this.FieldGetL("ORDBEVES");
		}
		set {
			this.FieldPut("ORDBEVES", value);
		}
	}

	public bool VerbergInKoopscherm {
		get {
		return this.FieldGetL("VerbergInKoopscherm");
		}
		set {
			this.FieldPut("VerbergInKoopscherm", value);
		}
	}

	public bool VerbergInAccountArea {
		get {
		return this.FieldGetL("VerbergInAccountArea");
		}
		set {
			this.FieldPut("VerbergInAccountArea", value);
		}
	}

	public bool SetOrderFast_DEBNR () {
		return this.SetOrderFast("DEBNR");
	}

	public bool SetOrderFast_FROMDEB () {
		return this.SetOrderFast("FROMDEB");
	}

	public bool SetOrderFast_DEBNRCHRO () {
		return this.SetOrderFast("DEBNRCHRO");
	}

	/// <summary>
	/// The return value of SetOrderFast is discarded, so the result comes only from the seek.
	/// fromdeb defaults to null, so callers can give just debnr.
	/// </summary>
	public bool Seek_DEBNR (SeekString debnr, SeekString? fromdeb = null){
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues("debnr", debnr, "fromdeb", fromdeb);
	}

	public bool Seek_FROMDEB (SeekString fromdeb){
		this.SetOrderFast("FROMDEB");
		return this.SeekIgnoreNullValues("fromdeb", fromdeb);
	}

	/// <summary>
	/// Key parts are passed in the order debnr, chrono, fromdeb. chrono is a nullable int, so it
	/// can be omitted like fromdeb.
	/// </summary>
	public bool Seek_DEBNRCHRO (SeekString debnr, int? chrono = null, SeekString? fromdeb = null){
		this.SetOrderFast("DEBNRCHRO");
		return this.SeekIgnoreNullValues("debnr", debnr, "chrono", chrono, "fromdeb", fromdeb);
	}

}}
