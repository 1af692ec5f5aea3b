/*
 * Declares a six-column table with one B-tree index that orders rows by REGELTYPE, then PRIMARYID,
 * then TAALCODE. InitIndexes reads the field objects that InitFields assigns, so the fields must
 * be set up first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class VBNVERTAAL : Table
{
    public FieldString PRIMARYID;

    public FieldInteger REGELTYPE;

    public FieldString OMSCHRLANG;

    public FieldString OMSCHRKORT;

    public FieldString TAALCODE;

    public FieldString SECONDID;

    public IndexBTree _PRIMARYID;

    public VBNVERTAAL()
    {
        Name = "VBNVERTAAL";
    }

    public override void InitFields()
    {
        PRIMARYID = String("PRIMARYID", 20);
        REGELTYPE = Integer("REGELTYPE");
        OMSCHRLANG = String("OMSCHRLANG", 105);
        OMSCHRKORT = String("OMSCHRKORT", 20);
        TAALCODE = String("TAALCODE", 2);
        SECONDID = String("SECONDID", 20);
    }

    public override void InitIndexes()
    {
        // The key order differs from the field order. REGELTYPE leads, so a prefix lookup needs
        // REGELTYPE before PRIMARYID helps.
        _PRIMARYID = Index("PRIMARYID")._(REGELTYPE)._(PRIMARYID)._(TAALCODE);
    }
}
