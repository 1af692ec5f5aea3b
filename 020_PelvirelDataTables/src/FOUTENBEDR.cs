/*
 * Exposes a two-column table as typed properties, each reading or writing its column by name
 * through the inherited field accessors. The company-name lookup switches the active index to
 * BEDRIJF before seeking, so it changes the table's current order.
 */
#pragma warning disable CS1591
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FOUTENBEDR : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null to the base, so SetDecorated must supply the wrapped table before any field is
    /// used.
    /// </summary>
    public FOUTENBEDR()
        :base( null )
    {}

    public FOUTENBEDR( Pelvirel.DbTable decorated )
        :base( decorated )
    {}

    public void SetDecorated( Pelvirel.DbTable? decorated) 
    {
        Set( decorated );
    }

    /// <summary> Lengte: 100
    /// Label: Naam bedrijf eindgebruiker</summary>
    public string BEDRIJF
    {
        get { return FieldGetC("BEDRIJF"); }
        set { FieldPut("BEDRIJF", value ); }
    }

    /// <summary> Label: Recentste foutmelding</summary>
    public DateTime FOUTLAST
    {
        get { return FieldGetTS("FOUTLAST"); }
        set { FieldPut("FOUTLAST", value ); }
    }

    /// <summary>
    /// set order op index BEDRIJF
    /// </summary>
    public bool SetOrderFast_BEDRIJF()
    {
        return base.SetOrderFast("BEDRIJF");
    }

    public bool Seek_BEDRIJF(SeekString bedrijf)
    {
        // The seek depends on the BEDRIJF index being active, and nothing restores the previous
        // order afterwards.
        this.SetOrderFast("BEDRIJF");
        return SeekIgnoreNullValues("bedrijf", bedrijf);
    }
}
