/*
 * Exposes three string fields of a decorated table as properties and offers seeks on two indexes,
 * DEBNR and LICCODE. Each seek first switches the active order to its index.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DEBLIC : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DEBLIC () : base (null) { }
	public DEBLIC(DbTable decorated) : base(decorated) { }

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

	public string LICCODE {
		get {
		return this.FieldGetC("LICCODE");
		}
		set {
			this.FieldPut("LICCODE", value);
		}
	}

	public string OPMERK {
		get {
		return this.FieldGetC("OPMERK");
		}
		set {
			this.FieldPut("OPMERK", value);
		}
	}

	public bool SetOrderFast_DEBNR () {
		return this.SetOrderFast("DEBNR");
	}

	public bool SetOrderFast_LICCODE () {
		return this.SetOrderFast("LICCODE");
	}

	public bool Seek_DEBNR (SeekString debnr, SeekString? liccode = null){
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues("debnr", debnr, "liccode", liccode);
	}

	/// <summary>
	/// Unlike Seek_DEBNR, this takes a single required key part, so every call passes a liccode.
	/// </summary>
	public bool Seek_LICCODE (SeekString liccode){
		this.SetOrderFast("LICCODE");
		return this.SeekIgnoreNullValues("liccode", liccode);
	}

}}
