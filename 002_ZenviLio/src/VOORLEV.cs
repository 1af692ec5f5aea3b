/*
 * Table schema linking a VOORCOD to a LEVCOD, with an integer XSTATE, eight time fields and a
 * boolean AllowSupplyOrderImport; two mirrored indexes reach the pair from either side.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VOORLEV : Table
{
    public FieldString VOORCOD;

    public FieldString LEVCOD;

    public FieldInteger XSTATE;

    public FieldTime TIJD;

    /// <summary>
    /// VERDMA through VERDZO are seven time columns of the same kind, each declared as its own
    /// field rather than as a collection.
    /// </summary>
    public FieldTime VERDMA;

    public FieldTime VERDDI;

    public FieldTime VERDWO;

    public FieldTime VERDDO;

    public FieldTime VERDVR;

    public FieldTime VERDZA;

    public FieldTime VERDZO;

    public FieldBoolean AllowSupplyOrderImport;

    public IndexBTree _VOORCOD;

    public IndexBTree _LEVCOD;

    public VOORLEV() : base() => Name = "VOORLEV";

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        LEVCOD = String("LEVCOD", 6);
        XSTATE = Integer();
        TIJD = Time();
        VERDMA = Time();
        VERDDI = Time();
        VERDWO = Time();
        VERDDO = Time();
        VERDVR = Time();
        VERDZA = Time();
        VERDZO = Time();
        AllowSupplyOrderImport = Boolean();
    }

    public override void InitIndexes()
    {
        // Both indexes hold the same two fields in opposite order: one groups rows by VOORCOD, the
        // other by LEVCOD.
        _VOORCOD = Index("VOORCOD") + VOORCOD + LEVCOD;
        _LEVCOD = Index("LEVCOD") + LEVCOD + VOORCOD;
    }
}
