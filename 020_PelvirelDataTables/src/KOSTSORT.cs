/*
 * Wraps a DbTable with typed properties for six string columns, the double KOSTVALUE and the int
 * BerekeningsType, and seeks rows by KOSTCODE.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KOSTSORT : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with null as the decorated table; SetDecorated binds one later through Set.
    /// </summary>
    public KOSTSORT() : base(null)
    {
    }

    public KOSTSORT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public string KOSTCODE
    {
        get => FieldGetC("KOSTCODE");
        set => FieldPut("KOSTCODE", value);
    }

    public string KOSTTXT
    {
        get => FieldGetC("KOSTTXT");
        set => FieldPut("KOSTTXT", value);
    }

    public double KOSTVALUE
    {
        get => FieldGetF("KOSTVALUE");
        set => FieldPut("KOSTVALUE", value);
    }

    public string GBREK
    {
        get => FieldGetC("GBREK");
        set => FieldPut("GBREK", value);
    }

    public string VoorraadRekening
    {
        get => FieldGetC("VoorraadRekening");
        set => FieldPut("VoorraadRekening", value);
    }

    public string VoorraadMutatieRekening
    {
        get => FieldGetC("VoorraadMutatieRekening");
        set => FieldPut("VoorraadMutatieRekening", value);
    }

    public string KostenSoortExterneCode
    {
        get => FieldGetC("KostenSoortExterneCode");
        set => FieldPut("KostenSoortExterneCode", value);
    }

    public int BerekeningsType
    {
        get => FieldGetI("BerekeningsType");
        set => FieldPut("BerekeningsType", value);
    }

    /// <summary>
    /// Passes SetOrderFast's success flag back to the caller.
    /// </summary>
    public bool SetOrderFast_KOSTCODE()
    {
        return SetOrderFast("KOSTCODE");
    }

    /// <summary>
    /// The key is a SeekString rather than a string; it is handed with the lowercase name kostcode
    /// to SeekIgnoreNullValues once the KOSTCODE ordering has been requested, whatever SetOrderFast
    /// returned.
    /// </summary>
    public bool Seek_KOSTCODE(SeekString kostcode)
    {
        SetOrderFast("KOSTCODE");
        return SeekIgnoreNullValues("kostcode", kostcode);
    }
}
