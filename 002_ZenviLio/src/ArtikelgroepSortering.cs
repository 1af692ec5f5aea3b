/*
 * Describes ArtikelgroepSortering: one row per ArtGrpCod and SortIndex pair, each with an
 * ActiefVoorPartijVertaling flag, linked to ARTIKGRP by ArtGrpCod.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelgroepSortering : Table<ArtikelgroepSortering>
    {
		public FieldString ArtGrpCod;
		public FieldInteger SortIndex;
		public FieldBoolean ActiefVoorPartijVertaling;
		public IndexBTree _ArtGrpCod;
		public Relation ArtikelGroep;

        public ArtikelgroepSortering()
        {
            Name = "ArtikelgroepSortering";
        }

        public override Field[] GetPrimaryKey()
        {
            // SortIndex is part of the key, so one ArtGrpCod may have several rows, one for each
            // distinct SortIndex value.
            return [ArtGrpCod, SortIndex];
        }

        public override void InitRelations()
        {
            ArtikelGroep = RelationToOne<ARTIKGRP>(nameof (ArtikelGroep)).
                WithSourceKeys(ArtGrpCod).
                WithTargetKeys(s => s.ARTGRPCOD);
        }

        public override void InitFields()
		{
			ArtGrpCod = String(nameof (ArtGrpCod), 8);
			SortIndex = Integer(nameof (SortIndex));
			ActiefVoorPartijVertaling = Boolean(nameof (ActiefVoorPartijVertaling));
		}

		public override void InitIndexes()
        {
			// Covers the primary key columns in the same order, so the rows of one ArtGrpCod are
			// adjacent and ordered by SortIndex.
			_ArtGrpCod = Index(nameof (ArtGrpCod)).
				_(ArtGrpCod).
				_(SortIndex);
		}
    }
}
