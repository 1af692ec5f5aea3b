/*
 * Declares DebiteurLevel, which keeps level entries for each Debnr with Punten, XPPunten,
 * KostenKorting and a Creatie timestamp, and links to Level through LevelId. Its index places the
 * newest entry of each Debnr first.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  public  class DebiteurLevel : Table<DebiteurLevel>
    {
        public Relation Level;
        //Keys
        public FieldString Debnr;
        public FieldDouble Punten;
        public FieldInteger LevelId;
        public FieldInteger XPPunten;
        public FieldDateTime Creatie;
        public FieldDouble KostenKorting;
        //  Indexen
        public IndexBTree _Debnr;

        public DebiteurLevel() : base() {
            Name = "DebiteurLevel";
        }

        public override void InitRelations()
        {
            // LevelId is matched against Level.Id.
            Level = RelationToOne<Level>("Level").WithSourceKeys(LevelId).WithTargetKeys(a => a.Id);
        }

        public override void InitFields()
        {
            Debnr = String("Debnr", 6);
            Punten = Double("Punten", 2);
            LevelId = Integer("LevelId");
            XPPunten = Integer("XPPunten");
            Creatie = DateTime("Creatie");
            KostenKorting = Double("KostenKorting", 0);
        }

        public override void InitIndexes()
        {
            // Creatie is descending within each Debnr, so a later Creatie comes before an earlier
            // one, and the first index entry for a Debnr is its most recent.
            _Debnr = Index("Debnr").Desc(Debnr).Desc(Creatie, Direction.Descending);
        }
    }
}
