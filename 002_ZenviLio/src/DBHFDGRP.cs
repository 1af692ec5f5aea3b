using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    /// <summary>
    /// Model voor debiteurgroep tabel.
    /// </summary>
    public class DBHFDGRP : Table
    {
        /// <summary>
        /// Relation to the debtor table; its join is defined outside this class.
        /// </summary>
        public Relation Debiteur;

        /// <summary>
        /// Debiteurgroeponummer.
        /// </summary>
        public FieldString GROEPNR;

        /// <summary>
        /// Debiteurgroep omschrijving.
        /// </summary>
        public FieldString OMS;

        /// <summary>
        /// Verkooprekeningnummer.
        /// </summary>
        public FieldString REKENING;

        /// <summary>
        /// Dagboekrekening.
        /// </summary>
        public FieldString DAGBOEKNR;

        /// <summary>
        /// Dagboekrekening voor afboekingen.
        /// </summary>
        public FieldString BETDAGBKNR;

        /// <summary>
        /// Versgoedrekeningnummer.
        /// </summary>
        public FieldString VERSREK;

        /// <summary>
        /// Entitycode voor boekingen boekhouding.
        /// </summary>
        public FieldString EntityCode;

        /// <summary>
        /// Bankrekeningcode voor boekingen boekhouding.
        /// </summary>
        public FieldString BankCode;

        /// <summary>
        /// Betaalrekening.
        /// </summary>
        public FieldInteger KassaRekening;

        /// <summary>
        /// Contantkas.
        /// </summary>
        public FieldInteger KassaCheque;

        /// <summary>
        /// Bank.
        /// </summary>
        public FieldInteger KassaBank;

        /// <summary>
        /// 	Analytische code.
        /// </summary>
        public FieldString AnalyticCode;

        /// <summary>
        /// 	Kostendrager.
        /// </summary>
        public FieldString KostenDrager;

        /// <summary>
        /// Kostenplaats.
        /// </summary>
        public FieldString KostenPlaats;

        /// <summary>
        /// 	Index op Debiteurgroeponummer.
        /// </summary>
        public IndexBTree _GROEPNR;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DBHFDGRP()
        {
            Name = "DBHFDGRP";
        }

        /// <summary>
        /// Initializes the primary key, which is the *minimal* set of fields
        /// that are required in a read request using ReadTable()
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            // GROEPNR alone is the key for reading a group.
            Field[] primaryKey = {
                GROEPNR
            };
            return primaryKey;
        }

        /// <summary>
        /// Velden initialiseren.
        /// </summary>
        public override void InitFields()
        {
            // Only 3 characters; the index left-pads the trimmed value, so "7" is stored as "  7".
            GROEPNR = String("GROEPNR", 3);
            OMS = String("OMS", 30);
            REKENING = String("REKENING", 10);
            DAGBOEKNR = String("DAGBOEKNR", 10);
            BETDAGBKNR = String("BETDAGBKNR", 10);
            VERSREK = String("VERSREK", 10);
            EntityCode = String("EntityCode", 20);
            BankCode = String("BankCode", 20);
            // The three Kassa fields are integers, while the ledger and journal numbers above are
            // strings of up to 10 characters.
            KassaRekening = Integer("KassaRekening");
            KassaCheque = Integer("KassaCheque");
            KassaBank = Integer("KassaBank");
            AnalyticCode = String("AnalyticCode", 20);
            KostenDrager = String("KostenDrager", 20);
            KostenPlaats = String("KostenPlaats", 20);
        }

        /// <summary>
        /// Indexes initialiseren.
        /// </summary>
        public override void InitIndexes()
        {
            // As with DBCCOPSL, trimming and padding right-aligns the group number, so "7" and
            // "007" give different keys: "  7" and "007".
            _GROEPNR = Index("GROEPNR").With(r => PADL(TRIM(GROEPNR[r]), 3));
        }
    }
}
