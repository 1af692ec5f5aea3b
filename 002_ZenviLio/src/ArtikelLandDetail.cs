/*
 * Describes ArtikelLandDetail rows keyed by ArtNr, LandStat and SplitsCod, with a LandCod column,
 * two flags and ImportHeffingPercentage. It declares no relations, so no links to other tables are
 * set up here.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelLandDetail : Table<ArtikelLandDetail>
    {
        public FieldString LandCod;
        public FieldString LandStat;
        public FieldInteger SplitsCod;
        public FieldString ArtNr;
        public FieldDouble ImportHeffingPercentage;
        public FieldBoolean CitesIndicatie;
        public FieldBoolean DividingLocked;
        public IndexBTree _ArtNr;

        public ArtikelLandDetail()
        {
            Name = "ArtikelLandDetail";
        }

        public override Field[] GetPrimaryKey()
        {
            return [ArtNr, LandStat, SplitsCod];
        }

        public override void InitFields()
        {
            LandCod = String(nameof(LandCod), 6);
            LandStat = String(nameof(LandStat), 3);
            // Integer here, whereas ArtikelLand declares SplitsCod as Short.
            SplitsCod = Integer(nameof(SplitsCod));
            ArtNr = String(nameof(ArtNr), 10);
            ImportHeffingPercentage = Double(nameof(ImportHeffingPercentage), 2);
            CitesIndicatie = Boolean(nameof(CitesIndicatie));
            DividingLocked = Boolean(nameof(DividingLocked));
        }

        public override void InitIndexes()
        {
            // Ordered ArtNr, LandCod, LandStat under the name "ARTGRPCOD". LandCod is outside the
            // primary key, and SplitsCod, which is in the key, is not part of this index.
            _ArtNr = Index("ARTGRPCOD").
                _(ArtNr).
                _(LandCod).
                _(LandStat);
        }
    }
}
