/*
 * Declares the KWEKEREAN table: an EAN string of length 13, VOORCOD, a NOIMPORT flag and an
 * article type, with a B-tree index on EAN alone.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class KWEKEREAN : Table<KWEKEREAN>
{
    public FieldString EAN;
    public FieldString VOORCOD;
    public FieldBoolean NOIMPORT;
    public FieldInteger GrowerArticleType;

    public IndexBTree _EAN;

    public KWEKEREAN() => Name = "KWEKEREAN";

    public override void InitFields()
    {
        // The literal names here match the field names, the same as the nameof form used below.
        EAN = String("EAN", 13);
        VOORCOD = String("VOORCOD", 6);
        NOIMPORT = Boolean(nameof(NOIMPORT));
        GrowerArticleType = Integer(nameof(GrowerArticleType));
    }

    public override void InitIndexes() => _EAN = Index(nameof(EAN)) * EAN;
}
