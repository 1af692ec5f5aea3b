/*
 * Maps the VERPMAT table: one row per VERPMATID, with a description, a per-kilogram price, a GBREK
 * text and a short BtwCode.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VERPMAT : Table<VERPMAT>
{
    public FieldInteger VERPMATID;
    public FieldString OMSCHR;
    public FieldDouble PRIJSPERKG;
    public FieldString GBREK;
    public FieldShort BtwCode;

    public IndexBTree _VERPMATID;

    public VERPMAT()
    { Name = "VERPMAT"; }

    public override void InitFields()
    {
        VERPMATID    = Integer("VERPMATID");
        OMSCHR       = String("OMSCHR", 30);
        PRIJSPERKG   = Double("PRIJSPERKG");
        GBREK        = String("GBREK", 10);
        BtwCode      = Short("BtwCode");
    }

    /// <summary>
    /// Unlike the keyed tables here, this class gives no GetPrimaryKey override, so this index is
    /// the only lookup it declares.
    /// </summary>
    public override void InitIndexes()
    {
        _VERPMATID = Index("VERPMATID").With(VERPMATID);
    }
}
