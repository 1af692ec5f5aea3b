/*
 * Maps the ID, DebNr and LeverancierEancode fields of a decorated table. It seeks either by ID or
 * by LeverancierEancode, each after switching to the index of that name.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurLeverancierEancode : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurLeverancierEancode () : base (null) { }
	public DebiteurLeverancierEancode(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	/// <summary>
	/// Written as double, so IDs beyond 2^53 cannot be stored exactly.
	/// </summary>
	public long ID {
		get {
		return this.FieldGetLI("ID");
		}
		set {
			this.FieldPut("ID", (double)value);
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

	public string LeverancierEancode {
		get {
		return this.FieldGetC("LeverancierEancode");
		}
		set {
			this.FieldPut("LeverancierEancode", value);
		}
	}

	public bool SetOrderFast_ID () {
		return this.SetOrderFast("ID");
	}

	public bool SetOrderFast_LeverancierEancode () {
		return this.SetOrderFast("LeverancierEancode");
	}

	public bool Seek_ID (long id){
		this.SetOrderFast("ID");
		return this.SeekIgnoreNullValues("id", id);
	}

	/// <summary>
	/// Only leveranciereancode is passed to the seek, and DebNr is not part of it.
	/// </summary>
	public bool Seek_LeverancierEancode (SeekString leveranciereancode){
		this.SetOrderFast("LeverancierEancode");
		return this.SeekIgnoreNullValues("leveranciereancode", leveranciereancode);
	}

}}
