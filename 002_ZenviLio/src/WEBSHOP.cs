/*
 * Declares the WEBSHOP table with five indexes: SHOPID, SHOPROLE, SUBTYPE and USER each on their
 * own, and SHOPID followed by USER. The class declares no GetPrimaryKey override.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Web shops with their role, subtype and login user.
/// </summary>
public class WEBSHOP : Table<WEBSHOP>
{
    public FieldLong SHOPID;
    /// <summary>
    /// SHOPURL is declared with 150, the widest string here, while USER and PASSWORD take 8.
    /// </summary>
    public FieldString SHOPNAAM, SHOPURL, USER, PASSWORD, SERVERKEY;
    public FieldInteger SHOPROLE, SUBTYPE;

    public IndexBTree _SHOPID, _SHOPROLE, _SUBTYPE, _USER, _SHOPIDUSER;

    public WEBSHOP()
    {
        Name = "WEBSHOP";
    }

    public override void InitFields()
    {
        SHOPID = Long("SHOPID");
        SHOPNAAM = String("SHOPNAAM", 50);
        SHOPURL = String("SHOPURL", 150);
        SHOPROLE = Integer("SHOPROLE");
        USER = String("USER", 8);
        PASSWORD = String("PASSWORD", 8);
        SERVERKEY = String("SERVERKEY", 50);
        SUBTYPE = Integer("SUBTYPE");
    }

    public override void InitIndexes()
    {
        _SHOPID = Index("SHOPID")._(SHOPID);
        _SHOPROLE = Index("SHOPROLE")._(SHOPROLE);
        _SUBTYPE = Index("SUBTYPE")._(SUBTYPE);
        _USER = Index("USER")._(USER);
        // Orders the rows of one SHOPID by USER.
        _SHOPIDUSER = Index("SHOPIDUSER")._(SHOPID)._(USER);
    }
}
