using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    /// <summary>TImer queue contains all schedule action to execute after a time span.</summary>
    public class TIMERQUEUE : Table
    {
        /// <summary>Function to call</summary>
        public FieldInteger FUNCTIE;
        /// <summary>Parameters to pass to the function</summary>
        public FieldBlob PARAMS;
        /// <summary>Time to call the function</summary>
        public FieldDateTime EXECTIJD;
        /// <summary>Time the function was called, null when it was not called yet.</summary>
        public FieldDateTime UITGEVOERD;
        /// <summary>Time of the creation</summary>
        public FieldDateTime REGDAT;
        /// <summary>Florisboek id of who scheduled this event.</summary>
        public FieldString USERID;
        /// <summary>
        /// PRIMARYKEY together with FUNCTIE forms the row key. Scheduling the same function for the
        /// same key twice collides, so a re-schedule must update the existing row.
        /// </summary>
        public FieldString PRIMARYKEY;
        /// <summary>The response that was returned from the call of the function</summary>
        public FieldBlob RESPONSE;
        /// <summary>Log of the running function</summary>
        public FieldMemo LOG;
        /// <summary>Debnr, key for the datatype paralogic. Is used to parse the parameters to the function call.</summary>
        public FieldString DEBNR;

        /// <summary>Index op UITGEVOERD 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _UITGEVOERD;

        /// <summary>Index op PRIMARYKEY, FUNCTIE 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _PRIMARYKEY;

        /// <summary>Index op FUNCTIE 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _FUNCTIE;

        /// <summary>Index op DEBNR 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _DEBNR;
        
        ///<summary>Initialiseer de omschrijving.</summary>
        public TIMERQUEUE()
        {
            this.Name = @"TIMERQUEUE";
        }
        /// <summary>Het interpreteren van de primary key van de rij. Dit wordt de key waarmee de rij in de IndexedTable wordt weergegeven</summary>
        public override Field[] GetPrimaryKey() => new Field[] { PRIMARYKEY, FUNCTIE };

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            FUNCTIE = Integer("FUNCTIE", null, null);
            // PARAMS and RESPONSE are binary blobs. Their layout is interpreted per function, with
            // DEBNR used to parse the parameters.
            PARAMS = Blob("PARAMS", true);
            RESPONSE = Blob("RESPONSE", true);
            EXECTIJD = DateTime("EXECTIJD");
            // UITGEVOERD is null until the call has been made. The ascending index on it lets
            // pending entries be found separately from executed ones.
            UITGEVOERD = DateTime("UITGEVOERD");
            REGDAT = DateTime("REGDAT");
            USERID = String("USERID", 8);
            LOG = Memo("LOG");
            // DEBNR is 8 characters here, unlike the 6-character DEBNR in TELEOPSL, so values may
            // need padding or trimming to match.
            DEBNR = String("DEBNR", 8);
            PRIMARYKEY = String("PRIMARYKEY", 20);
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            _UITGEVOERD = Index("UITGEVOERD").Key(UITGEVOERD, Direction.Ascending);
            // This index matches the primary key, and lookup by key and function goes through it.
            _PRIMARYKEY = Index("PRIMARYKEY").Key(PRIMARYKEY, Direction.Ascending).Key(FUNCTIE, Direction.Ascending);
            _FUNCTIE = Index("FUNCTIE").Key(FUNCTIE, Direction.Ascending);
            _DEBNR = Index("DEBNR").Key(DEBNR, Direction.Ascending);
        }
    }
}
#pragma warning restore
