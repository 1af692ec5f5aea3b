/*
 * Maps the WebshopId, DebNr and Access fields of a decorated table and seeks on the SHOPIDDEBNR
 * index, which leads with webshopid.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurWebshop : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurWebshop () : base (null) { }
	public DebiteurWebshop(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	public long WebshopId {
		get {
		return this.FieldGetLI("WebshopId");
		}
		set {
			this.FieldPut("WebshopId", (double)value);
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

	public bool Access {
		get {
		return this.FieldGetL("Access");
		}
		set {
			this.FieldPut("Access", value);
		}
	}

	public bool SetOrderFast_SHOPIDDEBNR () {
		return this.SetOrderFast("SHOPIDDEBNR");
	}

	/// <summary>
	/// webshopid is a required long and debnr an optional second part. For example,
	/// Seek_SHOPIDDEBNR(5) passes webshopid 5 with a null debnr.
	/// </summary>
	public bool Seek_SHOPIDDEBNR (long webshopid, SeekString? debnr = null){
		this.SetOrderFast("SHOPIDDEBNR");
		return this.SeekIgnoreNullValues("webshopid", webshopid, "debnr", debnr);
	}

}}
