/*
 * Pairs the Debnr string with the ContactPersoonId long on a decorated table and seeks in either
 * direction. Seek_Debiteur searches by debnr on the Debiteur index, and Seek_ContactPersoon
 * searches by id on the ContactPersoon index.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurContactPersoon : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurContactPersoon () : base (null) { }
	public DebiteurContactPersoon(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	public string Debnr {
		get {
		return this.FieldGetC("Debnr");
		}
		set {
			this.FieldPut("Debnr", value);
		}
	}

	public bool VastContactPersoon {
		get {
		return this.FieldGetL("VastContactPersoon");
		}
		set {
			this.FieldPut("VastContactPersoon", value);
		}
	}

	/// <summary>
	/// Written as double, so ids are exact only up to 2^53.
	/// </summary>
	public long ContactPersoonId {
		get {
		return this.FieldGetLI("ContactPersoonId");
		}
		set {
			this.FieldPut("ContactPersoonId", (double)value);
		}
	}

	public bool SetOrderFast_Debiteur () {
		return this.SetOrderFast("Debiteur");
	}

	public bool SetOrderFast_ContactPersoon () {
		return this.SetOrderFast("ContactPersoon");
	}

	public bool Seek_Debiteur (SeekString debnr){
		this.SetOrderFast("Debiteur");
		return this.SeekIgnoreNullValues("debnr", debnr);
	}

	/// <summary>
	/// contactpersoonid is a non-nullable long, so a value is always passed.
	/// </summary>
	public bool Seek_ContactPersoon (long contactpersoonid){
		this.SetOrderFast("ContactPersoon");
		return this.SeekIgnoreNullValues("contactpersoonid", contactpersoonid);
	}

}}
