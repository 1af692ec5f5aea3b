/*
 * Exposes the fields of a decorated table as typed properties and offers one seek on the DEBNR
 * index, by debnr with an optional kenid.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DEBKEN : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DEBKEN () : base (null) { }
	public DEBKEN(DbTable decorated) : base(decorated) { }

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

	public int KENID {
		get {
		return this.FieldGetI("KENID");
		}
		set {
			this.FieldPut("KENID", value);
		}
	}

	/// <summary>
	/// Read through FieldGetMemo rather than FieldGetC, unlike DEBNR.
	/// </summary>
	public string WAARDE {
		get {
		return this.FieldGetMemo("WAARDE");
		}
		set {
			this.FieldPut("WAARDE", value);
		}
	}

	/// <summary>
	/// The setter widens the long to double before FieldPut, so values are exact only up to 2^53
	/// (9,007,199,254,740,992) in magnitude. For example, 9,007,199,254,740,993 becomes
	/// 9,007,199,254,740,992.
	/// </summary>
	public long WAARDEINT {
		get {
		return this.FieldGetLI("WAARDEINT");
		}
		set {
			this.FieldPut("WAARDEINT", (double)value);
		}
	}

	public bool SetOrderFast_DEBNR () {
		return this.SetOrderFast("DEBNR");
	}

	public bool Seek_DEBNR (SeekString debnr, int? kenid = null){
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues("debnr", debnr, "kenid", kenid);
	}

}}
