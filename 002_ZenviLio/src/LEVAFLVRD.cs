/*
 * Declares the LEVAFLVRD table for the Pelvirel metadata layer: the constructor names it,
 * InitFields defines five columns with their lengths, and InitIndexes adds two B-tree indexes that
 * both start with LEVCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LEVAFLVRD : Table
{
    public FieldString LEVCOD;
    public FieldString AFLEVERLOC;
    public FieldString VOORCOD;
    public FieldInteger STAFFEL;
    public FieldString MARKETCODE;

    public IndexBTree _LEVCOD;
    public IndexBTree _VOORCOD;
    
    public LEVAFLVRD()
    {
        Name = "LEVAFLVRD";
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        AFLEVERLOC = String("AFLEVERLOC", 20);
        VOORCOD = String("VOORCOD", 6);
        STAFFEL = Integer("STAFFEL");
        MARKETCODE = String("MARKETCODE", 10);
    }

    public override void InitIndexes()
    {
        // Three-part key in the order of the ._ calls: LEVCOD, then AFLEVERLOC, then MARKETCODE;
        // STAFFEL is in no index.
        _LEVCOD = Index("LEVCOD")
            ._(LEVCOD)
            ._(AFLEVERLOC)
            ._(MARKETCODE);
        _VOORCOD = Index("VOORCOD")
            ._(LEVCOD)
            ._(VOORCOD);
    }
}
