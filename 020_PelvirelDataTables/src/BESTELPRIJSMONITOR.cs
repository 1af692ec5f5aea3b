/*
 * Exposes a price monitoring row as typed properties over a wrapped Pelvirel.DbTable: base and
 * calculated prices plus achieved and configured margins. Each Seek method selects its index by
 * name with SetOrderFast before calling SeekIgnoreNullValues, and returns only the seek's result.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class BESTELPRIJSMONITOR : DecoratedDbTable, IStronglyTypedDbTable
{
    public BESTELPRIJSMONITOR() : base(decorated: null)
    {
    }
    public BESTELPRIJSMONITOR(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

	public Int64 BESTELPARTIJNUMMER { get => FieldGetLI("BESTELPARTIJNUMMER"); set => FieldPut("BESTELPARTIJNUMMER", value); }
	public string DEBITEURNUMMER { get => FieldGetC("DEBITEURNUMMER"); set => FieldPut("DEBITEURNUMMER", value); }
	public double BASISPRIJS { get => FieldGetF("BASISPRIJS"); set => FieldPut("BASISPRIJS", value); }
	public double BEREKENDEPRIJS { get => FieldGetF("BEREKENDEPRIJS"); set => FieldPut("BEREKENDEPRIJS", value); }
	/// <summary>
	/// TYPE and the two margin columns are stored and returned as given; no value is computed in
	/// this class.
	/// </summary>
	public Int16 TYPE { get => FieldGetSI("TYPE"); set => FieldPut("TYPE", value); }
	public double MARGEBEHAALD { get => FieldGetF("MARGEBEHAALD"); set => FieldPut("MARGEBEHAALD", value); }
	public double MARGEINGESTELD { get => FieldGetF("MARGEINGESTELD"); set => FieldPut("MARGEINGESTELD", value); }
	public DateTime CREATED { get => FieldGetTS("CREATED"); set => FieldPut("CREATED", value); }

	public bool SetOrderFast_BESTELPARTIJNUMMER() => SetOrderFast("BESTELPARTIJNUMMER");
	public bool SetOrderFast_CREATED() => SetOrderFast("CREATED");

    /// <summary>
    /// Seeks on BESTELPARTIJNUMMER with an optional debtor number that defaults to null.
    /// </summary>
    public bool Seek_BESTELPARTIJNUMMER(Int64 bestelpartijnummer, SeekString? debiteurnummer = null)
    {
        SetOrderFast("BESTELPARTIJNUMMER");
        return SeekIgnoreNullValues(
            "bestelpartijnummer", bestelpartijnummer,
            "debiteurnummer", debiteurnummer
        );
    }
    /// <summary>
    /// Seeks the CREATED index with one timestamp value; CREATED itself is read with FieldGetTS.
    /// </summary>
    public bool Seek_CREATED(DateTime created)
    {
        SetOrderFast("CREATED");
        return SeekIgnoreNullValues(
            "created", created
        );
    }
}
