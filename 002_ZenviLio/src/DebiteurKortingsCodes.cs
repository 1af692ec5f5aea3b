/*
 * Declares DebiteurKortingsCodes, whose rows tie a DebiteurNummer to a KortingsCodesId along with
 * usage data (the Gebruikt timestamp and UsedCount) and change fields (Creatie, Gewijzigd,
 * GewijzigdDoorUserId). The KortingsCodes relation follows KortingsCodesId. Three indexes support
 * lookup by Id, by DebiteurNummer plus code, and by code alone.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class DebiteurKortingsCodes : Table<DebiteurKortingsCodes>
    {
        public Relation KortingsCodes;
        //Keys
        public FieldInteger Id;
        public FieldString DebiteurNummer;
        //  Overige
        public FieldDateTime Gebruikt;
        public FieldDateTime Creatie;
        public FieldDateTime Gewijzigd;
        public FieldString GewijzigdDoorUserId;
        public FieldInteger KortingsCodesId;
        public FieldInteger UsedCount;
        //  Indexen
        public IndexBTree _Id;
        public IndexBTree _DebiteurKortingsCodesId;
        public IndexBTree _KortingsCodesId;

        public DebiteurKortingsCodes() : base() {
            Name = "DebiteurKortingsCodes";
        }

        public override void InitRelations()
        {
            // The relation is built from the KortingsCodesId field object, so InitFields must
            // assign it first.
            KortingsCodes = RelationToOne<KortingsCodes>("KortingsCodes").WithSourceKeys(KortingsCodesId);
        }

        public override void InitFields()
        {
            Id = Integer("Id");
            DebiteurNummer = String("DebiteurNummer", 6);
            Gebruikt = DateTime("Gebruikt");
            Creatie = DateTime("Creatie");
            Gewijzigd = DateTime("Gewijzigd");
            GewijzigdDoorUserId = String("GewijzigdDoorUserId", 8);
            KortingsCodesId = Integer("KortingsCodesId");
            UsedCount = Integer("UsedCount");
        }

        public override void InitIndexes()
        {
            _Id = Index("Id").Desc(Id);
            // Composite index on DebiteurNummer then KortingsCodesId: it finds the row for one
            // number and one code, or all codes of one number.
            _DebiteurKortingsCodesId = Index("DebiteurKortingsCodesId").Desc(DebiteurNummer).Desc(KortingsCodesId);
            // Lets all rows that share one KortingsCodesId be scanned together, whatever their
            // DebiteurNummer.
            _KortingsCodesId = Index("KortingsCodesId").Desc(KortingsCodesId);
        }
    }
}
