/*
 * Maps the table that links account managers to customer groups. Each row has an ID key, a
 * VERKOOPNR, and a DEBGROEPNR with a group name. Two to-one relations join these numbers to
 * VERKOPER and DEBGROEP. InitFields creates the field objects, and InitRelations, GetPrimaryKey
 * and InitIndexes then use them.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio {
    /// <summary>VERKOPERDEBITEURGROEP - Crossreferentie gegevens tussen verkoper en debiteurgroep</summary>
    public class VerkoperDebiteurGroep : Table<VerkoperDebiteurGroep> {

        public Relation Verkoper;
        public Relation DebiteurGroep;

        /// <summary>363: Uniek Id bestand VERKOPERDEBITEURGROEP</summary>
        public FieldLong ID;
        /// <summary>6: VERKOOPNR, primary key verkoper-bestand</summary>
        public FieldString VERKOOPNR;
        /// <summary>10: Groepnummer</summary>
        public FieldInteger DEBGROEPNR;
        /// <summary>30: Groepcod</summary>
        public FieldString DEBGROEPNAAM;

        /// <summary>BTREE index (VERKOPERDEBITEURGROEP.ID)</summary>
        public IndexBTree _ID;

        public VerkoperDebiteurGroep() {
            Name = "VerkoperDebiteurGroep";
        }

        /// <summary>
        /// The field objects VERKOOPNR and DEBGROEPNR are passed as source keys, so InitFields must
        /// have run first; before that they are still null. A row's VERKOOPNR joins VERKOPER's
        /// primary key, and its DEBGROEPNR joins DEBGROEP.GROEPCOD.
        /// </summary>
        public override void InitRelations() {
            Verkoper = RelationToOne<VERKOPER>("Verkoper").WithSourceKeys(VERKOOPNR).WithTargetKeys(a => a.VERKOOPNR);
            DebiteurGroep = RelationToOne<DEBGROEP>("DebiteurGroep").WithSourceKeys(DEBGROEPNR).WithTargetKeys(a => a.GROEPCOD);
        }

        public override Field[] GetPrimaryKey() {
            return new Field [] { ID };
        }

        public override void InitFields() {
            ID = Long("ID", null, 363, null, false);
            VERKOOPNR = String("VERKOOPNR", 6);
            DEBGROEPNR = Integer("DEBGROEPNR");
            DEBGROEPNAAM = String("DEBGROEPNAAM", 30);
        }

        public override void InitIndexes() {
            _ID = Index("ID", Direction.Ascending, false)._(ID, Direction.Ascending);
        }
    }
}
