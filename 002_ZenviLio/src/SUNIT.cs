using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>
    /// Aanwezigheid en bezetting eenheden.
    /// </summary>
    public class SUNIT : Table
    {
        /// <summary>
        /// Fields
        /// </summary>

        /// <summary>
        /// Berekenings eenheid code
        /// </summary>
        public FieldShort CODE;
        /// <summary>
        /// Omschrijving
        /// </summary>
        public FieldString TXT;

        /// <summary>
        /// Indexes
        /// </summary>

        public IndexBTree _CODE;

        /// <summary>
        /// Registers the table under the name "SUNIT"; the framework refers to the table by this
        /// string, so it must stay equal to the stored table name.
        /// </summary>
        public SUNIT()
        {
            Name = "SUNIT";
        }

        public override void InitFields()
        {
            CODE = Short("CODE");
            TXT = String("TXT", 30);
        }

        public override void InitIndexes()
        {
            // Single-column index on CODE; it is the only lookup order this table declares.
            _CODE = Index("CODE")._(CODE);
        }

    }
}
