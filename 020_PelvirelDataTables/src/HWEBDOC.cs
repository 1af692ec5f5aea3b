/*
 * Typed access to HWEBDOC rows: twenty properties map columns to int, string, bool and DateTime
 * through type-specific FieldGet helpers and FieldPut, and ten SetOrderFast_ and Seek_ pairs each
 * name an order tag. Every Seek_ method first sets its tag, ignores whether that succeeded, then
 * hands SeekIgnoreNullValues an array of alternating key names and values. Optional arguments
 * default to null and still occupy their slot in that array.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HWEBDOC (HWEBDOC.DBF)
/// </summary>
public class HWEBDOC : DecoratedDbTable, IStronglyTypedDbTable
{
    public HWEBDOC() : base(null)
    {
    }

    public HWEBDOC(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //HWEBDOC.HLABEL
    public string HLABEL
    {
        get => FieldGetC("HLABEL");
        set => FieldPut("HLABEL", value);
    }

    //HWEBDOC.HTIMESTAMP
    public DateTime HTIMESTAMP
    {
        // Read with FieldGetTS rather than the FieldGetD used for the DATE column in HUBDAT;
        // PUBLISHEDON, VALIDFROM, VALIDTO and MODIFIED use the same getter.
        get => FieldGetTS("HTIMESTAMP");
        set => FieldPut("HTIMESTAMP", value);
    }

    //HWEBDOC.HTYPE
    public string HTYPE
    {
        get => FieldGetC("HTYPE");
        set => FieldPut("HTYPE", value);
    }

    //HWEBDOC.CONTAINERID
    public int CONTAINERID
    {
        get => FieldGetI("CONTAINERID");
        set => FieldPut("CONTAINERID", value);
    }

    //HWEBDOC.PARENTID
    public int PARENTID
    {
        get => FieldGetI("PARENTID");
        set => FieldPut("PARENTID", value);
    }

    //HWEBDOC.ID
    public int ID
    {
        get => FieldGetI("ID");
        set => FieldPut("ID", value);
    }

    //HWEBDOC.TYPE
    public string TYPE
    {
        get => FieldGetC("TYPE");
        set => FieldPut("TYPE", value);
    }

    //HWEBDOC.ZONE
    public string ZONE
    {
        get => FieldGetC("ZONE");
        set => FieldPut("ZONE", value);
    }

    //HWEBDOC.PUBLISHEDON
    public DateTime PUBLISHEDON
    {
        get => FieldGetTS("PUBLISHEDON");
        set => FieldPut("PUBLISHEDON", value);
    }

    //HWEBDOC.VIEW
    public string VIEW
    {
        get => FieldGetC("VIEW");
        set => FieldPut("VIEW", value);
    }

    //HWEBDOC.VALIDFROM
    public DateTime VALIDFROM
    {
        get => FieldGetTS("VALIDFROM");
        set => FieldPut("VALIDFROM", value);
    }

    //HWEBDOC.VALIDTO
    public DateTime VALIDTO
    {
        get => FieldGetTS("VALIDTO");
        set => FieldPut("VALIDTO", value);
    }

    //HWEBDOC.HIDDEN
    public bool HIDDEN
    {
        // Logical column read through FieldGetL; the setter passes the bool straight to FieldPut.
        get => FieldGetL("HIDDEN");
        set => FieldPut("HIDDEN", value);
    }

    //HWEBDOC.MODIFIED
    public DateTime MODIFIED
    {
        get => FieldGetTS("MODIFIED");
        set => FieldPut("MODIFIED", value);
    }

    //HWEBDOC.DATA
    public string DATA
    {
        // DATA is the only column here read through FieldGetMemo instead of FieldGetC, though both
        // come back as string.
        get => FieldGetMemo("DATA");
        set => FieldPut("DATA", value);
    }

    //HWEBDOC.NAME
    public string NAME
    {
        get => FieldGetC("NAME");
        set => FieldPut("NAME", value);
    }

    //HWEBDOC.SORT
    public int SORT
    {
        get => FieldGetI("SORT");
        set => FieldPut("SORT", value);
    }

    //HWEBDOC.VISTYPE
    public int VISTYPE
    {
        get => FieldGetI("VISTYPE");
        set => FieldPut("VISTYPE", value);
    }

    //HWEBDOC.HUSER
    public string HUSER
    {
        get => FieldGetC("HUSER");
        set => FieldPut("HUSER", value);
    }

    //HWEBDOC.HIDDENZONE
    public string HIDDENZONE
    {
        get => FieldGetC("HIDDENZONE");
        set => FieldPut("HIDDENZONE", value);
    }

    /// <summary>
    /// The order tag names passed here are the same strings the matching Seek_ methods set before
    /// seeking.
    /// </summary>
    public bool SetOrderFast_PUBLISHED()
    {
        return SetOrderFast("PUBLISHED");
    }

    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }

    public bool SetOrderFast_MODIFIED()
    {
        return SetOrderFast("MODIFIED");
    }

    public bool SetOrderFast_VALIDFROM()
    {
        return SetOrderFast("VALIDFROM");
    }

    public bool SetOrderFast_VALIDTO()
    {
        return SetOrderFast("VALIDTO");
    }

    public bool SetOrderFast_NAME()
    {
        return SetOrderFast("NAME");
    }

    /// <summary>
    /// The tag is named CONTAINER while its seek keys are containerid and validto, so the tag name
    /// and the column name differ.
    /// </summary>
    public bool SetOrderFast_CONTAINER()
    {
        return SetOrderFast("CONTAINER");
    }

    public bool SetOrderFast_VISTYPE()
    {
        return SetOrderFast("VISTYPE");
    }

    public bool SetOrderFast_HTYPE()
    {
        return SetOrderFast("HTYPE");
    }

    public bool SetOrderFast_HUSER()
    {
        return SetOrderFast("HUSER");
    }

    public bool Seek_PUBLISHED(SeekString type, SeekString? zone = null, DateTime? publishedon = null)
    {
        SetOrderFast("PUBLISHED");
        // Seek_PUBLISHED(t) sends { "type", t, "zone", null, "publishedon", null }; a null zone
        // still fills its slot ahead of publishedon.
        return SeekIgnoreNullValues(new object[] { "type", type, "zone", zone, "publishedon", publishedon });
    }

    public bool Seek_ID(int id)
    {
        // id is not optional, so the array always carries a non-null value: Seek_ID(5) sends {
        // "id", 5 }.
        SetOrderFast("ID");
        return SeekIgnoreNullValues(new object[] { "id", id });
    }

    public bool Seek_MODIFIED(SeekString type, SeekString? zone = null, DateTime? modified = null)
    {
        SetOrderFast("MODIFIED");
        // Same type and zone keys as Seek_PUBLISHED, but under the MODIFIED tag with the modified
        // date as the third key.
        return SeekIgnoreNullValues(new object[] { "type", type, "zone", zone, "modified", modified });
    }

    public bool Seek_VALIDFROM(DateTime validfrom)
    {
        SetOrderFast("VALIDFROM");
        // Seek_VALIDFROM and Seek_VALIDTO take a required DateTime, so each sends a single
        // non-null key.
        return SeekIgnoreNullValues(new object[] { "validfrom", validfrom });
    }

    public bool Seek_VALIDTO(DateTime validto)
    {
        SetOrderFast("VALIDTO");
        return SeekIgnoreNullValues(new object[] { "validto", validto });
    }

    public bool Seek_NAME(SeekString name)
    {
        SetOrderFast("NAME");
        return SeekIgnoreNullValues(new object[] { "name", name });
    }

    public bool Seek_CONTAINER(int containerid, DateTime? validto = null)
    {
        SetOrderFast("CONTAINER");
        // Seek_CONTAINER(3) sends { "containerid", 3, "validto", null }.
        return SeekIgnoreNullValues(new object[] { "containerid", containerid, "validto", validto });
    }

    public bool Seek_VISTYPE(int vistype)
    {
        SetOrderFast("VISTYPE");
        return SeekIgnoreNullValues(new object[] { "vistype", vistype });
    }

    public bool Seek_HTYPE(SeekString htype, DateTime? htimestamp = null)
    {
        SetOrderFast("HTYPE");
        // Seek_HTYPE(h) sends { "htype", h, "htimestamp", null }; giving a DateTime fills the
        // second slot.
        return SeekIgnoreNullValues(new object[] { "htype", htype, "htimestamp", htimestamp });
    }

    public bool Seek_HUSER(SeekString huser)
    {
        SetOrderFast("HUSER");
        // Seek_HUSER and Seek_NAME each send one SeekString key under their own tag.
        return SeekIgnoreNullValues(new object[] { "huser", huser });
    }
}
