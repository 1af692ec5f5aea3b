/*
 * Describes the EmailAdres table, one address per row with an Omschrijiving text, linked through
 * ContactPersoonId to the ID of a ContactPersoon row. InitFields creates the fields that
 * InitRelations and InitIndexes pass on by reference, and three indexes cover ID, the owning
 * ContactPersoon and the address itself.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EmailAdres : Table<EmailAdres>
{
    public Relation ContactPersoon;
    public FieldLong ID;
    public FieldLong ContactPersoonId;
    public FieldString Emailadres;
    public FieldString Omschrijiving;
    public IndexBTree _ID;
    public IndexBTree _ContactPersoon;
    public IndexBTree _Emailadres;

    
    public EmailAdres()
    {
        Name = "EmailAdres";
    }
    
    public override void InitRelations()
    {
        // Reads ContactPersoonId when called, so InitFields must have run completely before this
        // method, even though it assigns that field last.
        ContactPersoon = RelationToOne<ContactPersoon>(NameInRows: "ContactPersoon").
            WithSourceKeys(ContactPersoonId).
            WithTargetKeys(p => p.ID);
    }
    
    public override void InitFields()
    {
        // ID is marked as key through the PrimaryKey argument of Long rather than through a
        // GetPrimaryKey override.
        ID = Long(NameInRows: "ID", PrimaryKey: 397);
        Emailadres = String(NameInRows: "Emailadres", Length: 50);
        Omschrijiving = String(NameInRows: "Omschrijiving", Length: 50);
        ContactPersoonId = Long(NameInRows: "ContactPersoonId");
    }
    
    public override void InitIndexes()
    {
        _ID = Index(NameInRows: "ID").
            _(ID, Direction.Ascending);
        // Indexes ContactPersoonId, so all addresses of one ContactPersoon can be read together.
        _ContactPersoon = Index(NameInRows: "ContactPersoon").
            _(ContactPersoonId, Direction.Ascending);
        _Emailadres = Index(NameInRows: "Emailadres").
            _(Emailadres, Direction.Ascending);
    }
    
    
    
    
}
