/*
 * Table schema pairing a DATE value with an integer VERWERKNR, indexed by DATE.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VERWERKDAT : Table
{
    public FieldDate DATE;

    public FieldInteger VERWERKNR;

    public IndexBTree _DATE;

    public VERWERKDAT() : base() => Name = "VERWERKDAT";

    public override void InitFields()
    {
        DATE = Date("DATE");
        VERWERKNR = Integer("VERWERKNR");
    }

    public override void InitIndexes()
    {
        // Single-field B-tree key, so rows are ordered and found by DATE alone.
        _DATE = Index("DATE") + DATE;
    }
}
