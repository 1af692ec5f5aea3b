using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class DEBWMS : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBWMS()
        : base(null)
    {
    }

    public DEBWMS(DbTable decorated)
        : base(decorated)
    {
    }

    /// <summary>
    /// Hands the table straight to base.Set, so a wrapper can be attached to a DbTable after it is
    /// constructed.
    /// </summary>
    public void SetDecorated(DbTable decorated) => base.Set(decorated);

    /// <summary>
    /// Getter and setter each spell out the column name, with no shared constant, so changing only
    /// one of the two strings would make them read and write different columns.
    /// </summary>
    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public bool INPAK
    {
        get => FieldGetL("INPAK");
        set => FieldPut("INPAK", value);
    }

    public short INPAKM
    {
        get => FieldGetSI("INPAKM");
        set => FieldPut("INPAKM", value);
    }

    public string ACTIVERING
    {
        get => FieldGetC("ACTIVERING");
        set => FieldPut("ACTIVERING", value);
    }

    public string GROEPNR
    {
        get => FieldGetC("GROEPNR");
        set => FieldPut("GROEPNR", value);
    }

    public string SUBORDNR
    {
        get => FieldGetC("SUBORDNR");
        set => FieldPut("SUBORDNR", value);
    }

    public string HOSTID
    {
        get => FieldGetC("HOSTID");
        set => FieldPut("HOSTID", value);
    }

    public bool PRINTBOSLABEL
    {
        get => FieldGetL("PRINTBOSLABEL");
        set => FieldPut("PRINTBOSLABEL", value);
    }

    public short BOSLABELTYPE
    {
        get => FieldGetSI("BOSLABELTYPE");
        set => FieldPut("BOSLABELTYPE", value);
    }

    public short Inpakklasse
    {
        get => FieldGetSI("Inpakklasse");
        set => FieldPut("Inpakklasse", value);
    }

    public bool Luchtvracht
    {
        get => FieldGetL("Luchtvracht");
        set => FieldPut("Luchtvracht", value);
    }

    public bool ActiefVoorWms
    {
        get => FieldGetL("ActiefVoorWms");
        set => FieldPut("ActiefVoorWms", value);
    }

    public string PickLabel
    {
        get => FieldGetC("PickLabel");
        set => FieldPut("PickLabel", value);
    }

    public string DoosLabel
    {
        get => FieldGetC("DoosLabel");
        set => FieldPut("DoosLabel", value);
    }

    public string BosLabel
    {
        get => FieldGetC("BosLabel");
        set => FieldPut("BosLabel", value);
    }

    public string VerzendGereedLabel
    {
        get => FieldGetC("VerzendGereedLabel");
        set => FieldPut("VerzendGereedLabel", value);
    }

    public string PalletBriefLabel
    {
        get => FieldGetC("PalletBriefLabel");
        set => FieldPut("PalletBriefLabel", value);
    }

    public bool FactMMFustNietBerekenen
    {
        get => FieldGetL("FactMMFustNietBerekenen");
        set => FieldPut("FactMMFustNietBerekenen", value);
    }

    public bool ContainerConfirmatieInlezen
    {
        get => FieldGetL("ContainerConfirmatieInlezen");
        set => FieldPut("ContainerConfirmatieInlezen", value);
    }

    public int STDINPAK
    {
        get => FieldGetI("STDINPAK");
        set => FieldPut("STDINPAK", value);
    }

    /// <summary>
    /// Returns SetOrderFast's bool for the "DEBNR" order, so the caller can see the result of the
    /// order switch.
    /// </summary>
    public bool SetOrderFast_DEBNR()
        => SetOrderFast("DEBNR");

    /// <summary>
    /// Discards SetOrderFast's bool and returns only the seek result. The "DEBNR" order stays
    /// selected afterwards because nothing restores the earlier order.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues(["debnr", debnr]);
    }
}
