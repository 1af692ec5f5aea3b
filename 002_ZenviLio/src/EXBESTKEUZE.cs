using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Describes the EXBESTKEUZE table of EXLEVCOD and EXPARTIJNR pairs, each with an OVERNEMEN flag.
/// </summary>
public class EXBESTKEUZE : Table
{
    public FieldString EXLEVCOD;
    public FieldLong EXPARTIJNR;
    public FieldBoolean OVERNEMEN;
    public IndexBTree _EXLEVCOD;

    
    public EXBESTKEUZE()
    {
        Name = "EXBESTKEUZE";
    }
    
    public override void InitFields()
    {
        EXLEVCOD = String(NameInRows: "EXLEVCOD", Length: 6);
        EXPARTIJNR = Long(NameInRows: "EXPARTIJNR");
        OVERNEMEN = Boolean(NameInRows: "OVERNEMEN");
    }
    
    public override void InitIndexes()
    {
        // Sorting on EXLEVCOD first groups all EXPARTIJNR values of one EXLEVCOD together, in
        // ascending order.
        _EXLEVCOD = Index(NameInRows: "EXLEVCOD").
            _(EXLEVCOD, Direction.Ascending).
            _(EXPARTIJNR, Direction.Ascending);
    }
    
    
    
    
}
