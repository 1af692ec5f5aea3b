/*
 * Table schema of per-VOORCOD rows with an integer PLAAT, eight short fields K01 to K08 and three
 * further strings, indexed on VOORCOD then PLAAT.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VOORKLOK : Table
{
    public FieldString VOORCOD;

    public FieldString INKOPERTXT;

    public FieldInteger PLAAT;
    
    /// <summary>
    /// Eight separate short columns rather than a repeating group; InitFields declares each of them
    /// without a name argument.
    /// </summary>
    public FieldShort K01, K02, K03, K04, K05, K06, K07, K08;

    public FieldString INKOPERNR, ZETEL;
    
    public IndexBTree _VOORCOD;

    public VOORKLOK() : base() => Name = "VOORKLOK";

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        INKOPERTXT = String("INKOPERTXT", 30);
        PLAAT = Integer();
        K01 = Short();
        K02 = Short();
        K03 = Short();
        K04 = Short();
        K05 = Short();
        K06 = Short();
        K07 = Short();
        K08 = Short();
        INKOPERNR = String("INKOPERNR", 2);
        ZETEL = String("ZETEL", 6);
    }

    public override void InitIndexes()
    {
        // Within one VOORCOD, rows are ordered by PLAAT.
        _VOORCOD = Index("VOORCOD") + VOORCOD + PLAAT;
    }
}
