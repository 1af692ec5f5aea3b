/*
 * Describes the DESADVKAR table. Each row holds a BRIEFNR, four integer counts (PLATEN, KARREN,
 * PARTIJEN and TOTKOLLI), the VEILCOD and FUSTCOD codes, BUYEREAN, the DOCTIME and CREATIE
 * timestamps, and MESSAGENR. InitFields creates the field objects, and InitIndexes indexes BRIEFNR
 * from the stored object.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel.Types;

namespace ZenviLio
{
    public class DESADVKAR : Pelvirel.Data.Meta.Table
    {
        /// <summary>
        /// BRIEFNR uses 30 and VEILCOD, FUSTCOD, BUYEREAN and MESSAGENR use the same arguments as
        /// in DESADV, so keep the two tables in step.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString BRIEFNR;
        public Pelvirel.Data.Meta.FieldInteger PLATEN;
        public Pelvirel.Data.Meta.FieldInteger KARREN;
        public Pelvirel.Data.Meta.FieldInteger PARTIJEN;
        public Pelvirel.Data.Meta.FieldInteger TOTKOLLI;
        public Pelvirel.Data.Meta.FieldString VEILCOD;
        public Pelvirel.Data.Meta.FieldString FUSTCOD;
        public Pelvirel.Data.Meta.FieldString BUYEREAN;
        public Pelvirel.Data.Meta.FieldDateTime DOCTIME;
        public Pelvirel.Data.Meta.FieldDateTime CREATIE;
        public Pelvirel.Data.Meta.FieldString MESSAGENR;

        public Pelvirel.Data.Meta.IndexBTree _BRIEFNR;

        public DESADVKAR()
        {
            Name = "DESADVKAR";
        }

        public override void InitFields()
        {
            BRIEFNR = String(nameof(BRIEFNR), 30);
            PLATEN = Integer(nameof(PLATEN));
            KARREN = Integer(nameof(KARREN));
            PARTIJEN = Integer(nameof(PARTIJEN));
            TOTKOLLI = Integer(nameof(TOTKOLLI));
            VEILCOD = String(nameof(VEILCOD), 6);
            FUSTCOD = String(nameof(FUSTCOD), 6);
            BUYEREAN = String(nameof(BUYEREAN), 20);
            DOCTIME = DateTime(nameof(DOCTIME));
            CREATIE = DateTime(nameof(CREATIE));
            MESSAGENR = String(nameof(MESSAGENR), 20);
        }

        public override void InitIndexes()
        {
            // This is the only index on this table, and it has no composite or descending form.
            _BRIEFNR = Index(nameof(BRIEFNR))
                ._(BRIEFNR);
        }
    }
}
