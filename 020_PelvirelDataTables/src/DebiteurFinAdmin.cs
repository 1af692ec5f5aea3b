/*
 * Exposes the Id, DebNr, FinAdminId, BtwOk and FinancieleBtwCode fields of a decorated table. It
 * seeks either on the primarykey index or on DEBNR.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurFinAdmin : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurFinAdmin () : base (null) { }
	public DebiteurFinAdmin(DbTable decorated) : base(decorated) { }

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

	public string FinAdminId {
		get {
		return this.FieldGetC("FinAdminId");
		}
		set {
			this.FieldPut("FinAdminId", value);
		}
	}

	public bool BtwOk {
		get {
		return this.FieldGetL("BtwOk");
		}
		set {
			this.FieldPut("BtwOk", value);
		}
	}

	public string FinancieleBtwCode {
		get {
		return this.FieldGetC("FinancieleBtwCode");
		}
		set {
			this.FieldPut("FinancieleBtwCode", value);
		}
	}

	public bool SetOrderFast_primarykey () {
		return this.SetOrderFast("primarykey");
	}

	public bool SetOrderFast_DEBNR () {
		return this.SetOrderFast("DEBNR");
	}

	/// <summary>
	/// id is typed as object, so any value, including null, reaches SeekIgnoreNullValues under the
	/// name id. The Id property itself is a long.
	/// </summary>
	public bool Seek_primarykey (object id){
		this.SetOrderFast("primarykey");
		return this.SeekIgnoreNullValues("id", id);
	}

	/// <summary>
	/// The index is named DEBNR while the field is DebNr, and the seek passes debnr.
	/// </summary>
	public bool Seek_DEBNR (SeekString debnr){
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues("debnr", debnr);
	}

}}
