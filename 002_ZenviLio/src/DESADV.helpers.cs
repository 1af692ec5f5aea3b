/*
 * Describes the DESADV table. Each row holds the BRIEFNR and RFFON references, the counts STELEN,
 * INHKOLLI and KOLLI, the VEILCOD and FUSTCOD codes, an article number and text, three timestamps,
 * STUKPRIJS, BUYEREAN and seven numbered pairs from S01 and KENMERK01 through S07 and KENMERK07.
 * InitFields creates every field object, and InitIndexes adds two separate single-field B-tree
 * indexes, one on BRIEFNR and one on RFFON. BRIEFNR, VEILCOD, FUSTCOD, BUYEREAN, MESSAGENR,
 * DOCTIME and CREATIE are also declared in DESADVKAR with the same arguments.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel.Types;

namespace ZenviLio
{
    public class DESADV : Pelvirel.Data.Meta.Table
    {
        /// <summary>
        /// BRIEFNR, RFFON and BRIEFNR2 are all declared with 30. That matches BRIEFNR in DESADVKAR.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString BRIEFNR;
        public Pelvirel.Data.Meta.FieldString RFFON;
        public Pelvirel.Data.Meta.FieldInteger STELEN;
        public Pelvirel.Data.Meta.FieldInteger INHKOLLI;
        public Pelvirel.Data.Meta.FieldInteger KOLLI;
        public Pelvirel.Data.Meta.FieldString VEILCOD;
        public Pelvirel.Data.Meta.FieldString FUSTCOD;
        public Pelvirel.Data.Meta.FieldString ARTNR;
        public Pelvirel.Data.Meta.FieldString ARTOMSCHR;
        public Pelvirel.Data.Meta.FieldDateTime CREATIE;
        public Pelvirel.Data.Meta.FieldDateTime BUYTIME;
        public Pelvirel.Data.Meta.FieldString BRIEFNR2;
        public Pelvirel.Data.Meta.FieldString MESSAGENR;
        public Pelvirel.Data.Meta.FieldDateTime DOCTIME;
        public Pelvirel.Data.Meta.FieldDouble STUKPRIJS;
        public Pelvirel.Data.Meta.FieldString BUYEREAN;
        /// <summary>
        /// S01 to S07 and KENMERK01 to KENMERK07 are separate fields rather than a collection. An
        /// eighth pair would need new declarations here and new assignments in InitFields.
        /// </summary>
        public Pelvirel.Data.Meta.FieldInteger S01;
        public Pelvirel.Data.Meta.FieldInteger S02;
        public Pelvirel.Data.Meta.FieldInteger S03;
        public Pelvirel.Data.Meta.FieldInteger S04;
        public Pelvirel.Data.Meta.FieldInteger S05;
        public Pelvirel.Data.Meta.FieldInteger S06;
        public Pelvirel.Data.Meta.FieldInteger S07;
        public Pelvirel.Data.Meta.FieldString KENMERK01;
        public Pelvirel.Data.Meta.FieldString KENMERK02;
        public Pelvirel.Data.Meta.FieldString KENMERK03;
        public Pelvirel.Data.Meta.FieldString KENMERK04;
        public Pelvirel.Data.Meta.FieldString KENMERK05;
        public Pelvirel.Data.Meta.FieldString KENMERK06;
        public Pelvirel.Data.Meta.FieldString KENMERK07;

        public Pelvirel.Data.Meta.IndexBTree _BRIEFNR;
        public Pelvirel.Data.Meta.IndexBTree _RFFON;

        public DESADV()
        {
            Name = "DESADV";
        }

        public override void InitFields()
        {
            BRIEFNR = String(nameof(BRIEFNR), 30);
            RFFON = String(nameof(RFFON), 30);
            STELEN = Integer(nameof(STELEN));
            INHKOLLI = Integer(nameof(INHKOLLI));
            KOLLI = Integer(nameof(KOLLI));
            VEILCOD = String(nameof(VEILCOD), 6);
            FUSTCOD = String(nameof(FUSTCOD), 6);
            ARTNR = String(nameof(ARTNR), 10);
            ARTOMSCHR = String(nameof(ARTOMSCHR), 40);
            CREATIE = DateTime(nameof(CREATIE));
            BUYTIME = DateTime(nameof(BUYTIME));
            BRIEFNR2 = String(nameof(BRIEFNR2), 30);
            MESSAGENR = String(nameof(MESSAGENR), 20);
            DOCTIME = DateTime(nameof(DOCTIME));
            // STUKPRIJS passes 2 as its second argument.
            STUKPRIJS = Double(nameof(STUKPRIJS), 2);
            BUYEREAN = String(nameof(BUYEREAN), 20);
            S01 = Integer(nameof(S01));
            S02 = Integer(nameof(S02));
            S03 = Integer(nameof(S03));
            S04 = Integer(nameof(S04));
            S05 = Integer(nameof(S05));
            S06 = Integer(nameof(S06));
            S07 = Integer(nameof(S07));
            // Each KENMERK field is declared with 20, like BUYEREAN and MESSAGENR.
            KENMERK01 = String(nameof(KENMERK01), 20);
            KENMERK02 = String(nameof(KENMERK02), 20);
            KENMERK03 = String(nameof(KENMERK03), 20);
            KENMERK04 = String(nameof(KENMERK04), 20);
            KENMERK05 = String(nameof(KENMERK05), 20);
            KENMERK06 = String(nameof(KENMERK06), 20);
            KENMERK07 = String(nameof(KENMERK07), 20);
        }

        /// <summary>
        /// The two indexes are built separately, so each covers only its own column. The composite
        /// form used in DEBWEBSES would instead chain ._(BRIEFNR)._(RFFON) on one Index.
        /// </summary>
        public override void InitIndexes()
        {
            _BRIEFNR = Index(nameof(BRIEFNR))
                ._(BRIEFNR);
            _RFFON = Index(nameof(RFFON))
                ._(RFFON);
        }
    }
}
