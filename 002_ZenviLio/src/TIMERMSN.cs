using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Messages to post on a user's screen at a given time.</summary>
    public class TIMERMSN : Table
    {
        /// <summary>Userid of the florisboek user for instance, who will recieve the message.</summary>
        public FieldString USERID;
        /// <summary>Text of the message to send.</summary>
        public FieldMemo TEKST;
        /// <summary>Time at which this message is created.</summary>
        public FieldDateTime TIJD;
        /// <summary>Time at which this message is posted on the recievers screen.</summary>
        public FieldDateTime UITVOER;

        /// <summary>Index op UITVOER 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _UITVOER;
        
        ///<summary>Initialiseer de omschrijving.</summary>
        public TIMERMSN()
        {
            this.Name = @"TIMERMSN";
        }

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            USERID = String("USERID", 8);
            // The message text is a memo, so it has no fixed length limit.
            TEKST = Memo("TEKST");
            this.TIJD = DateTime("TIJD");
            UITVOER = DateTime("UITVOER");
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            // Only UITVOER is indexed. Scanning ascending finds the next messages due, but finding
            // all messages of one user needs a scan.
            _UITVOER = Index("UITVOER").Key(UITVOER, Direction.Ascending);
        }
    }
}
#pragma warning restore
