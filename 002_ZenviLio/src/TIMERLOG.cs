using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Log tabel, deze tabel maakt een log van alle gemaakte processen. Wordt gebruikt bijvoorbeeld om bij te houden hoeveel manuren er op een teelt zijn gemaakt.</summary>
    public class TIMERLOG : Table
    {
        /// <summary>Het proces wat is gestart, wordt bijvoorbeeld gebruikt door de Florisgroei planning. Proces geeft het activiteiten nummer aan, bijvoorbeeld spoelen, gieten, planten.</summary>
        public FieldShort PROCES;
        /// <summary>Start datum en tijd van het proces.</summary>
        public FieldDateTime START;
        /// <summary>Einde datum en tijd van het proces.</summary>
        public FieldDateTime EIND;
        /// <summary>De user id van de gebruiker die dit proces heeft gestart.</summary>
        public FieldString USERID;
        /// <summary>Divers (FLORIPACK).
        ///1= plannen in Florisboek.
        ///2= Wijzigen in Florisboek.
        ///3= Wijzigen in Florispack.</summary>
        public FieldShort TYPE;
        /// <summary>Veld wat wordt gebruikt door de Florisgroei planning. Programma is huidige weergave</summary>
        public FieldString OPMERKING;

        /// <summary>Index op PROCES 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _PROCES;

        /// <summary>Index op USERID 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _USERTYPE;

        /// <summary>Index op USERID, TYPE, START 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _USRTPSTRT;

        /// <summary>Index op START 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _START;
        public TIMERLOG()
        {
            this.Name = @"TIMERLOG";
            // Export debug restricts rows to those with START at or after a moment filled into
            // {0}. The number 5 is passed as they stand to the export setup.
            SetExportDebug(false, 5, @"start >= {0}");
        }

        public override void InitFields()
        {
            PROCES = Short("PROCES", null, null);
            // EIND stays empty while a process is running, so duration calculations must skip or
            // close open rows.
            START = DateTime("START");
            EIND = DateTime("EIND");
            USERID = String("USERID", 8);
            // TYPE uses 1 for planning in Florisboek, 2 for changes in Florisboek and 3 for
            // changes in Florispack.
            TYPE = Short("TYPE", null, null);
            OPMERKING = String("OPMERKING", 50);
        }

        public override void InitIndexes()
        {
            _PROCES = Index("PROCES").Key(PROCES, Direction.Ascending).Key(START, Direction.Ascending);
            // The USERTYPE index is a prefix of USRTPSTRT. Either one serves lookups on user and
            // type.
            _USERTYPE = Index("USERTYPE").Key(USERID, Direction.Ascending).Key(TYPE, Direction.Ascending);
            // USERID, TYPE and START give one user's entries of one type in time order.
            _USRTPSTRT = Index("USRTPSTRT").Key(USERID, Direction.Ascending).Key(TYPE, Direction.Ascending).Key(START, Direction.Ascending);
            _START = Index("START").Key(START, Direction.Ascending);
        }
    }
}
#pragma warning restore
