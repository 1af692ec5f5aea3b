/*
 * Table schema of three strings with primary key DEBNR plus FROMDEB and two indexes that reach
 * rows from either key field.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VERZDEB : Table
{
    public FieldString DEBNR;
    
    public FieldString FROMDEB;
    
    public FieldString FROMORD;
    
    public IndexBTree _DEBNR;

    public IndexBTree _FROMDEB;

    public VERZDEB() : base() => Name = "VERZDEB";

    public override Field[] GetPrimaryKey() => [DEBNR, FROMDEB];

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        FROMDEB = String("FROMDEB", 6);
        FROMORD = String("FROMORD", 10);
    }

    public override void InitIndexes()
    {
        // Computed key: DEBNR is trimmed, then left-padded to 6 characters, so "12  " is stored in
        // the index as "    12" and no longer carries its trailing spaces.
        _DEBNR = Index("DEBNR") + (r => PADL(TRIM(DEBNR[r]), 6));
        // Holds the same two fields as the primary key, but with FROMDEB first, for lookups by
        // FROMDEB; FROMORD is not indexed.
        _FROMDEB = Index("FROMDEB") + FROMDEB + DEBNR;
    }
}
