/*
 * Gives typed access to a change log kept per order lot and debtor, over a wrapped
 * Pelvirel.DbTable. The two seek methods pass the same pair of key values in opposite order on
 * their own indexes, so a search can start from either the lot number or the debtor number.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class BestelDebiteurLog : DecoratedDbTable, IStronglyTypedDbTable
{
    public BestelDebiteurLog() : base(decorated: null)
    {
    }
    public BestelDebiteurLog(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    /// <summary>
    /// Foreign key to BESTELDEBITEUR.partijnr
    /// </summary>
	public Int64 BestelPartijNr { get => FieldGetLI("BestelPartijNr"); set => FieldPut("BestelPartijNr", value); }
    /// <summary>
    /// Foreign key to BESTELDEBITEUR.debnr
    /// </summary>
	public string DebNr { get => FieldGetC("DebNr"); set => FieldPut("DebNr", value); }
	/// <summary>
	/// Read with FieldGetTS like the other timestamp columns in these tables.
	/// </summary>
	public DateTime Timestamp { get => FieldGetTS("Timestamp"); set => FieldPut("Timestamp", value); }
    /// <summary>
    /// 0: NEW, 1: EDIT, 2: DELETE
    /// </summary>
	public Int16 EventType { get => FieldGetSI("EventType"); set => FieldPut("EventType", value); }
    /// <summary>
    /// USERS.ID of the user who made the change
    /// </summary>
	public string UserId { get => FieldGetC("UserId"); set => FieldPut("UserId", value); }
    /// <summary>
    /// JSON-serialized detailed changes
    /// </summary>
	public string Payload { get => FieldGetC("Payload"); set => FieldPut("Payload", value); }

	public bool SetOrderFast_BestelPartijNr() => SetOrderFast("BestelPartijNr");
	public bool SetOrderFast_DebNr() => SetOrderFast("DebNr");

    /// <summary>
    /// Selects the BestelPartijNr index and seeks on the lot number, with debnr optional and null
    /// by default.
    /// </summary>
    public bool Seek_BestelPartijNr(Int64 bestelpartijnr, SeekString? debnr = null)
    {
        SetOrderFast("BestelPartijNr");
        return SeekIgnoreNullValues(
            "bestelpartijnr", bestelpartijnr,
            "debnr", debnr
        );
    }
    /// <summary>
    /// Mirrors Seek_BestelPartijNr: debnr leads and the lot number is the optional second part.
    /// </summary>
    public bool Seek_DebNr(SeekString debnr, Int64? bestelpartijnr = null)
    {
        SetOrderFast("DebNr");
        return SeekIgnoreNullValues(
            "debnr", debnr,
            "bestelpartijnr", bestelpartijnr
        );
    }
}
