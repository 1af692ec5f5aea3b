/*
 * Describes the EPPO table, which maps a long ID to a GENUSANDSPECIES text and a six-character
 * EPPOCODE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EPPO : Table
{
    public FieldLong ID;
    public FieldString GENUSANDSPECIES;
    public FieldString EPPOCODE;
    public IndexBTree _ID;

    /// <summary>
    /// ID alone is the key; C# allows the trailing comma in the array initializer, and it adds no
    /// element.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[]
        {
            this.ID,
        };
    }
    public EPPO()
    {
        Name = "EPPO";
    }
    
    public override void InitFields()
    {
        ID = Long(NameInRows: "ID");
        GENUSANDSPECIES = String(NameInRows: "GENUSANDSPECIES", Length: 100);
        EPPOCODE = String(NameInRows: "EPPOCODE", Length: 6);
    }
    
    public override void InitIndexes()
    {
        // Indexes the same single column as the primary key.
        _ID = Index(NameInRows: "ID").
            _(ID, Direction.Ascending);
    }
    
    
    
    
}
