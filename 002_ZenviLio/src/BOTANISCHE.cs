/*
 * Declares the BOTANISCHE table: six columns, with BOTID as primary key and B-tree indexes on both
 * BOTID and the size-10 VKCNR string.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOTANISCHE : Table
{
    public FieldInteger BOTID;
    public FieldString BOTNAAM;
    public FieldString VKCNR;
    /// <summary>
    /// PeachId is the only long column here, and it is not indexed.
    /// </summary>
    public FieldLong PeachId;
    public FieldString Familie;
    public FieldString Geslacht;

    public IndexBTree _VKCNR;
    public IndexBTree _BOTID;

    public BOTANISCHE()
    {
        Name = "BOTANISCHE";
    }

    public override Field[] GetPrimaryKey()
    {
        return new Field[] { BOTID };
    }

    public override void InitFields()
    {
        BOTID = Integer("BOTID");
        BOTNAAM = String("BOTNAAM", 100);
        VKCNR = String("VKCNR", 10);
        PeachId = Long("PeachId");
        Familie = String("Familie", 100);
        Geslacht = String("Geslacht", 100);
    }

    public override void InitIndexes()
    {
        // VKCNR gets its own index even though it is not part of the key.
        _VKCNR = Index("VKCNR")._(VKCNR);
        _BOTID = Index("BOTID")._(BOTID);
    }
}
