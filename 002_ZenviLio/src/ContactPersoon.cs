/*
 * Declares the ContactPersoon table with a long ID and Voornaam and Achternaam strings of up to 30
 * characters. It also has a one-character Geslacht, a two-character Taal, three boolean flags,
 * created and modified times, an integer Status and a 100-character StatusReden. Unlike the
 * Consultancy tables, it doesn't override GetPrimaryKey; it indexes ID in InitIndexes instead.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ContactPersoon : Table<ContactPersoon>
{
    public FieldLong ID;                    
    public FieldString Voornaam;      
    public FieldString Achternaam;        
    public FieldString Geslacht;            
    public FieldString Taal;          
    public FieldBoolean HelpdeskEnabled;    
    public FieldBoolean IsFinancialContact; 
    public FieldBoolean IsReceivingNewsItems;
    public FieldDateTime CreatedAt;           
    public FieldDateTime ModifiedAt;        
    public FieldInteger Status;             
    public FieldString StatusReden;         
    public IndexBTree _ID;

    public ContactPersoon()
    {
        Name = "ContactPersoon";
    }

    public override void InitFields()
    {
        ID = Long("ID", null, 396);
        Voornaam = String("Voornaam", 30);
        Achternaam = String("Achternaam", 30);
        Geslacht = String("Geslacht", 1);
        Taal = String("Taal", 2);
        HelpdeskEnabled = Boolean("HelpdeskEnabled");
        IsFinancialContact = Boolean("IsFinancialContact");
        IsReceivingNewsItems = Boolean("IsReceivingNewsItems");
        CreatedAt = DateTime("CreatedAt");
        ModifiedAt = DateTime("ModifiedAt");
        Status = Integer("Status");
        StatusReden = String("StatusReden", 100);
    }

    public override void InitIndexes()
    {
        // Ascending index on ID, built from the field object that InitFields assigns.
        _ID = Index("ID").
            _(ID, Direction.Asc);
    }
}
