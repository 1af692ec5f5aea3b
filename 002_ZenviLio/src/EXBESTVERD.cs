/*
 * Describes the EXBESTVERD table, which has the same layout as EXBESTEL but is keyed on BESTID and
 * EXBESTID. Each link row carries LEVCOD, STATUSLOC, LASTSENT and EXVERSION, and both numbers are
 * indexed together with LEVCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EXBESTVERD : Table
{
    public FieldLong BESTID;
    public FieldLong EXBESTID;
    public FieldString LEVCOD;
    public FieldInteger STATUSLOC;
    public FieldDateTime LASTSENT;
    public FieldLong EXVERSION;
    public IndexBTree _BESTID;
    public IndexBTree _EXBESTID;

    
    public EXBESTVERD()
    {
        Name = "EXBESTVERD";
    }
    
    public override void InitFields()
    {
        BESTID = Long(NameInRows: "BESTID");
        EXBESTID = Long(NameInRows: "EXBESTID");
        // Six characters here, against eight for LEVCOD in EXBESTEL.
        LEVCOD = String(NameInRows: "LEVCOD", Length: 6);
        STATUSLOC = Integer(NameInRows: "STATUSLOC");
        LASTSENT = DateTime(NameInRows: "LASTSENT");
        EXVERSION = Long(NameInRows: "EXVERSION");
    }
    
    public override void InitIndexes()
    {
        _BESTID = Index(NameInRows: "BESTID").
            _(BESTID, Direction.Ascending).
            _(LEVCOD, Direction.Ascending);
        // Finds a row from EXBESTID and LEVCOD, the reverse direction of the BESTID index.
        _EXBESTID = Index(NameInRows: "EXBESTID").
            _(EXBESTID, Direction.Ascending).
            _(LEVCOD, Direction.Ascending);
    }
    
    
    
    
}
