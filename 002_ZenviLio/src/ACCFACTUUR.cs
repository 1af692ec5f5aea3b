/*
 * Defines the ACCFACTUUR table with six columns, one B-tree index on ACCDATE and no relations. It
 * derives from the non-generic Table, and InitFields must run before InitIndexes reads ACCDATE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ACCFACTUUR : Table
{
    public FieldString DEBNR;
    public FieldString ORDNR;
    public FieldDate FACTDAT;
    public FieldString FACTNR;
    public FieldDouble FACTTOTAAL;
    public FieldDateTime ACCDATE;

    public IndexBTree _ACCDATE;

    public ACCFACTUUR() : base()
    {
        Name = "ACCFACTUUR";
    }


    public override void InitFields()
    {
        DEBNR = String(nameof(DEBNR), 6);
        ORDNR = String(nameof(ORDNR), 10);
        FACTDAT = Date(nameof(FACTDAT));
        FACTNR = String(nameof(FACTNR), 10);
        FACTTOTAAL = Double(nameof(FACTTOTAAL), 2);
        ACCDATE = DateTime(nameof(ACCDATE));
    }

    public override void InitIndexes()
    {
        _ACCDATE = Index(nameof(ACCDATE)).By(ACCDATE);
    }
}
