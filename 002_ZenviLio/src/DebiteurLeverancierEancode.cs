/*
 * Declares DebiteurLeverancierEancode, whose rows are keyed by ID and map a DebNr to a
 * 20-character LeverancierEancode. The Debiteur relation follows DebNr, and the LeverancierEancode
 * index lets a code be looked up to find its DebNr.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class DebiteurLeverancierEancode : Table<DebiteurLeverancierEancode>
    {
        public Relation Debiteur;
        public FieldLong ID;
        public FieldString DebNr;
        public FieldString LeverancierEancode;
        public IndexBTree _ID;
        public IndexBTree _LeverancierEancode;

        public DebiteurLeverancierEancode() : base() {
            Name = "DebiteurLeverancierEancode";
        }

        /// <summary>
        /// ID alone is the key, so nothing here makes a DebNr or a LeverancierEancode unique.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] { this.ID };

        public override void InitRelations()
        {
            // The relation is built on the DebNr field, which InitFields must assign before this
            // runs.
            Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DebNr);
        }

        public override void InitFields()
        {
            ID = Long("ID", 264);
            DebNr = String("DebNr", 6);
            LeverancierEancode = String("LeverancierEancode", 20);
        }


        public override void InitIndexes()
        {
            _ID = Index("ID").Desc(ID);
            _LeverancierEancode = Index("LeverancierEancode").Desc(LeverancierEancode);
        }
    }
}
