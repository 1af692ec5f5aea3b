using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Thema</summary>
    public class Thema : Table<Thema>
    {
        /// <summary>ID</summary>
        public FieldLong ID;
        /// <summary>Omschrijving</summary>
        public FieldString Omschrijving;
        /// <summary>Index op ID 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _ID;
        
        ///<summary>Initialiseer de omschrijving.</summary>
        public Thema()
        {
            this.Name = @"Thema";
        }

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            // ID is the primary key of a theme. The extra factory parameters are passed as they
            // stand.
            ID = Long("ID", null, 248, null, false);
            // The description has 50 characters.
            Omschrijving = String("Omschrijving", 50);
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            // Although ID is the primary key, the index is declared non-unique. Duplicate IDs must
            // be prevented when rows are added.
            _ID = Index("ID").Key(ID, Direction.Ascending);
        }
        /// <summary>Het interpreteren van de primary key van de rij. Dit wordt de key waarmee de rij in de IndexedTable wordt weergegeven</summary>
        public override Field[] GetPrimaryKey() => new Field[] { ID };
    }
}
#pragma warning restore
