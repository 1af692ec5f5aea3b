/*
 * Declares the BESTELHAND table. Its rows hold a short HANDCOD, a BESTCOD or BESTPARTNR, and a
 * FUSTCOD that InitRelations ties to one FUST row, plus eleven further columns. InitFields creates
 * the column objects that InitIndexes and InitRelations then read, so those two need InitFields to
 * have run first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BESTELHAND : Table<BESTELHAND>
    {
        public Relation Fust;
        public FieldShort HANDCOD;
        public FieldLong BESTPARTNR;
        public FieldString BESTCOD;
        public FieldDouble PRIJS;
        public FieldString OMSCHRIJVING;
        public FieldInteger INHFUST;
        public FieldString FUSTCOD;
        public FieldBoolean DISABLED;
        public FieldString LEVFUSTCOD;
        public FieldInteger KARTYPE;
        public FieldInteger INHBOS;

        public FieldInteger TRANSHEIGHT;

        public FieldInteger INHLAAG;

        public FieldInteger AANTALLAGEN;

        public FieldInteger CURRENCY;

        public BESTELHAND() => Name = "BESTELHAND";

        /// <summary>
        /// The override only forwards to the base implementation, so the key is whatever
        /// Table&lt;BESTELHAND&gt; defines, and no column of this class is added to it.
        /// </summary>
        public override Field[] GetPrimaryKey() => base.GetPrimaryKey();

        public override void InitFields()
        {
            HANDCOD = Short("HANDCOD");
            BESTPARTNR = Long("BESTPARTNR", null, null);
            BESTCOD = String("BESTCOD", 6);
            PRIJS = Double("PRIJS", 2);
            OMSCHRIJVING = String("OMSCHRIJVING", 30);
            INHFUST = Integer("INHFUST", null, null);
            FUSTCOD = String("FUSTCOD", 6);
            DISABLED = Boolean("DISABLED");
            LEVFUSTCOD = String("LEVFUSTCOD", 200);
            KARTYPE = Integer("KARTYPE", null, null);
            INHBOS = Integer("INHBOS", null, null);
            TRANSHEIGHT = Integer("TRANSHEIGHT", null, null);
            INHLAAG = Integer("INHLAAG", null, null);
            AANTALLAGEN = Integer("AANTALLAGEN", null, null);
            CURRENCY = Integer("CURRENCY", null, null);
        }

        public IndexBTree _BESTCOD;
        public IndexBTree _BESTPARTNR;
        public override void InitIndexes()
        {
            // _BESTCOD groups the rows for one BESTCOD by HANDCOD.
            _BESTCOD = Index("BESTCOD")._(BESTCOD)._(HANDCOD);
            // _BESTPARTNR orders by BESTPARTNR, HANDCOD, KARTYPE and FUSTCOD, so the rows for one
            // BESTPARTNR come grouped by HANDCOD and then KARTYPE.
            _BESTPARTNR = Index("BESTPARTNR")._(BESTPARTNR)._(HANDCOD)._(KARTYPE)._(FUSTCOD);
        }
        public override void InitRelations()
        {
            this.Fust = RelationToOne<FUST>("Fust").WithSourceKeys(FUSTCOD);
        }
    }
}
