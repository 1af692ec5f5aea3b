/*
 * Declares DebiteurWebshop, which stores an Access flag for each pair of WebshopId and DebNr. That
 * pair is the primary key, and one index covers it.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class DebiteurWebshop : Table<DebiteurWebshop>
    {
        public FieldLong WebshopId;
        public FieldString DebNr;
        //  Overige
        public FieldBoolean Access;
        //  Indexen
        public IndexBTree _SHOPIDDEBNR;

        public DebiteurWebshop() : base() {
            Name = "DebiteurWebshop";
        }

        public override Field[] GetPrimaryKey() => new Field[] { 
            WebshopId, 
            DebNr
        };


        public override void InitFields()
        {
            WebshopId = Long("WebshopId");
            DebNr = String("DebNr", 6);
            Access = Boolean("Access");
        }


        public override void InitIndexes()
        {
            // STR turns the long WebshopId into a 12-wide string key part ahead of DebNr. For
            // example, 42 becomes "          42", which keeps numeric order for non-negative ids.
            _SHOPIDDEBNR = Index("SHOPIDDEBNR").DescExpr(r=> STR(WebshopId[r],12)).Desc(DebNr);
        }

        /// <summary>
        /// Left empty, so this table declares no relations.
        /// </summary>
        public override void InitRelations()
        {
        }
    }
}
