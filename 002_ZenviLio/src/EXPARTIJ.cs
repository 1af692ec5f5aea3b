/*
 * Defines the EXPARTIJ table schema on the Pelvirel Table base. InitFields builds one column
 * object per public field and stores it in that field, and InitIndexes then builds a B-tree index
 * from two of those stored objects. The columns are LEVCOD, EXPARTIJNR, a MODIFIED timestamp,
 * twenty-five VELD strings and ten BLOB fields. The index reads the LEVCOD and EXPARTIJNR members,
 * so InitFields has to run before InitIndexes or the index would be built from null references.
 */
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class EXPARTIJ : Table
{
    public EXPARTIJ() : base()
    {
        Name = "EXPARTIJ";
        // Of the tables in this group only EXPARTIJ calls this, and every instance gets it from
        // the constructor.
        SetExportDebug(true);
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        EXPARTIJNR = String("EXPARTIJNR", 100);
        MODIFIED = DateTime("MODIFIED");
        // The VELD and BLOB columns are numbered slots, so adding one takes both a call here and a
        // matching public field below.
        VELD1 = String("VELD1", 100);
        VELD2 = String("VELD2", 100);
        VELD3 = String("VELD3", 100);
        VELD4 = String("VELD4", 100);
        VELD5 = String("VELD5", 100);
        VELD6 = String("VELD6", 100);
        VELD7 = String("VELD7", 100);
        VELD8 = String("VELD8", 100);
        VELD9 = String("VELD9", 100);
        VELD10 = String("VELD10", 100);
        VELD11 = String("VELD11", 100);
        VELD12 = String("VELD12", 100);
        VELD13 = String("VELD13", 100);
        VELD14 = String("VELD14", 100);
        VELD15 = String("VELD15", 100);
        VELD16 = String("VELD16", 100);
        VELD17 = String("VELD17", 100);
        VELD18 = String("VELD18", 100);
        VELD19 = String("VELD19", 100);
        VELD20 = String("VELD20", 100);
        VELD21 = String("VELD21", 100);
        VELD22 = String("VELD22", 100);
        VELD23 = String("VELD23", 100);
        VELD24 = String("VELD24", 100);
        VELD25 = String("VELD25", 100);
        BLOB1 = Blob("BLOB1", true);
        BLOB2 = Blob("BLOB2", true);
        BLOB3 = Blob("BLOB3", true);
        BLOB4 = Blob("BLOB4", true);
        BLOB5 = Blob("BLOB5", true);
        BLOB6 = Blob("BLOB6", true);
        BLOB7 = Blob("BLOB7", true);
        BLOB8 = Blob("BLOB8", true);
        BLOB9 = Blob("BLOB9", true);
        BLOB10 = Blob("BLOB10", true);
    }
    public FieldString LEVCOD;
    public FieldString EXPARTIJNR;
    public FieldDateTime MODIFIED;
    public FieldString VELD1;
    public FieldString VELD2;
    public FieldString VELD3;
    public FieldString VELD4;
    public FieldString VELD5;
    public FieldString VELD6;
    public FieldString VELD7;
    public FieldString VELD8;
    public FieldString VELD9;
    public FieldString VELD10;
    public FieldString VELD11;
    public FieldString VELD12;
    public FieldString VELD13;
    public FieldString VELD14;
    public FieldString VELD15;
    public FieldString VELD16;
    public FieldString VELD17;
    public FieldString VELD18;
    public FieldString VELD19;
    public FieldString VELD20;
    public FieldString VELD21;
    public FieldString VELD22;
    public FieldString VELD23;
    public FieldString VELD24;
    public FieldString VELD25;
    public FieldBlob BLOB1;
    public FieldBlob BLOB2;
    public FieldBlob BLOB3;
    public FieldBlob BLOB4;
    public FieldBlob BLOB5;
    public FieldBlob BLOB6;
    public FieldBlob BLOB7;
    public FieldBlob BLOB8;
    public FieldBlob BLOB9;
    public FieldBlob BLOB10;


    public override void InitIndexes()
    {
        // The composite key is ordered by LEVCOD first and then EXPARTIJNR, so all rows for one
        // LEVCOD sit together and a lookup can match on LEVCOD alone or on the pair.
        _EXPARTIJNR = Index(nameof(EXPARTIJNR))
            ._(LEVCOD)
            ._(EXPARTIJNR);
    }
    public IndexBTree _EXPARTIJNR;
}
