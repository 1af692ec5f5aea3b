/*
 * Pairs a string barcode with an int box number in a wrapped DbTable, with an order and a seek
 * helper for each column, so a lookup can start from either value.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KBARCDOOS : DecoratedDbTable, IStronglyTypedDbTable
{
    public KBARCDOOS() : base(null)
    {
    }

    public KBARCDOOS(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Unlike KARORD, the barcode here is a string read with FieldGetC and searched through a
    /// SeekString.
    /// </summary>
    public string BARCODE
    {
        // Barcode belonging to a box number.
        get => FieldGetC("BARCODE");
        set => FieldPut("BARCODE", value);
    }

    public int DOOS
    {
        // Doos, belonging to a barcode
        get => FieldGetI("DOOS");
        set => FieldPut("DOOS", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_BARCODE()
    {
        return SetOrderFast("BARCODE");
    }
    public bool SetOrderFast_DOOS()
    {
        return SetOrderFast("DOOS");
    }

    public bool Seek_BARCODE(SeekString barcode)
    {
        // Selects the BARCODE order first, ignoring its result, then seeks.
        SetOrderFast("BARCODE");
        return SeekIgnoreNullValues("barcode", barcode);
    }
    public bool Seek_DOOS(int doos)
    {
        SetOrderFast("DOOS");
        return SeekIgnoreNullValues("doos", doos);
    }
}
