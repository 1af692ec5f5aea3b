/*
 * Exposes the columns of a currency table as typed properties over a wrapped DbTable, and offers
 * lookups through two indexes, VALCOD and VALKORT. Each property reads its column by name with a
 * type-specific getter (string, double, short or bool) and writes it with FieldPut, so a property
 * only works while its name string matches a column of the table. Each seek first switches the
 * table's active order to its index and then searches, so calling a seek also leaves that index
 * active.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
public class VALUTA : DecoratedDbTable, IStronglyTypedDbTable
{
    public VALUTA() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VALUTA(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        // Passes the table to the base class, which every field property and seek below reaches
        // through base calls.
        base.Set(decorated);
    }

    #region Velden
    public string VALCOD
    {
        get => base.FieldGetC("VALCOD");
        set => base.FieldPut("VALCOD", value);
    }

    public string VALTXT
    {
        get => base.FieldGetC("VALTXT");
        set => base.FieldPut("VALTXT", value);
    }

    public string VALKORT
    {
        get => base.FieldGetC("VALKORT");
        set => base.FieldPut("VALKORT", value);
    }

    public double VALINK
    {
        get => base.FieldGetF("VALINK");
        set => base.FieldPut("VALINK", value);
    }

    public double VALVERK
    {
        get => base.FieldGetF("VALVERK");
        set => base.FieldPut("VALVERK", value);
    }

    /// <summary>
    /// Read as a short through FieldGetSI, so the setter also passes a short to FieldPut.
    /// </summary>
    public short VALDEC
    {
        get => base.FieldGetSI("VALDEC");
        set => base.FieldPut("VALDEC", value);
    }

    public string VALCODIS
    {
        get => base.FieldGetC("VALCODIS");
        set => base.FieldPut("VALCODIS", value);
    }

    public string VALBOEK
    {
        get => base.FieldGetC("VALBOEK");
        set => base.FieldPut("VALBOEK", value);
    }

    /// <summary>
    /// Read as a bool through FieldGetL.
    /// </summary>
    public bool EUROCONV
    {
        get => base.FieldGetL("EUROCONV");
        set => base.FieldPut("EUROCONV", value);
    }

    public double VALREAL
    {
        get => base.FieldGetF("VALREAL");
        set => base.FieldPut("VALREAL", value);
    }

    public string OMNIKASSA
    {
        get => base.FieldGetC("OMNIKASSA");
        set => base.FieldPut("OMNIKASSA", value);
    }

    public string MULTISAFE
    {
        get => base.FieldGetC("MULTISAFE");
        set => base.FieldPut("MULTISAFE", value);
    }

    public string AFAS
    {
        get => base.FieldGetC("AFAS");
        set => base.FieldPut("AFAS", value);
    }

    public string VALKORTALT
    {
        get => base.FieldGetC("VALKORTALT");
        set => base.FieldPut("VALKORTALT", value);
    }

    public string ExactOnlineCurrencyCode
    {
        get => base.FieldGetC("ExactOnlineCurrencyCode");
        set => base.FieldPut("ExactOnlineCurrencyCode", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// Only switches the active order and does no search.
    /// </summary>
    public bool SetOrderFast_VALCOD() => base.SetOrderFast("VALCOD");
    public bool SetOrderFast_VALKORT() => base.SetOrderFast("VALKORT");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// VALCOD
    /// </summary>
    public bool Seek_VALCOD(SeekString valcod)
    {
        ((DbTable)this).SetOrderFast("VALCOD");
        // Searches with one name-value pair, matching the single-column VALCOD index that was made
        // active just before.
        return base.SeekIgnoreNullValues("valcod", valcod);
    }
    /// <summary>
    /// VALKORT
    /// </summary>
    public bool Seek_VALKORT(SeekString valkort)
    {
        ((DbTable)this).SetOrderFast("VALKORT");
        // Setting the order first makes the search run on the VALKORT index rather than on
        // whichever order was active.
        return base.SeekIgnoreNullValues("valkort", valkort);
    }
    #endregion Seek
    #endregion Indexen

}
