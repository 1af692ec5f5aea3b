/*
 * Maps the ID, Omschrijving and EMailOnderwerp fields of a decorated table and seeks by ID on the
 * index of that name.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurFactuurExportGroep : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurFactuurExportGroep () : base (null) { }
	public DebiteurFactuurExportGroep(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	/// <summary>
	/// Read as a short through FieldGetSI but written as an int. Every short fits in an int, so the
	/// widening loses nothing.
	/// </summary>
	public short ID {
		get {
		return this.FieldGetSI("ID");
		}
		set {
			this.FieldPut("ID", (int)value);
		}
	}

	public string Omschrijving {
		get {
		return this.FieldGetC("Omschrijving");
		}
		set {
			this.FieldPut("Omschrijving", value);
		}
	}

	public string EMailOnderwerp {
		get {
		return this.FieldGetC("EMailOnderwerp");
		}
		set {
			this.FieldPut("EMailOnderwerp", value);
		}
	}

	public bool SetOrderFast_ID () {
		return this.SetOrderFast("ID");
	}

	public bool Seek_ID (short id){
		this.SetOrderFast("ID");
		return this.SeekIgnoreNullValues("id", id);
	}

}}
