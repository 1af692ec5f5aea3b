/*
 * Declares the WMSCONTHOOFD table, keyed by KARID, a field that WMSCONTREGELS also holds and
 * indexes. EXPORTDAT is indexed with TYPEBERICHT second, so rows with equal EXPORTDAT are ordered
 * by TYPEBERICHT. KARBARCODE, declared with 30, has its own index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Trolley headers exchanged with the WMS.
/// </summary>
public class WMSCONTHOOFD : Table<WMSCONTHOOFD>
{
    public FieldLong KARID;
    public FieldString KARBARCODE, USER;
    public FieldDateTime CREATED, EXPORTDAT;
    public FieldShort TYPEBERICHT;

    public IndexBTree _KARID, _EXPORTDAT, _KARBARCODE;

    public WMSCONTHOOFD()
    {
        Name = "WMSCONTHOOFD";
    }

    public override void InitFields()
    {
        KARID = Long("KARID");
        KARBARCODE = String("KARBARCODE", 30);
        CREATED = DateTime("CREATED");
        USER = String("USER", 8);
        EXPORTDAT = DateTime("EXPORTDAT");
        TYPEBERICHT = Short("TYPEBERICHT");
    }

    public override Field[] GetPrimaryKey() => [KARID];

    public override void InitIndexes()
    {
        _KARID = Index("KARID")._(KARID);
        _EXPORTDAT = Index("EXPORTDAT")._(EXPORTDAT)._(TYPEBERICHT);
        _KARBARCODE = Index("KARBARCODE")._(KARBARCODE);
    }
}
