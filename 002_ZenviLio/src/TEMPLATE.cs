using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>TEMPLATE</summary>
    public class TEMPLATE : Table
    {
        /// <summary>Id van het templaat</summary>
        public FieldInteger TEMPID;
        /// <summary>Template</summary>
        public FieldString TEMPTXT;
        /// <summary>Index op TEMPID 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _TEMPID;
        
        ///<summary>Initialiseer de omschrijving.</summary>
        public TEMPLATE()
        {
            this.Name = @"TEMPLATE";
        }

        ///<summary>Initialiseren van de velden</summary>
        public override void InitFields()
        {
            // TEMPID has no primary key override, and its index is declared non-unique, so
            // duplicate template IDs are not rejected here.
            TEMPID = Integer("TEMPID", null, null);
            // The template text is limited to 30 characters. Longer templates are cut off by the
            // field width.
            TEMPTXT = String("TEMPTXT", 30);
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            _TEMPID = Index("TEMPID").Key(TEMPID, Direction.Ascending);
        }
    }
}
#pragma warning restore
