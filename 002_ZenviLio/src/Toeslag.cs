using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Toeslagen</summary>
    public class Toeslag : Table<Toeslag>
    {
        /// <summary>De ID van het record</summary>
        public FieldLong ID;
        /// <summary>De toeslag</summary>
        public FieldLong ToeslagID;
        /// <summary>Het percentage van de toeslag</summary>
        public FieldDouble Percentage;
        /// <summary>De start datum van de toeslag</summary>
        public FieldDateTime StartDatum;
        /// <summary>De toeslag</summary>
        public Relation ToeslagKop;

        /// <summary>Index op Toeslag 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _Toeslag;

        /// <summary>Index op ID 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _ID;
        
        ///<summary>Initialiseer de omschrijving.</summary>
        public Toeslag()
        {
            this.Name = @"Toeslag";
        }



        ///<summary>Initialiseren van de relaties</summary>
        public override void InitRelations()
        {
            // Each Toeslag row points to one ToeslagKop through ToeslagID. ToeslagKop holds the
            // reverse to-many relation on the same field.
            ToeslagKop = RelationToOne<ToeslagKop>("ToeslagKop").WithSourceKeys(ToeslagID).WithTargetKeys(t => t.ToeslagID);
        }

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            // ID is the primary key of a surcharge row. The extra factory parameters are passed as
            // they stand.
            ID = Long("ID", null, 232, null, false);
            ToeslagID = Long("ToeslagID", null, null, null, false);
            // The percentage has two decimals.
            Percentage = Double("Percentage", 2);
            // Several rows can exist per surcharge, each valid from its StartDatum onward.
            StartDatum = DateTime("StartDatum");
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            _ID = Index("ID").Key(ID, Direction.Ascending);
            // ToeslagID plus StartDatum orders the rates of one surcharge by start date. This lets
            // the rate in force on a given date be found by seeking the last StartDatum at or
            // before it.
            _Toeslag = Index("Toeslag").Key(ToeslagID, Direction.Ascending).Key(StartDatum, Direction.Ascending);
        }
        /// <summary>Het interpreteren van de primary key van de rij. Dit wordt de key waarmee de rij in de IndexedTable wordt weergegeven</summary>
        public override Field[] GetPrimaryKey() => new Field[] { ID};
    }
}
#pragma warning restore
