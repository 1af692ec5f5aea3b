/*
 * Maps VERTKALSET: each UID row carries a 30-character TEXT and three Short values, VRDMAXDGN,
 * VRDMAXVRT and BSTMAXVRT.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VERTKALSET : Table
{
    public FieldShort UID;
    public FieldString TEXT;
    public FieldShort VRDMAXDGN, VRDMAXVRT, BSTMAXVRT;

    public IndexBTree _UID;

    public VERTKALSET()
    { Name = "VERTKALSET"; }

    public override void InitFields()
    {
        UID        = Short("UID");
        TEXT       = String("TEXT", 30);
        VRDMAXDGN  = Short("VRDMAXDGN");
        VRDMAXVRT  = Short("VRDMAXVRT");
        BSTMAXVRT  = Short("BSTMAXVRT");
    }

    /// <summary>
    /// No GetPrimaryKey override is given, so the UID index is the only key-like structure
    /// declared.
    /// </summary>
    public override void InitIndexes()
    {
        _UID = Index("UID").With(UID);
    }
}
