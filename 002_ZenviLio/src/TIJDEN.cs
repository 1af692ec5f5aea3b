using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Tabel met de tijd gegevens die belasting hieronder dienen.</summary>
    public class TIJDEN : Table
    {
        /// <summary>De sleutel van de tijd, bij sommige tijdssoorten zullen er standaardwaarden aanwezig zijn. 0=FIN 1=weken</summary>
        public FieldInteger KEY;
        /// <summary>Vanaf tijdsperiode.</summary>
        public FieldInteger VAN;
        /// <summary>Tot tijdsperiode</summary>
        public FieldInteger TOT;
        /// <summary>Dag van de start van de rekenperiode</summary>
        public FieldShort DAGSTART;
        /// <summary>Tijd van de start van de rekenperiode</summary>
        public FieldTime TIJDSTART;
        /// <summary>Dag van het einde van de rekenperiode</summary>
        public FieldShort DAGEIND;
        /// <summary>Tijd van het einde van de rekenperiode</summary>
        public FieldTime TIJDEIND;



        /// <summary>Index op KEY 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _KEY;
        public TIJDEN()
        {
            this.Name = @"TIJDEN";
        }

        public override void InitFields()
        {
            // KEY selects the kind of period: 0 for FIN and 1 for weeks. Several rows share one
            // KEY, told apart by VAN.
            KEY = Integer("KEY", null, null);
            VAN = Integer("VAN", null, null);
            TOT = Integer("TOT", null, null);
            // Each period bound is split into a day number and a time-of-day. Comparisons must
            // take both together, day first.
            DAGSTART = Short("DAGSTART", null, null);
            TIJDSTART = Time("TIJDSTART");
            DAGEIND = Short("DAGEIND", null, null);
            TIJDEIND = Time("TIJDEIND");
        }

        /// <summary>
        /// Ordering by KEY and then VAN lists the periods of one kind in ascending start order,
        /// ready for a range search.
        /// </summary>
        public override void InitIndexes()
            => _KEY = Index("KEY").Key(KEY, Direction.Ascending).Key(VAN, Direction.Ascending);
    }
}
#pragma warning restore
