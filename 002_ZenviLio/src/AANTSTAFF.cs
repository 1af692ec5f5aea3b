/*
 * Declares the AANTSTAFF table schema with three indexes; STAFFELID is indexed alone, while the
 * STAFFELKEY and STAFKEY indexes share the STAFFELKEY, EENHEID prefix.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class AANTSTAFF : Table
{
    public FieldInteger STAFFELKEY, AANTAL, EENHEID;

    public FieldLong STAFFELID;

    public FieldDouble BEDRAGOPSL, PERCOPSL, AANTALE;

    public IndexBTree _STAFFELKEY, _STAFFELID, _STAFKEY;

    public AANTSTAFF()
    {
        Name = "AANTSTAFF";
    }

    public override void InitFields()
    {
        // STAFFELKEY matches the integer primary key of AANTSTAFKP by name and type.
        STAFFELKEY = Integer("STAFFELKEY");
        AANTAL = Integer("AANTAL");
        BEDRAGOPSL = Double("BEDRAGOPSL", 2);
        PERCOPSL = Double("PERCOPSL", 2);
        EENHEID = Integer("EENHEID");
        STAFFELID = Long("STAFFELID");
        AANTALE = Double("AANTALE", 2);
    }

    public override void InitIndexes()
    {
        _STAFFELKEY = Index("STAFFELKEY")._(STAFFELKEY)._(EENHEID)._(AANTAL);
        _STAFFELID = Index("STAFFELID")._(STAFFELID);
        // This index ends with AANTALE, a double, where the STAFFELKEY index ends with the integer
        // AANTAL.
        _STAFKEY = Index("STAFKEY")._(STAFFELKEY)._(EENHEID)._(AANTALE);
    }
}
