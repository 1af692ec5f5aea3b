/*
 * Gives typed access to one DbTable through named properties. It has the same attach-now-or-later
 * constructors as the other table wrappers and a single integer lookup by "CODE".
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class DEBWSGROEP : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBWSGROEP()
        : base(null)
    {
    }

    public DEBWSGROEP(DbTable decorated)
        : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated) => base.Set(decorated);

    public int CODE
    {
        get => FieldGetI("CODE");
        set => FieldPut("CODE", value);
    }

    public string NAAM
    {
        get => FieldGetC("NAAM");
        set => FieldPut("NAAM", value);
    }

    public bool VNDPRODG
    {
        get => FieldGetL("VNDPRODG");
        set => FieldPut("VNDPRODG", value);
    }

    public string SORTERING
    {
        get => FieldGetC("SORTERING");
        set => FieldPut("SORTERING", value);
    }

    public string KOLOMMEN
    {
        get => FieldGetC("KOLOMMEN");
        set => FieldPut("KOLOMMEN", value);
    }

    public string KOLOMMEN1
    {
        get => FieldGetC("KOLOMMEN1");
        set => FieldPut("KOLOMMEN1", value);
    }

    public string BESTKOLOM
    {
        get => FieldGetC("BESTKOLOM");
        set => FieldPut("BESTKOLOM", value);
    }

    public string BESTDETKOL
    {
        get => FieldGetC("BESTDETKOL");
        set => FieldPut("BESTDETKOL", value);
    }

    /// <summary>
    /// MINKWALNIV is the only double column here; it is read with FieldGetF and written with the
    /// double overload of FieldPut.
    /// </summary>
    public double MINKWALNIV
    {
        get => FieldGetF("MINKWALNIV");
        set => FieldPut("MINKWALNIV", value);
    }

    public string VRDFILTERS
    {
        get => FieldGetC("VRDFILTERS");
        set => FieldPut("VRDFILTERS", value);
    }

    public bool VOORRAADAANTALLENVERBERGEN
    {
        get => FieldGetL("VOORRAADAANTALLENVERBERGEN");
        set => FieldPut("VOORRAADAANTALLENVERBERGEN", value);
    }

    public bool SetOrderFast_CODE()
        => SetOrderFast("CODE");

    /// <summary>
    /// Selects the "CODE" order, then seeks with the pair ["code", code]. Because code is a
    /// non-nullable int, a key value is always sent, zero included.
    /// </summary>
    public bool Seek_CODE(int code)
    {
        SetOrderFast("CODE");
        return SeekIgnoreNullValues(["code", code]);
    }
}
