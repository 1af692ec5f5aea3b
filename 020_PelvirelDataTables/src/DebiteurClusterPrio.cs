/*
 * Reads and writes DebNr, ClusterID and PickPrio of a decorated table through typed properties.
 * Seek_DebNr sets the DebNr order and seeks by debnr alone.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurClusterPrio : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurClusterPrio () : base (null) { }
	public DebiteurClusterPrio(DbTable decorated) : base(decorated) { }

	public void SetDecorated (DbTable decorated){
		this.Set(decorated);
	}

	public string DebNr {
		get {
		return this.FieldGetC("DebNr");
		}
		set {
			this.FieldPut("DebNr", value);
		}
	}

	public int ClusterID {
		get {
		return this.FieldGetI("ClusterID");
		}
		set {
			this.FieldPut("ClusterID", value);
		}
	}

	public int PickPrio {
		get {
		return this.FieldGetI("PickPrio");
		}
		set {
			this.FieldPut("PickPrio", value);
		}
	}

	public bool SetOrderFast_DebNr () {
		return this.SetOrderFast("DebNr");
	}

	/// <summary>
	/// The field is named DebNr, but the name passed to the seek is the lowercase debnr, as in the
	/// other Seek_ methods.
	/// </summary>
	public bool Seek_DebNr (SeekString debnr){
		this.SetOrderFast("DebNr");
		return this.SeekIgnoreNullValues("debnr", debnr);
	}

}}
