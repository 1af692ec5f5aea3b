/*
 * Defines LeverancierSuppliers with LEVCOD, a thirteen-character SUPGLN, a description and a
 * SUPPLIERGUID, indexed by LEVCOD then SUPPLIERGUID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierSuppliers : Table
    {
        public FieldString LEVCOD;
        public FieldString SUPGLN;
        public FieldString OMSCHRIJVING;
        public FieldString SUPPLIERGUID;

        public IndexBTree _LEVCODSUPGUID;

        public LeverancierSuppliers()
        {
            Name = "LeverancierSuppliers";
        }
        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            SUPGLN = String("SUPGLN", 13);
            OMSCHRIJVING = String("OMSCHRIJVING", 200);
            // Thirty-six characters fit a GUID in its usual hyphenated text form.
            SUPPLIERGUID = String("SUPPLIERGUID", 36);
        }

        /// <summary>
        /// No primary key is declared, and SUPGLN is not part of the index.
        /// </summary>
        public override void InitIndexes()
        {
            _LEVCODSUPGUID = Index("LEVCODSUPGUID", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                .@_(SUPPLIERGUID, Direction.Ascending);
        }
    }
}
