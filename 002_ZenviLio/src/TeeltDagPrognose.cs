/*
 * Defines a table named TeeltDagPrognose, one row per forecast day. Each row has a date, weekday
 * number, quantity and forecast price, keyed by a string ID and grouped by PrognoseID. Relations
 * link each row to its article via Artnr and to its batch via Partijnr, and separately to all
 * VERDEEL rows sharing the same Artnr.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio
{
    public class TeeltDagPrognose : Table<TeeltDagPrognose>
    {
        public TeeltDagPrognose() => Name = "TeeltDagPrognose";

        public override Field[] GetPrimaryKey() => new Field[] { ID };

        public override void InitRelations()
        {
            // A to-one relation that matches this row's Artnr against ARTIKEL.ARTNR.
            Artikel = RelationToOne<ARTIKEL>("Artikel")
                .WithSourceKeys(Artnr)
                .WithTargetKeys(t => t.ARTNR);

            Bestel = RelationToOne<BESTEL>("Bestel" )
                .WithSourceKeys(Partijnr)
                .WithTargetKeys(t => t.PARTIJNR);

            // This is keyed on Artnr alone, so it returns every VERDEEL row with the same article
            // number, not only those for this row's batch or date.
            Verdeel = RelationToMany<VERDEEL>("Verdeel")
                .WithSourceKeys(Artnr)
                .WithTargetKeys(t => t.ARTNR);
        }
        public FieldString ID;
        public FieldString PrognoseID;
        public FieldLong Partijnr;
        public FieldDate Datum;
        /// <summary>
        /// This is stored apart from Datum, and nothing in this class keeps the two consistent.
        /// </summary>
        public FieldInteger DagVdWeek;
        public FieldInteger Aantal;
        public FieldString PartijKey;
        public FieldString Artnr;
        public FieldDouble PrognosePrijs;

        public override void InitFields()
        {
            ID = String("ID", 36);
            PrognoseID = String("PrognoseID", 36);
            Partijnr = Long("Partijnr" );
            Datum = Date("Datum");
            DagVdWeek = Integer("DagVdWeek");
            Aantal = Integer("Aantal");
            PartijKey = String("PartijKey", 36);
            Artnr = String("Artnr", 10);
            PrognosePrijs = Double("PrognosePrijs");
        }

        public Relation Artikel;
        public Relation Bestel;
        public Relation Verdeel;

        public IndexBTree _ID;

        public override void InitIndexes()
        {
            _ID = Index("ID").Asc(ID);
        }
    }
}
