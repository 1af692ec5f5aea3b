/*
 * Provides a typed view on a decorated table that ties a DebiteurNummer to a KortingsCodesId. It
 * also holds three DateTime fields read through FieldGetTS and a UsedCount. Three indexes are
 * offered: Id, DebiteurKortingsCodesId and KortingsCodesId. Each seek selects its index before
 * searching.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurKortingsCodes : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurKortingsCodes () : base (null) { }
	public DebiteurKortingsCodes(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	public int Id {
		get {
		return this.FieldGetI("Id");
		}
		set {
			this.FieldPut("Id", value);
		}
	}

	public string DebiteurNummer {
		get {
		return this.FieldGetC("DebiteurNummer");
		}
		set {
			this.FieldPut("DebiteurNummer", value);
		}
	}

	public System.DateTime Gebruikt {
		get {
		return this.FieldGetTS("Gebruikt");
		}
		set {
			this.FieldPut("Gebruikt", value);
		}
	}

	public System.DateTime Creatie {
		get {
		return this.FieldGetTS("Creatie");
		}
		set {
			this.FieldPut("Creatie", value);
		}
	}

	public System.DateTime Gewijzigd {
		get {
		return this.FieldGetTS("Gewijzigd");
		}
		set {
			this.FieldPut("Gewijzigd", value);
		}
	}

	public string GewijzigdDoorUserId {
		get {
		return this.FieldGetC("GewijzigdDoorUserId");
		}
		set {
			this.FieldPut("GewijzigdDoorUserId", value);
		}
	}

	public int KortingsCodesId {
		get {
		return this.FieldGetI("KortingsCodesId");
		}
		set {
			this.FieldPut("KortingsCodesId", value);
		}
	}

	public int UsedCount {
		get {
		return this.FieldGetI("UsedCount");
		}
		set {
			this.FieldPut("UsedCount", value);
		}
	}

	public bool SetOrderFast_Id () {
		return this.SetOrderFast("Id");
	}

	/// <summary>
	/// The index name matches no single field. As Seek_DebiteurKortingsCodesId shows, it keys on
	/// DebiteurNummer and then on KortingsCodesId.
	/// </summary>
	public bool SetOrderFast_DebiteurKortingsCodesId () {
		return this.SetOrderFast("DebiteurKortingsCodesId");
	}

	public bool SetOrderFast_KortingsCodesId () {
		return this.SetOrderFast("KortingsCodesId");
	}

	public bool Seek_Id (int id){
		this.SetOrderFast("Id");
		return this.SeekIgnoreNullValues("id", id);
	}

	/// <summary>
	/// kortingscodesid defaults to null, so a caller can give only debiteurnummer. When both are
	/// given, for example a number and 7, both pairs are passed in index order.
	/// </summary>
	public bool Seek_DebiteurKortingsCodesId (SeekString debiteurnummer, int? kortingscodesid = null){
		this.SetOrderFast("DebiteurKortingsCodesId");
		return this.SeekIgnoreNullValues("debiteurnummer", debiteurnummer, "kortingscodesid", kortingscodesid);
	}

	/// <summary>
	/// Here kortingscodesid is a required int, because it is the only part of this index.
	/// </summary>
	public bool Seek_KortingsCodesId (int kortingscodesid){
		this.SetOrderFast("KortingsCodesId");
		return this.SeekIgnoreNullValues("kortingscodesid", kortingscodesid);
	}

}}
