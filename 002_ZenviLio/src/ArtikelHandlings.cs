/*
 * Describes the ArtikelHandlings table schema: one row per pair of HANDCOD and ARTNR. InitFields
 * sets up the columns, InitRelations adds lookups to ARTIKEL and HANDLING, and InitIndexes adds a
 * second ordering. The relation and index setup pass the field objects that InitFields assigns, so
 * they depend on InitFields having run first.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelHandlings : Table<ArtikelHandlings>
    {
        public FieldShort HANDCOD;
        public FieldString ARTNR;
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
        /// <summary>
        /// Registered under the name ARTNR and ordered by ARTNR before HANDCOD, the reverse of the
        /// primary key order, so all rows with the same ARTNR sit together.
        /// </summary>
        public IndexBTree _ARTNR;
        public Relation Artikel;
        public Relation Handling;

        public ArtikelHandlings()
        {
            Name = "ArtikelHandlings";
        }

        public override Field[] GetPrimaryKey()
        {
            return [HANDCOD, ARTNR];
        }

        public override void InitRelations()
        {
            // Each relation resolves one row: ARTNR against ARTIKEL.ARTNR here, and HANDCOD
            // against the HANDLING_ field of HANDLING.
            Artikel = RelationToOne<ARTIKEL>(nameof(Artikel)).WithSourceKeys(ARTNR).WithTargetKeys(a=>a.ARTNR);
            Handling = RelationToOne<HANDLING>(nameof(Handling)).WithSourceKeys(HANDCOD).WithTargetKeys(a=>a.HANDLING_);
        }

        public override void InitFields()
        {
            HANDCOD = Short(nameof(HANDCOD));
            // Declared with 10, the same value given to the ARTIKEL.ARTNR join columns in
            // ArtikelKwekerArtikel, ArtikelLand and ArtikelThema.
            ARTNR = String(nameof(ARTNR), 10);
            PRIJS = Double(nameof(PRIJS), 2);
            OMSCHRIJVING = String(nameof(OMSCHRIJVING), 30);
            INHFUST = Integer(nameof(INHFUST));
            FUSTCOD = String(nameof(FUSTCOD), 6);
            DISABLED = Boolean(nameof(DISABLED));
            LEVFUSTCOD = String(nameof(LEVFUSTCOD), 200);
            KARTYPE = Integer(nameof(KARTYPE));
            INHBOS = Integer(nameof(INHBOS));
            TRANSHEIGHT = Integer(nameof(TRANSHEIGHT));
            INHLAAG = Integer(nameof(INHLAAG));
            AANTALLAGEN = Integer(nameof(AANTALLAGEN));
            CURRENCY = Integer(nameof(CURRENCY));
        }

        public override void InitIndexes()
        {
            _ARTNR = Index(nameof(ARTNR)).
                _(ARTNR).
                _(HANDCOD);
        }
    }
}
