using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Telefoon nummers behorend bij een contactpersoon</summary>
    public class TelefoonNummer : Table<TelefoonNummer>
    {
        /// <summary>Contactpersoon bij het telefoon nummer</summary>
        public Relation ContactPersoon;
        /// <summary>ID van deze record</summary>
        public FieldLong ID;
        /// <summary>Of debnr</summary>
        public FieldLong ContactPersoonId;
        /// <summary>NummerWat voor soort telefoonnummer is dit:
        ///0. Telefoon
        ///1. Fax
        ///2. Mobiel
        ///3. Anders</summary>
        public FieldString Telnr;
        /// <summary>Omschrijving van het telefoonnummer
        ///Bijvoorbeeld:
        ///Thuis
        ///Werk
        ///Tablet
        ///...</summary>
        public FieldString Omschrijiving;
        /// <summary>Type van het telefoonnummer
        ///0: telefoon
        ///1: fax
        ///2: mobiel
        ///3: anders</summary>
        public FieldInteger Type;
        /// <summary>Interne verbindingsnummer (extensie)</summary>
        public FieldString Extensie;

        /// <summary>Index op ID 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _ID;

        /// <summary>Index op ContactPersoon 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _ContactPersoon;
        ///<summary>Initialiseer de omschrijving.</summary>
        public TelefoonNummer()
        {
            this.Name = @"TelefoonNummer";
        }



        ///<summary>Initialiseren van de relaties</summary>
        public override void InitRelations()
        {
            // Although declared as to-many, the relation joins ContactPersoonId to
            // ContactPersoon.ID. Normally it yields the single owning contact person.
            ContactPersoon = RelationToMany<ContactPersoon>("ContactPersoon").WithSourceKeys(ContactPersoonId).WithTargetKeys(p => p.ID);
        }

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            // ID is a long with extra parameters passed to the field factory. This table defines
            // no primary key override, so rows are keyed by whatever the base Table class uses.
            ID = Long("ID", null, 398, null, false);
            // Telnr is free text up to 50 characters, so it can hold formatting such as spaces or
            // a plus sign. The kind of number is kept in Type, not here.
            Telnr = String("Telnr", 50);
            // The C# member is spelled Omschrijiving, but the stored field name is "Omschrijving".
            // Code using field names as strings must use the latter.
            Omschrijiving = String("Omschrijiving", 50);
            ContactPersoonId = Long("ContactPersoonId", null, null, null, false);
            // Type uses 0 for phone, 1 for fax, 2 for mobile and 3 for other. Any value outside
            // that range has no defined meaning.
            Type = Integer("Type", null, null);
            Extensie = String("Extensie", 5);
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            _ID = Index("ID").Key(ID, Direction.Ascending);
            // This index supports listing all numbers of one contact person in ascending contact
            // order.
            _ContactPersoon = Index("ContactPersoon").Key(ContactPersoonId, Direction.Ascending);
        }
    }
}
#pragma warning restore
