/*
 * Table schema pairing a short DAG with an integer VERWERKNR, indexed by DAG.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VERWERKDAG : Table
{
    public FieldShort DAG;

    public FieldInteger VERWERKNR;

    public IndexBTree _DAG;

    public VERWERKDAG() : base() => Name = "VERWERKDAG";

    public override void InitFields()
    {
        DAG = Short("DAG");
        VERWERKNR = Integer("VERWERKNR");
    }

    /// <summary>
    /// Reads the DAG field object, so InitFields must have run before this.
    /// </summary>
    public override void InitIndexes()
    {
        _DAG = Index("DAG") + DAG;
    }
}
