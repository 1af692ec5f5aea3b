/*
 * Describes the EXBESTEL table, which links a local PARTIJNR to an EXPARTIJNR for one LEVCOD and
 * stores STATUSLOC, LASTSENT and EXVERSION with each link. Two indexes, each paired with LEVCOD,
 * let the link be found from either number.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EXBESTEL : Table
{
    public FieldLong PARTIJNR;
    public FieldLong EXPARTIJNR;
    public FieldString LEVCOD;
    public FieldInteger STATUSLOC;
    public FieldDateTime LASTSENT;
    public FieldLong EXVERSION;
    public IndexBTree _PARTIJNR;
    public IndexBTree _EXPARTIJNR;

    
    public EXBESTEL()
    {
        Name = "EXBESTEL";
    }
    
    public override void InitFields()
    {
        PARTIJNR = Long(NameInRows: "PARTIJNR");
        EXPARTIJNR = Long(NameInRows: "EXPARTIJNR");
        // LEVCOD is eight characters here but six in EXBESTVERD.
        LEVCOD = String(NameInRows: "LEVCOD", Length: 8);
        STATUSLOC = Integer(NameInRows: "STATUSLOC");
        LASTSENT = DateTime(NameInRows: "LASTSENT");
        EXVERSION = Long(NameInRows: "EXVERSION");
    }
    
    public override void InitIndexes()
    {
        // LEVCOD is the second column in both indexes, so the same PARTIJNR or EXPARTIJNR can
        // occur once for each LEVCOD, in ascending key order.
        _PARTIJNR = Index(NameInRows: "PARTIJNR").
            _(PARTIJNR, Direction.Ascending).
            _(LEVCOD, Direction.Ascending);
        _EXPARTIJNR = Index(NameInRows: "EXPARTIJNR").
            _(EXPARTIJNR, Direction.Ascending).
            _(LEVCOD, Direction.Ascending);
    }
    
    
    
    
}
