/*
 * Declares the BOEKETSCANPROCES table with four columns and one B-tree index on the short VOLGORDE
 * column rather than on CODE or PROCES; no primary key is declared.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOEKETSCANPROCES : Table
{
    public FieldString OMSCHRIJVING;
    public FieldShort VOLGORDE;
    public FieldShort PROCES;
    public FieldInteger CODE;

    public IndexBTree _VOLGORDE;

    public BOEKETSCANPROCES()
    {
        Name = "BOEKETSCANPROCES";
    }

    public override void InitFields()
    {
        OMSCHRIJVING = String("OMSCHRIJVING", 20);
        VOLGORDE = Short("VOLGORDE");
        PROCES = Short("PROCES");
        CODE = Integer("CODE");
    }

    public override void InitIndexes()
    {
        _VOLGORDE = Index("VOLGORDE")._(VOLGORDE);
    }
}
