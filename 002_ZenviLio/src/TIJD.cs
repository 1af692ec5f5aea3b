using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Tabel met de indeling van de verschillende tijds perioden.</summary>
    public class TIJD : Table
    {
        /// <summary>Sleutel van getal met faseaanduidingen, bijv 011234: 1 = faseaanduiding, 0 ongebruikt, 12 = week, 34 = jaar</summary>
        public FieldInteger KEY;
        /// <summary>Omschrijving zoals die zal worden gebruikt. FIN xxxx, week nr, Winter.</summary>
        public FieldString OMSCHRIJVING;
        /// <summary>Index op KEY 
        ///Unique=Nee; Range=Nee; 
        ///</summary>
        public IndexBTree _KEY;
        public TIJD()
        {
            this.Name = @"TIJD";
        }

        public override void InitFields()
        {
            // KEY packs a phase, a week and a year into one integer. For example, 011234 is read
            // as phase 1, week 12 and year 34, and the leading zero is lost as an integer.
            KEY = Integer("KEY", null, null);
            OMSCHRIJVING = String("OMSCHRIJVING", 50);
        }

        /// <summary>
        /// Because the index is declared non-range, KEY is meant for exact lookups only.
        /// </summary>
        public override void InitIndexes()
            => _KEY = Index("KEY").Key(KEY, Direction.Ascending);
    }
}
#pragma warning restore
