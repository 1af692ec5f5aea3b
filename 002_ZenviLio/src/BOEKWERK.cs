/*
 * Declares the BOEKWERK table of seven columns, indexed only by the long BOEKWERKID through one
 * B-tree index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOEKWERK : Table
{
    public FieldLong BOEKWERKID;
    public FieldInteger AANTAL;
    public FieldInteger INHKOLLI;
    /// <summary>
    /// STARTTIME and ENDTIME are separate DateTime columns; nothing in this class relates them or
    /// checks their order.
    /// </summary>
    public FieldDateTime STARTTIME;
    public FieldDateTime ENDTIME;
    public FieldInteger PERSONEN;
    public FieldDouble UURTARIEF;

    public IndexBTree _BOEKWERKID;

    public BOEKWERK()
    {
        Name = "BOEKWERK";
    }

    public override void InitFields()
    {
        BOEKWERKID = Long("BOEKWERKID");
        AANTAL = Integer("AANTAL");
        INHKOLLI = Integer("INHKOLLI");
        STARTTIME = DateTime("STARTTIME");
        ENDTIME = DateTime("ENDTIME");
        PERSONEN = Integer("PERSONEN");
        UURTARIEF = Double("UURTARIEF", 2);
    }

    public override void InitIndexes()
    {
        _BOEKWERKID = Index("BOEKWERKID")._(BOEKWERKID);
    }
}
