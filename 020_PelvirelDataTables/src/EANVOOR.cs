/*
 * Wraps a Pelvirel.DbTable with typed properties for six columns. Each property reads through a
 * type-specific FieldGet call and writes through FieldPut by column name. Only the EANCODE order
 * is exposed, and Seek_EANCODE sets it before passing eancode and an optional voorcod to
 * SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class EANVOOR : DecoratedDbTable, IStronglyTypedDbTable
{
    // Constructors
    public EANVOOR() : base(null!)
    {
    }

    public EANVOOR(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    // Methods
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

    // Fields
    public string EANCODE
    {
        get => FieldGetC("EANCODE");
        set => FieldPut("EANCODE", value);
    }

    public string VOORCOD
    {
        get => FieldGetC("VOORCOD");
        set => FieldPut("VOORCOD", value);
    }

    public string KOPER
    {
        get => FieldGetC("KOPER");
        set => FieldPut("KOPER", value);
    }

    public string VERDDEBNR
    {
        get => FieldGetC("VERDDEBNR");
        set => FieldPut("VERDDEBNR", value);
    }

    public double VERDBEDR
    {
        // Double column read with FieldGetF; VERDPERC below uses the same getter.
        get => FieldGetF("VERDBEDR");
        set => FieldPut("VERDBEDR", value);
    }

    public double VERDPERC
    {
        get => FieldGetF("VERDPERC");
        set => FieldPut("VERDPERC", value);
    }

    // Order-based navigation
    public bool SetOrderFast_EANCODE()
    {
        return SetOrderFast("EANCODE");
    }

    // Strongly-typed Seek-methods
    public bool Seek_EANCODE(SeekString eancode, SeekString? voorcod = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("EANCODE");
        // With only eancode given, the array becomes ["eancode", eancode, "voorcod", null].
        return SeekIgnoreNullValues(
        [
            "eancode", eancode,
            "voorcod", voorcod
        ]);
    }
}
