/*
 * Exposes the Debnr, Punten, LevelId, XPPunten, Creatie and KostenKorting fields of a decorated
 * table as typed properties. It offers a single seek on the Debnr index.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurLevel : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurLevel () : base (null) { }
	public DebiteurLevel(DbTable decorated) : base(decorated) { }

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

	public double Punten {
		get {
		return this.FieldGetF("Punten");
		}
		set {
			this.FieldPut("Punten", value);
		}
	}

	public int LevelId {
		get {
		return this.FieldGetI("LevelId");
		}
		set {
			this.FieldPut("LevelId", value);
		}
	}

	public int XPPunten {
		get {
		return this.FieldGetI("XPPunten");
		}
		set {
			this.FieldPut("XPPunten", value);
		}
	}

	/// <summary>
	/// Read as a timestamp through FieldGetTS. It is also the second key part passed by Seek_Debnr.
	/// </summary>
	public System.DateTime Creatie {
		get {
		return this.FieldGetTS("Creatie");
		}
		set {
			this.FieldPut("Creatie", value);
		}
	}

	public double KostenKorting {
		get {
		return this.FieldGetF("KostenKorting");
		}
		set {
			this.FieldPut("KostenKorting", value);
		}
	}

	public bool SetOrderFast_Debnr () {
		return this.SetOrderFast("Debnr");
	}

	/// <summary>
	/// creatie is a nullable DateTime that defaults to null, so a seek can give debnr alone or
	/// debnr together with a Creatie value.
	/// </summary>
	public bool Seek_Debnr (SeekString debnr, System.DateTime? creatie = null){
		this.SetOrderFast("Debnr");
		return this.SeekIgnoreNullValues("debnr", debnr, "creatie", creatie);
	}

}}
