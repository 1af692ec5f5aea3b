using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>TELEAANBOD</summary>
    public class TeleAanbod : Table<TeleAanbod>
    {
        /// <summary>Nummer van de partij waarop wordt geboden</summary>
        public FieldLong PartijNr;
        /// <summary>Nummer van de gebruiker die het bod plaatst</summary>
        public FieldString DebNr;
        /// <summary>Bod is geaccepteerd</summary>
        public FieldBoolean IsGeaccepteerd;
        /// <summary>Bod is afgewezen</summary>
        public FieldBoolean IsAfgewezen;



        
        ///<summary>Initialiseer de omschrijving.</summary>
        public TeleAanbod()
        {
            this.Name = @"TeleAanbod";
        }

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            // A bid is identified by the pair of partij and bidder, so one bidder can hold at most
            // one row per partij under the primary key.
            PartijNr = Long("PartijNr", null, null, null, false);
            // DebNr is six characters wide, the same width used for debtor numbers in TELEOPSL.
            DebNr = String("DebNr", 6);
            // Accepted and rejected are two independent flags. Both false means the bid is still
            // open, and nothing in this table prevents both being true.
            IsGeaccepteerd = Boolean("IsGeaccepteerd");
            IsAfgewezen = Boolean("IsAfgewezen");
        }

        /// <summary>Index op PartijNr 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _PartijNr;

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            // Only PartijNr is indexed, which is enough to list all bids on one partij. Finding
            // all bids of one bidder has no index and scans the table.
            _PartijNr = Index("PartijNr").Key(PartijNr, Direction.Ascending);
        }
        /// <summary>Het interpreteren van de primary key van de rij. Dit wordt de key waarmee de rij in de IndexedTable wordt weergegeven</summary>
        public override Field[] GetPrimaryKey() => new Field[] { PartijNr, DebNr };
    }
}
#pragma warning restore
