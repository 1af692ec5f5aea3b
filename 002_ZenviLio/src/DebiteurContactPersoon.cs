/*
 * Links DEBITEUR rows to ContactPersoon rows: each row pairs a Debnr with a ContactPersoonId and a
 * VastContactPersoon flag. Two relations resolve either side, and one index per key column lets
 * the table be read from either end.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class DebiteurContactPersoon : Table<DebiteurContactPersoon>
    {
        public Relation ContactPersoon;
        public Relation Debiteur;
        public FieldString Debnr;
        public FieldLong ContactPersoonId;
        public FieldBoolean VastContactPersoon;
        public IndexBTree _Debiteur;
        public IndexBTree _ContactPersoon;

        public DebiteurContactPersoon() : base() {
            Name = "DebiteurContactPersoon";
        }

        public override void InitRelations()
        {
            // ContactPersoonId is matched against ContactPersoon.ID; InitFields must assign both
            // fields before this runs.
            ContactPersoon = RelationToOne<ContactPersoon>("ContactPersoon").WithSourceKeys(ContactPersoonId).WithTargetKeys(p => p.ID);
            // Declared as to-many on Debnr, matching DEBITEUR.DEBNR.
            Debiteur = RelationToMany<DEBITEUR>("Debiteur").WithSourceKeys(Debnr).WithTargetKeys(p => p.DEBNR);
        }

        public override void InitFields()
        {
            Debnr = String("Debnr", 6);
            VastContactPersoon = Boolean("VastContactPersoon");
            ContactPersoonId = Long("ContactPersoonId");
        }


        public override void InitIndexes()
        {
            // Two single-column indexes instead of one composite index, so each side can be
            // searched on its own.
            _Debiteur = Index("Debiteur").Desc(Debnr);
            _ContactPersoon = Index("ContactPersoon").Desc(ContactPersoonId);
        }
    }
}
