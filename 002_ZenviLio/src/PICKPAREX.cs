/*
 * Defines PICKPAREX, whose rows each hold a MESSAGE of up to 256 characters with an EXID, PICKID,
 * PARTIJNR, PICKER and CREATED time. No primary key is declared; the two indexes give lookup by
 * CREATED or by PICKID then PARTIJNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PICKPAREX : Table
{
    public FieldLong EXID;
    public FieldLong PICKID;
    public FieldLong PARTIJNR;
    public FieldString PICKER;
    public FieldDateTime CREATED;
    public FieldString MESSAGE;

    public IndexBTree _CREATED;
    public IndexBTree _PARTIJ;

    public PICKPAREX() : base()
    {
        Name = GetType().Name;
    }

    public override void InitFields()
    {
        EXID = Long();
        PICKID = Long();
        PARTIJNR = Long();
        PICKER = String(6);
        CREATED = DateTime();
        MESSAGE = String(256);
    }

    public override void InitIndexes()
    {
        _CREATED = Index("CREATED").@_(CREATED);
        _PARTIJ = Index("PARTIJ").@_(PICKID).@_(PARTIJNR);
    }
}
