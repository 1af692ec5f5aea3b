/*
 * Describes the FustMarkering table: an ID primary key, an Omschrijving text and a KleurARGB
 * integer, indexed by ID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FustMarkering : Table<FustMarkering>
{
    public FieldLong ID;
    public FieldString Omschrijving;
    public FieldInteger KleurARGB;
    
    public IndexBTree _ID;

    public FustMarkering() { Name  = "FustMarkering"; }
    /// <summary>
    /// The same single column serves as both primary key and the _ID index below.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ ID ];
    
    public override void InitFields( )
    {
        ID = Long("ID", null, 278, null, false);
        Omschrijving = String("Omschrijving", 100);
        KleurARGB = Integer("KleurARGB");
    }

    public override void InitIndexes()
    {
        _ID = Index("ID" ).With( ID );
    }
}
