/*
 * Declares OrderInfo, which holds per-order figures (WMS cart and crate counts, a crate fill
 * percentage and the colli count of the last cart) keyed by a Long ID. It links to ORDERKOP
 * through DebNr and OrdNr and to DEBITEUR through DebNr, and only ID is indexed. Its members are
 * written expression-bodied but fill the same roles as in OPENPOST.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class OrderInfo : Table<OrderInfo>
    {
        public Relation Orderkop, Debiteur;

        public FieldLong ID;
        public FieldString DebNr, OrdNr;
        public FieldDateTime Creatie;
        public FieldInteger AantalKarrenWMS, AantalKrattenWMS;
        public FieldDouble KarindelerKratGevuldPercentage;
        public FieldInteger KarindelerAantalKolliLaatsteKar;

        public IndexBTree _ID;

        public OrderInfo() => Name = "OrderInfo";

        public override Field[] GetPrimaryKey() => new Field[] { ID };

        public override void InitRelations()
        {
            // The mixed-case source fields DebNr and OrdNr pair positionally with the target
            // columns DEBNR and ORDNR; swapping the order in either list would match a debtor
            // number against an order number.
            Orderkop = RelationToOne<ORDERKOP>("Orderkop").WithSourceKeys(DebNr, OrdNr).WithTargetKeys(r => r.DEBNR, r => r.ORDNR);
            Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DebNr);
        }

        public override void InitFields()
        {
            // ID is the only key column and the only indexed one; DebNr and OrdNr get no index
            // here, although both relations join on them.
            ID = Long("ID", null, 321);
            DebNr = String("DebNr", 6);
            OrdNr = String("OrdNr", 10);
            Creatie = DateTime("Creatie", null);
            AantalKarrenWMS = Integer("AantalKarrenWMS", null, null);
            AantalKrattenWMS = Integer("AantalKrattenWMS", null, null);
            KarindelerKratGevuldPercentage = Double("KarindelerKratGevuldPercentage", 2);
            KarindelerAantalKolliLaatsteKar = Integer("KarindelerAantalKolliLaatsteKar", null, null);
        }

        public override void InitIndexes() => _ID = Index("ID", Direction.Forward)._(ID, Direction.Forward);
    }
}
