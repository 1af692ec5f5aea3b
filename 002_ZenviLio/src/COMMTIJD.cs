/*
 * Declares the COMMTIJD table schema. InitFields binds each public field to a column, and
 * InitIndexes then builds a B-tree index from those field objects, so InitFields has to run first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class COMMTIJD : Table
{
    public FieldString USER;
    public FieldDateTime BEGINTIJD;
    public FieldDateTime EINDTIJD;
    public FieldString DEBNR;
    public FieldString LIJST;
    public FieldLong PROBID;
    public FieldLong COMMID;
    public FieldInteger TYPE;
    public COMMTIJD()
    {
        Name = "COMMTIJD";
    }

    public override void InitFields()
    {
        USER = String("USER", 8);
        BEGINTIJD = DateTime("BEGINTIJD");
        EINDTIJD = DateTime("EINDTIJD");
        DEBNR = String("DEBNR", 8);
        LIJST = String("LIJST", 8);
        PROBID = Long("PROBID");
        COMMID = Long("COMMID");
        TYPE = Integer("TYPE");
    }
    
    /// <summary>
    /// Orders rows by PROBID and then EINDTIJD, so the rows for one PROBID are read in ascending
    /// EINDTIJD order.
    /// </summary>
    public IndexBTree _PROBID_EINDTIJD;
    public override void InitIndexes()
    {
        _PROBID_EINDTIJD = Index("PROBID_EINDTIJD").
            _(PROBID, Direction.Asc).
            _(EINDTIJD, Direction.Asc);
    }
}
