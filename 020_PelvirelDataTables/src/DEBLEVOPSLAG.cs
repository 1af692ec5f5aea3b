/*
 * Maps a decorated table's DEBNR and LEVCOD strings and its OPSLBEDR and OPSLPERC doubles onto
 * typed properties. It seeks on the DEBNR index by debnr, with an optional levcod.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DEBLEVOPSLAG : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DEBLEVOPSLAG () : base (null) { }
	public DEBLEVOPSLAG(DbTable decorated) : base(decorated) { }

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

	public string LEVCOD {
		get {
		return this.FieldGetC("LEVCOD");
		}
		set {
			this.FieldPut("LEVCOD", value);
		}
	}

	public double OPSLBEDR {
		get {
		return this.FieldGetF("OPSLBEDR");
		}
		set {
			this.FieldPut("OPSLBEDR", value);
		}
	}

	public double OPSLPERC {
		get {
		return this.FieldGetF("OPSLPERC");
		}
		set {
			this.FieldPut("OPSLPERC", value);
		}
	}

	public bool SetOrderFast_DEBNR () {
		return this.SetOrderFast("DEBNR");
	}

	/// <summary>
	/// The result of SetOrderFast is ignored, so only the seek outcome is returned. levcod is
	/// passed as null when omitted.
	/// </summary>
	public bool Seek_DEBNR (SeekString debnr, SeekString? levcod = null){
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues("debnr", debnr, "levcod", levcod);
	}

}}
