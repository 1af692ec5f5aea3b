/*
 * Gives typed access to a decorated table's DebNr string, its DagNr, ClusterID and PickPrio ints
 * and two TimeSpan fields. It offers a single seek on the DebNr index.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
public class DebiteurClusterPrioPerDag : DecoratedDbTable, IStronglyTypedDbTable 
{
	public DebiteurClusterPrioPerDag () : base (null) { }
	public DebiteurClusterPrioPerDag(DbTable decorated) : base(decorated) { }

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

	public int DagNr {
		get {
		return this.FieldGetI("DagNr");
		}
		set {
			this.FieldPut("DagNr", value);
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

	/// <summary>
	/// TimeSpan values are read through FieldGetT and written through the FieldPut overload that
	/// accepts a TimeSpan.
	/// </summary>
	public System.TimeSpan OpenTijd1 {
		get {
		return this.FieldGetT("OpenTijd1");
		}
		set {
			this.FieldPut("OpenTijd1", value);
		}
	}

	public System.TimeSpan DichtTijd1 {
		get {
		return this.FieldGetT("DichtTijd1");
		}
		set {
			this.FieldPut("DichtTijd1", value);
		}
	}

	public bool SetOrderFast_DebNr () {
		return this.SetOrderFast("DebNr");
	}

	/// <summary>
	/// The seek key is debnr only, and DagNr is not passed.
	/// </summary>
	public bool Seek_DebNr (SeekString debnr){
		this.SetOrderFast("DebNr");
		return this.SeekIgnoreNullValues("debnr", debnr);
	}

}}
