using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    /// <summary>
    /// Model voor Opslagtabel Deb Oud bestellen.
    /// </summary>
    public class DBCCOPSL : Table
    {
        /// <summary>
        /// Debiteurnummer.
        /// </summary>
        public FieldString DEBNR;

        /// <summary>
        /// Voorraadnummer.
        /// </summary>
        public FieldString VOORRAAD;

        /// <summary>
        /// Opslagpercentage.
        /// </summary>
        public FieldDouble OPSLAGPERC;

        /// <summary>
        /// Opslag op inkoopprijs.
        /// </summary>
        public FieldBoolean INKPRIJS;

        /// <summary>
        /// Opslag vast bedrag in centen per stuk.
        /// </summary>
        public FieldShort OPSLAGCENT;

        /// <summary>
        /// Index op Debiteurnummer en voorraadnummer.
        /// </summary>
        public IndexBTree _DEBNR;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DBCCOPSL()
        {
            // Unlike DBHFDGRP, this table overrides no GetPrimaryKey; the _DEBNR index on customer
            // and stock is its only ordering.
            Name = "DBCCOPSL";
            // Debug exports skip rows where all three surcharge kinds are zero or false, which are
            // the rows that add no surcharge.
            SetExportDebug(false, 30, "opslagperc <> 0 or inkprijs <> false or opslagcent <> 0");
        }
        /// <summary>
        /// Velden initialiseren.
        /// </summary>
        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            VOORRAAD = String("VOORRAAD", 6);
            OPSLAGPERC = Double("OPSLAGPERC", 2);
            INKPRIJS = Boolean("INKPRIJS");
            // OPSLAGCENT is a short, so it holds whole cents per piece within the short range.
            OPSLAGCENT = Short("OPSLAGCENT");
        }

        /// <summary>
        /// Indexes initialiseren.
        /// </summary>
        public override void InitIndexes()
        {
            // DEBNR is trimmed and then left-padded to 6 characters, so " 12" and "12  " both
            // become "    12" and sort by their right-aligned number. VOORRAAD is used as stored.
            _DEBNR = Index("DEBNR").With(r => PADL(TRIM(DEBNR[r]), 6)).With(VOORRAAD);
        }
    }
}
