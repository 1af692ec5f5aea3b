using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed wrapper over pick-list entries: a list code, a value, texts in several languages, and
/// flags for where the entry applies.
/// </summary>
public class KIESLIJST : DecoratedDbTable, IStronglyTypedDbTable
{
    public KIESLIJST() : base(null)
    {
    }

    public KIESLIJST(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public string LIJSTCODE
    {
        // Lijstcode
        get => FieldGetC("LIJSTCODE");
        set => FieldPut("LIJSTCODE", value);
    }

    public int VALUE
    {
        // Code
        get => FieldGetI("VALUE");
        set => FieldPut("VALUE", value);
    }

    public string TXT
    {
        // Beschrijving
        get => FieldGetC("TXT");
        set => FieldPut("TXT", value);
    }

    /// <summary>
    /// TXT_EN, TXT_DE and TXT_FR have named suffixes, while the later languages use letter suffixes
    /// from TXT_G onward; per the field comments, TXT_P is Dutch and TXT_Q is German again.
    /// </summary>
    public string TXT_EN
    {
        // Engelse descriptie
        get => FieldGetC("TXT_EN");
        set => FieldPut("TXT_EN", value);
    }

    public string TXT_DE
    {
        // Descriptie in het duits
        get => FieldGetC("TXT_DE");
        set => FieldPut("TXT_DE", value);
    }

    public string TXT_FR
    {
        // Omschrijving in het Frans
        get => FieldGetC("TXT_FR");
        set => FieldPut("TXT_FR", value);
    }

    public bool INKOOP
    {
        // inkoopcode
        get => FieldGetL("INKOOP");
        set => FieldPut("INKOOP", value);
    }

    /// <summary>
    /// Links the entry to a category in the KIESLSTCAT table through its CATID.
    /// </summary>
    public Int16 KIESLSTCAT
    {
        // De KIESLSTCAT waaraan dit record gekoppeld is.
        get => FieldGetSI("KIESLSTCAT");
        set => FieldPut("KIESLSTCAT", value);
    }

    public bool WEBSHOP
    {
        // Webshoptoggel om te bepalen of de code zichtbaar moet zijn op WebShop
        get => FieldGetL("WEBSHOP");
        set => FieldPut("WEBSHOP", value);
    }

    /// <summary>
    /// When set, at least MOETFOTOAANTAL photos must be present whenever this code is used.
    /// </summary>
    public bool MOETFOTO
    {
        // Aangevinkt dan moet er minimaal 1 foto aanwezig zijn indien deze code gebruikt wordt,
        get => FieldGetL("MOETFOTO");
        set => FieldPut("MOETFOTO", value);
    }

    /// <summary>
    /// Only matters when MOETFOTO is set; a value of 0 with MOETFOTO set conflicts with the minimum
    /// of one photo stated for MOETFOTO.
    /// </summary>
    public Int16 MOETFOTOAANTAL
    {
        // Minimaal aantal nodige foto’s
        get => FieldGetSI("MOETFOTOAANTAL");
        set => FieldPut("MOETFOTOAANTAL", value);
    }

    public bool RETOUR
    {
        // Retour
        get => FieldGetL("RETOUR");
        set => FieldPut("RETOUR", value);
    }

    public bool PRIJSCOR
    {
        // Prijscorrecties
        get => FieldGetL("PRIJSCOR");
        set => FieldPut("PRIJSCOR", value);
    }

    /// <summary>
    /// Marks photos as not applicable for this code.
    /// </summary>
    public bool FOTONVT
    {
        // Foto’s niet van toepassing
        get => FieldGetL("FOTONVT");
        set => FieldPut("FOTONVT", value);
    }

    public string TXT_G
    {
        // Omschrijving in het Italiaans
        get => FieldGetC("TXT_G");
        set => FieldPut("TXT_G", value);
    }

    public string TXT_H
    {
        // Omschrijving in het Spaans
        get => FieldGetC("TXT_H");
        set => FieldPut("TXT_H", value);
    }

    public string TXT_I
    {
        // Omschrijving in het Portugees
        get => FieldGetC("TXT_I");
        set => FieldPut("TXT_I", value);
    }

    public string TXT_J
    {
        // Omschrijving in het Turks
        get => FieldGetC("TXT_J");
        set => FieldPut("TXT_J", value);
    }

    public string TXT_K
    {
        // Omschrijving in het Thais
        get => FieldGetC("TXT_K");
        set => FieldPut("TXT_K", value);
    }

    public string TXT_L
    {
        // Omschrijving in het Hongaars
        get => FieldGetC("TXT_L");
        set => FieldPut("TXT_L", value);
    }

    public string TXT_M
    {
        // Omschrijving in het Pools
        get => FieldGetC("TXT_M");
        set => FieldPut("TXT_M", value);
    }

    public string TXT_N
    {
        // Omschrijving in het Frans-Canada
        get => FieldGetC("TXT_N");
        set => FieldPut("TXT_N", value);
    }

    public string TXT_O
    {
        // Omschrijving in het Noors
        get => FieldGetC("TXT_O");
        set => FieldPut("TXT_O", value);
    }

    public string TXT_P
    {
        // Omschrijving in het Nederlands
        get => FieldGetC("TXT_P");
        set => FieldPut("TXT_P", value);
    }

    public string TXT_Q
    {
        // Omschrijving in het Duits
        get => FieldGetC("TXT_Q");
        set => FieldPut("TXT_Q", value);
    }

    public string TXT_R
    {
        // Omschrijving in het Fins
        get => FieldGetC("TXT_R");
        set => FieldPut("TXT_R", value);
    }

    public bool BlockedForGrowerInvoice
    {
        // Bepaalt of dit record geblokkeerd is voor telerfacturen.
        get => FieldGetL("BlockedForGrowerInvoice");
        set => FieldPut("BlockedForGrowerInvoice", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_LIJSTCODE()
    {
        return SetOrderFast("LIJSTCODE");
    }
    public bool SetOrderFast_VALUE()
    {
        return SetOrderFast("VALUE");
    }
    /// <summary>
    /// The LSTCDCATID order runs on list code plus category, so it has no single field of that
    /// name.
    /// </summary>
    public bool SetOrderFast_LSTCDCATID()
    {
        return SetOrderFast("LSTCDCATID");
    }

    /// <summary>
    /// List codes are not unique, so this seek lands on the first entry of the list.
    /// </summary>
    public bool Seek_LIJSTCODE(SeekString lijstcode)
    {
        SetOrderFast("LIJSTCODE");
        return SeekIgnoreNullValues("lijstcode", lijstcode);
    }
    public bool Seek_VALUE(int value)
    {
        SetOrderFast("VALUE");
        return SeekIgnoreNullValues("value", value);
    }
    /// <summary>
    /// A null category narrows on the list code only; with a category it finds the first entry of
    /// that list in that category.
    /// </summary>
    public bool Seek_LSTCDCATID(SeekString lijstcode, Int16? kieslstcat = null)
    {
        SetOrderFast("LSTCDCATID");
        return SeekIgnoreNullValues("lijstcode", lijstcode, "kieslstcat", kieslstcat);
    }
}
