/*
 * Describes a table with two fixed-length string columns, a to-one relation to INKOPERS and one
 * non-unique index. InitRelations and InitIndexes use the field objects from InitFields, so those
 * must exist first.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{    

    public class BESTVEIL : Table<BESTVEIL>        
    {
       
        /// <summary>
        /// BESTCOD CHAR(6)
        /// </summary>
        public FieldString BESTCOD;
        
        /// <summary>
        /// INKOPERNR CHAR(2)
        /// </summary>
        public FieldString INKOPERNR;
            
        
        public Relation Inkopers;
        
        public IndexBTree _BESTCOD;
        
        public BESTVEIL() : base() 
        {
            Name = "BESTVEIL";
        }

        public override void InitFields()
        {
            BESTCOD = String("BESTCOD", 6);
            INKOPERNR = String("INKOPERNR", 2);
        }

        public override void InitRelations()
        {
            // A row's related INKOPERS entry is the one whose INKOPERNR equals this row's
            // INKOPERNR.
            Inkopers = RelationToOne<INKOPERS>("Inkopers").WithSourceKeys(INKOPERNR).WithTargetKeys(b => b.INKOPERNR);
        }

        public override void InitIndexes()
        {
            // The index is non-unique, so rows may share a BESTCOD; the second key orders those
            // rows by INKOPERNR.
            _BESTCOD = Index("BESTCOD", Direction.ASC, unique: false).
                _(BESTCOD, Direction.ASC).
                _(INKOPERNR, Direction.ASC);
        }
    }
}
