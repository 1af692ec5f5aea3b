/*
 * Defines the PROFIELDEB table, which pairs a 6-character DEBNR with an integer PROFID, each under
 * its own index.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;

namespace ZenviLio
{
    public class PROFIELDEB : Table<PROFIELDEB>
    {
        public Relation Profiel;
        public FieldString DEBNR;
        public FieldInteger PROFID;
        public IndexBTree _DEBNR;
        public IndexBTree _PROFID;

        public PROFIELDEB() => Name = "PROFIELDEB";

        /// <summary>
        /// Resolves each row to PROFIEL by matching this table's PROFID against PROFIEL.PROFID. A
        /// row with PROFID 7 reaches the PROFIEL row whose PROFID is 7.
        /// </summary>
        public override void InitRelations() => 
            Profiel = RelationToOne<PROFIEL>("Profiel")
                .WithTargetKeys(p => p.PROFID )
                .WithSourceKeys(PROFID);
        
        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);			
            PROFID = Integer("PROFID");
        }

        public override void InitIndexes()
        {
            _DEBNR = Index("DEBNR")._(DEBNR);
            _PROFID = Index("PROFID")._(PROFID);
        }
    }
}
