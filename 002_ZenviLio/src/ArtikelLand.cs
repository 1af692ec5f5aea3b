/*
 * Describes ArtikelLand: one row per ArtNr and LandCod pair, holding per-pair codes and flags,
 * with SplitsCod linked to SPLITS and BTWCode linked to BTWTABEL. It offers two orderings over the
 * same pair, one starting from ArtNr and one from LandCod.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelLand : Table<ArtikelLand>
    {
        public FieldString ArtNr;
        public FieldString LandCod;

        public FieldShort SplitsCod;
        public FieldShort BTWCode;
        public FieldBoolean CitesIndicatie;
        public FieldBoolean VerbergOpWebshop;
        public FieldInteger ECertZendingKeuren;
        public FieldBoolean DividingLocked;
        public FieldBoolean DefaultHideOnInvoice;

        public Relation Splits;
        public Relation BtwTabel;

        public IndexBTree _ArtNr;
        public IndexBTree _LandCod;

        public ArtikelLand()
        {
            Name = "ArtikelLand";
        }

        public override Field[] GetPrimaryKey()
        {
            return [ArtNr, LandCod];
        }

        public override void InitRelations()
        {
            // Only a source key is given, so the matching SPLITS column is left to the relation's
            // default, unlike BtwTabel, which names BTWCODE.
            Splits = RelationToOne<SPLITS>(nameof(Splits)).WithSourceKeys(SplitsCod);
            BtwTabel = RelationToOne<BTWTABEL>(nameof(BtwTabel)).
                WithSourceKeys(BTWCode).
                WithTargetKeys(i => i.BTWCODE);
        }

        public override void InitFields()
        {
            ArtNr = String(nameof(ArtNr), 10);
            LandCod = String(nameof(LandCod), 6);
            SplitsCod = Short(nameof(SplitsCod));
            BTWCode = Short(nameof(BTWCode));
            CitesIndicatie = Boolean(nameof(CitesIndicatie));
            VerbergOpWebshop = Boolean(nameof(VerbergOpWebshop));
            DividingLocked = Boolean(nameof(DividingLocked));
            ECertZendingKeuren = Integer(nameof(ECertZendingKeuren));
            DefaultHideOnInvoice = Boolean(nameof(DefaultHideOnInvoice));
        }

        public override void InitIndexes()
        {
            // The second segment is computed from the record rather than taken from the LandCod
            // field: the text read by name goes through TRIM and then PADL with 6, matching
            // LandCod's declared size, and is compared with Direction.NOCASE.
            _ArtNr = Index(nameof(ArtNr))._(ArtNr)
                ._(r => PADL(TRIM(r[nameof(LandCod)].ToString()), 6), DbFieldType.String, -1, Direction.NOCASE);
            _LandCod = Index(nameof(LandCod))._(LandCod).
                _(ArtNr);
        }
    }
}
