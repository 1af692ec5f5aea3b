/*
 * Maps VERVCODE, keyed by the Short VERVCOD, with a VERVTXT and five memo texts; VERSCHEP.VervCode
 * and VerschepingenDefaults.Vervoer both join on VERVCOD.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VERVCODE : Table
{
    public FieldShort VERVCOD;
    public FieldString VERVTXT;
    /// <summary>
    /// These are memo fields, so unlike VERVTXT they are declared without a length.
    /// </summary>
    public FieldMemo CLETXTEN, CLETXTDE, CLETXTFR, CLETXTSP, CLETXTPT;

    public IndexBTree _VERVCOD;


    public VERVCODE()
    { Name = "VERVCODE"; }

    public override Field[] GetPrimaryKey() => [VERVCOD];

    public override void InitFields()
    {
        VERVCOD = Short("VERVCOD");
        VERVTXT = String("VERVTXT", 30);
        CLETXTEN = Memo("CLETXTEN");
        CLETXTDE = Memo("CLETXTDE");
        CLETXTFR = Memo("CLETXTFR");
        CLETXTSP = Memo("CLETXTSP");
        CLETXTPT = Memo("CLETXTPT");
    }

    public override void InitIndexes()
    {
        _VERVCOD = Index("VERVCOD").With(VERVCOD);
    }
}
