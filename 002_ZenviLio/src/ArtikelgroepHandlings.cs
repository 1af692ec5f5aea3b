/*
 * Describes ArtikelgroepHandlings, the ARTIKGRP counterpart of ArtikelHandlings: it has the same
 * HANDCOD and value columns with the same sizes, but is keyed by HANDCOD and ARTGRPCOD instead of
 * HANDCOD and ARTNR. InitRelations and InitIndexes pass the field objects assigned in InitFields,
 * so InitFields has to run first.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelgroepHandlings : Table<ArtikelgroepHandlings>
    {
        public FieldShort HANDCOD;
        public FieldString ARTGRPCOD;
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

        public IndexBTree _ARTGRPCOD;

        public Relation Artikelgroep;
        public Relation Handling;

        public ArtikelgroepHandlings()
        {
            Name = "ArtikelgroepHandlings";
        }

        public override Field[] GetPrimaryKey()
        {
            return [HANDCOD, ARTGRPCOD];
        }

        public override void InitRelations()
        {
            // ARTGRPCOD resolves against ARTIKGRP.ARTGRPCOD, and HANDCOD against HANDLING.HANDCOD.
            Artikelgroep = RelationToOne<ARTIKGRP>(nameof(Artikelgroep))
                .WithSourceKeys(ARTGRPCOD)
                .WithTargetKeys(a => a.ARTGRPCOD);
            Handling = RelationToOne<HANDLING>(nameof(Handling)).WithSourceKeys(HANDCOD)
                .WithTargetKeys(a => a.HANDCOD);
        }

        public override void InitFields()
        {
            HANDCOD = Short(nameof(HANDCOD));
            // Declared with 8, the same value ArtikelgroepSortering gives ArtGrpCod, which joins
            // to the same ARTIKGRP.ARTGRPCOD column.
            ARTGRPCOD = String(nameof (ARTGRPCOD), 8);
            PRIJS = Double(nameof(PRIJS), 2);
            OMSCHRIJVING = String(nameof(OMSCHRIJVING), 30);
            INHFUST = Integer(nameof(INHFUST));
            FUSTCOD = String(nameof(FUSTCOD), 6);
            DISABLED = Boolean(nameof(DISABLED));
            // LEVFUSTCOD takes 200 where FUSTCOD takes 6, the same sizes as in ArtikelHandlings.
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
            // Reverses the primary key order, with ARTGRPCOD first and HANDCOD second, so all rows
            // sharing one ARTGRPCOD value are adjacent.
            _ARTGRPCOD = Index(nameof(ARTGRPCOD))
                ._(ARTGRPCOD)
                ._(HANDCOD);
        }
    }
}
