/*
 * Maps the columns of a per-debtor order table onto typed properties over a wrapped
 * Pelvirel.DbTable, and offers seeks on four named indexes. A table is attached either through the
 * constructor or later through SetDecorated, and every property then reads or writes the current
 * row's field by its column name. Each Seek method first selects its index with SetOrderFast and
 * then passes alternating name and value pairs to SeekIgnoreNullValues, so the index is set before
 * the seek.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class BESTELDEBITEUR : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with no table attached; SetDecorated supplies one later through the base Set.
    /// </summary>
    public BESTELDEBITEUR() : base(decorated: null)
    {
    }
    public BESTELDEBITEUR(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

	/// <summary>
	/// The getter matches the property type, here FieldGetLI for Int64, while FieldPut is called
	/// with every property type under the same column name.
	/// </summary>
	public Int64 PARTIJNR { get => FieldGetLI("PARTIJNR"); set => FieldPut("PARTIJNR", value); }
	public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
	public bool ZICHTBAAR { get => FieldGetL("ZICHTBAAR"); set => FieldPut("ZICHTBAAR", value); }
	public Int32 OUDDAGEN { get => FieldGetI("OUDDAGEN"); set => FieldPut("OUDDAGEN", value); }
	public Int32 MAXAFNAME { get => FieldGetI("MAXAFNAME"); set => FieldPut("MAXAFNAME", value); }
	/// <summary>
	/// FAVORITE is read with FieldGetTS, the reader these tables use for timestamp columns, not
	/// FieldGetD.
	/// </summary>
	public DateTime FAVORITE { get => FieldGetTS("FAVORITE"); set => FieldPut("FAVORITE", value); }
	public bool SUBVISIBLE { get => FieldGetL("SUBVISIBLE"); set => FieldPut("SUBVISIBLE", value); }
	public string AFBESTMARK { get => FieldGetC("AFBESTMARK"); set => FieldPut("AFBESTMARK", value); }
	public Int32 VE { get => FieldGetI("VE"); set => FieldPut("VE", value); }
	public double PRIJS { get => FieldGetF("PRIJS"); set => FieldPut("PRIJS", value); }
	public bool ZELFVERD { get => FieldGetL("ZELFVERD"); set => FieldPut("ZELFVERD", value); }
	public string ARTTXTHASH { get => FieldGetC("ARTTXTHASH"); set => FieldPut("ARTTXTHASH", value); }
	public string ARTNR { get => FieldGetC("ARTNR"); set => FieldPut("ARTNR", value); }
	public double OPSLPERC { get => FieldGetF("OPSLPERC"); set => FieldPut("OPSLPERC", value); }
	public double OPSLBEDR { get => FieldGetF("OPSLBEDR"); set => FieldPut("OPSLBEDR", value); }
	public double PRIJS2 { get => FieldGetF("PRIJS2"); set => FieldPut("PRIJS2", value); }
	public double PRIJS3 { get => FieldGetF("PRIJS3"); set => FieldPut("PRIJS3", value); }
	public Int32 AANTAL2 { get => FieldGetI("AANTAL2"); set => FieldPut("AANTAL2", value); }
	public Int32 AANTAL3 { get => FieldGetI("AANTAL3"); set => FieldPut("AANTAL3", value); }
	public Int32 KENMERK { get => FieldGetI("KENMERK"); set => FieldPut("KENMERK", value); }
	public double KOSTPROPSL { get => FieldGetF("KOSTPROPSL"); set => FieldPut("KOSTPROPSL", value); }
	public Int64 ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }
	public Int32 HandlingGroepNr { get => FieldGetI("HandlingGroepNr"); set => FieldPut("HandlingGroepNr", value); }
	public string LabelDescription { get => FieldGetC("LabelDescription"); set => FieldPut("LabelDescription", value); }
	public Int32 BarcodeFrom { get => FieldGetI("BarcodeFrom"); set => FieldPut("BarcodeFrom", value); }
	public string AFBARCODE { get => FieldGetC("AFBARCODE"); set => FieldPut("AFBARCODE", value); }
	public string OwnCode { get => FieldGetC("OwnCode"); set => FieldPut("OwnCode", value); }
	public double RETPRIJS { get => FieldGetF("RETPRIJS"); set => FieldPut("RETPRIJS", value); }
	public double EindPrijs { get => FieldGetF("EindPrijs"); set => FieldPut("EindPrijs", value); }

	public bool SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");
	public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");
	public bool SetOrderFast_ARTTXTHASH() => SetOrderFast("ARTTXTHASH");
	public bool SetOrderFast_ID() => SetOrderFast("ID");

    /// <summary>
    /// Seeks on the PARTIJNR index with partijnr first and an optional debnr that defaults to null.
    /// </summary>
    public bool Seek_PARTIJNR(Int64 partijnr, SeekString? debnr = null)
    {
        SetOrderFast("PARTIJNR");
        return SeekIgnoreNullValues(
            "partijnr", partijnr,
            "debnr", debnr
        );
    }
    /// <summary>
    /// Takes the same two key values as Seek_PARTIJNR in reverse order, on the DEBNR index, so a
    /// caller can lead with either value.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, Int64? partijnr = null)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues(
            "debnr", debnr,
            "partijnr", partijnr
        );
    }
    /// <summary>
    /// Selects the ARTTXTHASH index and passes three pairs; artnr and debnr both default to null.
    /// </summary>
    public bool Seek_ARTTXTHASH(SeekString arttxthash, SeekString? artnr = null, SeekString? debnr = null)
    {
        SetOrderFast("ARTTXTHASH");
        return SeekIgnoreNullValues(
            "arttxthash", arttxthash,
            "artnr", artnr,
            "debnr", debnr
        );
    }
    /// <summary>
    /// Single-part seek on the index named ID with the given Int64 value.
    /// </summary>
    public bool Seek_ID(Int64 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(
            "id", id
        );
    }
}
