/*
 * Typed view of a destination table keyed by a long Id. Each row holds a debtor number, order
 * number, gate number, queue position, score, flags, a colli count, a debtor group code and a
 * cluster id. Two orders are exposed, Debnr and GateNr. Each has a seek that first switches to its
 * order and then seeks with one name and value pair.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class ClusterGateDestination : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public ClusterGateDestination() : base(null) {}

	public ClusterGateDestination(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public long Id {
		get => FieldGetLI("Id");
		set => FieldPut("Id", value);
	}

	public string Debnr {
		get => FieldGetC("Debnr");
		set => FieldPut("Debnr", value);
	}

	/// <summary>
	/// Opmerking is read with FieldGetMemo, unlike the other text columns, which use FieldGetC.
	/// </summary>
	public string Opmerking {
		get => FieldGetMemo("Opmerking");
		set => FieldPut("Opmerking", value);
	}

	public string Ordernummer {
		get => FieldGetC("Ordernummer");
		set => FieldPut("Ordernummer", value);
	}

	public int GateNr {
		get => FieldGetI("GateNr");
		set => FieldPut("GateNr", value);
	}

	public DateTime Modified {
		get => FieldGetTS("Modified");
		set => FieldPut("Modified", value);
	}

	public int QueuePosition {
		get => FieldGetI("QueuePosition");
		set => FieldPut("QueuePosition", value);
	}

	/// <summary>
	/// Score is the only double column here, read with FieldGetF.
	/// </summary>
	public double Score {
		get => FieldGetF("Score");
		set => FieldPut("Score", value);
	}

	/// <summary>
	/// ScoreHandmatigGewijzigd and IndelingHandmatigGewijzigd are separate bool columns. Setting
	/// one through FieldPut leaves the other untouched in this class.
	/// </summary>
	public bool ScoreHandmatigGewijzigd {
		get => FieldGetL("ScoreHandmatigGewijzigd");
		set => FieldPut("ScoreHandmatigGewijzigd", value);
	}

	public bool IndelingHandmatigGewijzigd {
		get => FieldGetL("IndelingHandmatigGewijzigd");
		set => FieldPut("IndelingHandmatigGewijzigd", value);
	}

	public int Kolli {
		get => FieldGetI("Kolli");
		set => FieldPut("Kolli", value);
	}

	public int DebiteurGroepCode {
		get => FieldGetI("DebiteurGroepCode");
		set => FieldPut("DebiteurGroepCode", value);
	}

	public int ClusterId {
		get => FieldGetI("ClusterId");
		set => FieldPut("ClusterId", value);
	}

	public bool SetOrderFast_Debnr()
	{
		return SetOrderFast("Debnr");
	}

	public bool SetOrderFast_GateNr()
	{
		return SetOrderFast("GateNr");
	}

    /// <summary>
    /// Switches to the Debnr order; the SeekString key is boxed into the array unchanged.
    /// </summary>
    public bool Seek_Debnr(SeekString debnr)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("Debnr");
        return SeekIgnoreNullValues(new object[] { "debnr", debnr });
    }
    /// <summary>
    /// After this call the GateNr order stays active, replacing any order set before.
    /// </summary>
    public bool Seek_GateNr(int gatenr)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("GateNr");
        return SeekIgnoreNullValues(new object[] { "gatenr", gatenr });
    }
}
