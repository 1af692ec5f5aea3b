/*
 * Declares the AANBDEB table schema: three fixed-width string columns and two B-tree indexes, both
 * ending with AANBDEBNR then ORDERNR, one of them led by DEBNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class AANBDEB : Table<AANBDEB>
{
    public FieldString AANBDEBNR, ORDERNR, DEBNR;

    public IndexBTree _DEBNR, _AANBDEBNR;

    public AANBDEB()
    {
        Name = "AANBDEB";
    }

    public override void InitFields()
    {
        AANBDEBNR = String("AANBDEBNR", 6);
        ORDERNR = String("ORDERNR", 10);
        DEBNR = String("DEBNR", 6);
    }

    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR)._(AANBDEBNR)._(ORDERNR);
        _AANBDEBNR = Index("AANBDEBNR")._(AANBDEBNR)._(ORDERNR);
    }
}
