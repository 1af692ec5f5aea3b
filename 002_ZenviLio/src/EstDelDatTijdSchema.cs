/*
 * Describes the EstDelDatTijdSchema table, a six-character string ID with an Omschrijving text and
 * a short Type, keyed and indexed on ID.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EstDelDatTijdSchema : Table<EstDelDatTijdSchema>
{
    public FieldString ID;
    public FieldString Omschrijving;
    public FieldShort Type;
    public IndexBTree _ID;

    public override Field[] GetPrimaryKey()
    {
        return new Field[]
        {
            this.ID
        };
    }
    public EstDelDatTijdSchema()
    {
        Name = "EstDelDatTijdSchema";
    }
    
    /// <summary>
    /// The override is empty, so this table declares no relations of its own.
    /// </summary>
    public override void InitRelations()
    {
    }
    
    public override void InitFields()
    {
        ID = String(NameInRows: "ID", Length: 6);
        Omschrijving = String(NameInRows: "Omschrijving", Length: 30);
        // Type is a short, and the values it can take are not defined in this class.
        Type = Short(NameInRows: "Type");
    }
    
    public override void InitIndexes()
    {
        _ID = Index(NameInRows: "ID").
            _(ID, Direction.Ascending);
    }
    
    
    
    
}
