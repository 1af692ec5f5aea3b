/*
 * Typed view of a per-day gate assignment table keyed by a long Id. Each row holds a date, debtor
 * number, gate number, short DoelType, cluster id, a long BronSjabloonId, a manual flag, user and
 * timestamp. Three orders are exposed, primarykey, Datum and Debnr. Each has a seek that switches
 * to it before seeking.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class ClusterGateDockDagIndeling : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public ClusterGateDockDagIndeling() : base(null) {}

	public ClusterGateDockDagIndeling(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public long Id {
		get => FieldGetLI("Id");
		set => FieldPut("Id", value);
	}

	/// <summary>
	/// Datum is read with FieldGetD, while Tijdstip below is read with FieldGetTS.
	/// </summary>
	public DateTime Datum {
		get => FieldGetD("Datum");
		set => FieldPut("Datum", value);
	}

	public string Debnr {
		get => FieldGetC("Debnr");
		set => FieldPut("Debnr", value);
	}

	public int GateNr {
		get => FieldGetI("GateNr");
		set => FieldPut("GateNr", value);
	}

	public short DoelType {
		get => FieldGetSI("DoelType");
		set => FieldPut("DoelType", value);
	}

	public int ClusterId {
		get => FieldGetI("ClusterId");
		set => FieldPut("ClusterId", value);
	}

	public long BronSjabloonId {
		get => FieldGetLI("BronSjabloonId");
		set => FieldPut("BronSjabloonId", value);
	}

	public bool Handmatig {
		get => FieldGetL("Handmatig");
		set => FieldPut("Handmatig", value);
	}

	public string Gebruiker {
		get => FieldGetC("Gebruiker");
		set => FieldPut("Gebruiker", value);
	}

	public DateTime Tijdstip {
		get => FieldGetTS("Tijdstip");
		set => FieldPut("Tijdstip", value);
	}

	public bool SetOrderFast_primarykey()
	{
		return SetOrderFast("primarykey");
	}

	public bool SetOrderFast_Datum()
	{
		return SetOrderFast("Datum");
	}

	public bool SetOrderFast_Debnr()
	{
		return SetOrderFast("Debnr");
	}

    /// <summary>
    /// id is typed object, so the compiler does not check it against the long Id column; it goes
    /// into the key array as given.
    /// </summary>
    public bool Seek_primarykey(object id)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("primarykey");
        return SeekIgnoreNullValues(new object[] { "id", id });
    }
    /// <summary>
    /// The DateTime goes into the key array as passed, time part included; nothing here trims it to
    /// a date.
    /// </summary>
    public bool Seek_Datum(DateTime datum)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("Datum");
        return SeekIgnoreNullValues(new object[] { "datum", datum });
    }
    public bool Seek_Debnr(SeekString debnr)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("Debnr");
        return SeekIgnoreNullValues(new object[] { "debnr", debnr });
    }
}
