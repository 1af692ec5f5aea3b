/*
 * A link table from a debtor number to an alternative main debtor number. It is keyed by the pair
 * DebNr and Opmerking and has a to-many relation from DebNr to DEBACTIV rows.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KoppelingAlternatiefHoofdDebiteur : Table<KoppelingAlternatiefHoofdDebiteur>
    {
        private Relation DebActiv;
        public FieldString DebNr;
        public FieldString Opmerking;
        public FieldString AlternatiefHoofdDebiteur;


        public IndexBTree _DebNr;
        public IndexBTree _DebNrOpmerking;
        public IndexBTree _AlternatiefHoofdDebiteur;

        public KoppelingAlternatiefHoofdDebiteur()
        {
            Name = nameof(KoppelingAlternatiefHoofdDebiteur);
        }

        public override Field[] GetPrimaryKey()
        {
            // Composite key: one DebNr may have several rows as long as each Opmerking differs.
            return
            [
                DebNr,
                Opmerking
            ];
        }

        public override void InitRelations()
        {
            // Joins this table's DebNr to the DEBNR field of DEBACTIV.
            DebActiv = RelationToMany<DEBACTIV>()
                .WithSourceKeys(DebNr)
                .WithTargetKeys(i => i.DEBNR);
        }

        public override void InitFields()
        {
            DebNr = String(nameof(DebNr), 6);
            Opmerking = String(nameof(Opmerking), 15);
            AlternatiefHoofdDebiteur = String(nameof(AlternatiefHoofdDebiteur), 6);
        }

        public override void InitIndexes()
        {
            _DebNr = Index().I(DebNr);
            _DebNrOpmerking = Index().I(DebNr).I(Opmerking);
            // Leads with AlternatiefHoofdDebiteur so that all debtors pointing at one alternative
            // main debtor can be found together.
            _AlternatiefHoofdDebiteur = Index().I(AlternatiefHoofdDebiteur).I(DebNr);
        }
    }


}
