/*
 * Defines PLANTVOL, whose rows hold MAXINHFUST, MAXPOTMAAT, two codes and AANTLAAG for an ARTNR
 * and ARTGRP. The primary key combines ARTNR, ARTGRP and CHRONO. Each index pairs just one of the
 * first two fields with CHRONO, so lookup can go by article or by group.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PLANTVOL : Table
    {
        public FieldString ARTNR;
        public FieldString ARTGRP;
        public FieldInteger MAXINHFUST;
        public FieldShort MAXPOTMAAT;
        public FieldString KWEKCOD;
        public FieldString VEILCOD;
        public FieldInteger AANTLAAG;
        public FieldInteger CHRONO;

        public IndexBTree _ARTNR;
        public IndexBTree _ARTGRPCOD;

        public PLANTVOL() : base()
        {
            Name = nameof(PLANTVOL);
        }

        public override Field[] GetPrimaryKey()
        {
            return [ARTNR, ARTGRP, CHRONO];
        }

        public override void InitFields()
        {
            ARTNR = String(10);
            ARTGRP = String(8);
            MAXINHFUST = Integer();
            MAXPOTMAAT = Short();
            KWEKCOD = String(6);
            VEILCOD = String(6);
            AANTLAAG = Integer();
            CHRONO = Integer();
        }

        public override void InitIndexes()
        {
            // Because CHRONO is the second key part, the rows of one ARTNR sit together in CHRONO
            // order.
            _ARTNR = Index("ARTNR")
                .@_(ARTNR)
                .@_(CHRONO);

            _ARTGRPCOD = Index("ARTGRPCOD")
                .@_(ARTGRP)
                .@_(CHRONO);
        }
    }
}
