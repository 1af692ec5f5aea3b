using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Toeslagkoppen</summary>
    public class ToeslagKop : Table<ToeslagKop>
    {
        /// <summary>Toeslagkop die aanduid om welk soort toeslag het gaat</summary>
        public FieldLong ToeslagID;
        /// <summary>Omschrijving van de toeslagkop</summary>
        public FieldString Omschrijving;
        /// <summary>De toeslagen die horen bij deze toeslagkop</summary>
        public Relation Toeslag;

        /// <summary>Index op Toeslag 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _Toeslag;
        
        ///<summary>Initialiseer de omschrijving.</summary>
        public ToeslagKop()
        {
            this.Name = @"ToeslagKop";
        }



        ///<summary>Initialiseren van de relaties</summary>
        public override void InitRelations()
        {
            // The rates of this header are all Toeslag rows with the same ToeslagID. Changing the
            // key on either side breaks both relations.
            Toeslag = RelationToMany<Toeslag>("Toeslag").WithSourceKeys(ToeslagID).WithTargetKeys(t => t.ToeslagID);
        }

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            // ToeslagID is the primary key of the header and the join field for Toeslag rows.
            ToeslagID = Long("ToeslagID", null, null, null, false);
            // The description has 50 characters.
            Omschrijving = String("Omschrijving", 50);
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            // This index is declared non-unique, although ToeslagID is the primary key. Uniqueness
            // must be enforced when headers are created.
            _Toeslag = Index("Toeslag").Key(ToeslagID, Direction.Ascending);
        }
        /// <summary>Het interpreteren van de primary key van de rij. Dit wordt de key waarmee de rij in de IndexedTable wordt weergegeven</summary>
        public override Field[] GetPrimaryKey() => new Field[] { ToeslagID};
    }
}
#pragma warning restore
