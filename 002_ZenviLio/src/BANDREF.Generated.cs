/*
 * Declares the BANDREF table for the Pelvirel metadata layer. InitFields binds each public Field
 * member to a column of the same name, and InitIndexes then chains those members into named B-tree
 * indexes. InitFields therefore has to run first, or the index builders would receive null fields.
 * GetPrimaryKey reports BANDREFID as the single-column key. No row logic is defined here.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    /// <summary>
    /// The generic base is keyed on the class itself, unlike BANDREFLOG, which derives from the
    /// plain Table.
    /// </summary>
    public class BANDREF : Table<BANDREF>
    {
        
        /// <summary>
        /// Each field below stays null until InitFields assigns it, and its C# type matches the
        /// factory method used there (Integer gives FieldInteger, Long gives FieldLong, and so on).
        /// </summary>
        public FieldInteger BANDNR;
        public FieldLong PARTIJNR;
        public FieldLong VPARTIJNR;
        public FieldLong BOEKETOPDR;
        public FieldString BOEKETDEBNR;
        public FieldInteger STATUS;
        public FieldInteger BPRIO;
        public FieldDateTime DEADLINE;
        public FieldInteger AANTBEZIG;
        public FieldInteger AANTKLAAR;
        public FieldLong BANDREFID;
        public FieldDateTime START;
        public FieldDateTime EIND;
        public FieldDateTime PAUSED;
        public FieldTime TOTPAUSED;
        public FieldInteger PERSOPBAND;
        public FieldInteger DEEL;
        public FieldInteger FUSTAANT;
        public FieldLong VERDEELID;
        public FieldInteger INHKOLLI;
        public FieldDateTime CREATIE;
        public FieldString FUSTCOD;
        public FieldDateTime GEZET;
        public FieldDateTime PRINT;
        public FieldString PRINTUSER;
        public FieldInteger TOTAAL;
        public FieldBoolean STORING;
        public FieldShort INGEPLAND;
        public FieldInteger RUNCODE;
        public FieldInteger OrderListBouquetVersion;
        public FieldDateTime StartVerdeel;
        public FieldDateTime EindVerdeel;
        public FieldString NFCPasnr;
        public FieldString NFCVerkoperCode;
        
        /// <summary>
        /// Index members stay null until InitIndexes runs, and each is built only from fields that
        /// InitFields has already assigned.
        /// </summary>
        public IndexBTree _BANDNR;

        public IndexBTree _PARTIJNR;

        public IndexBTree _VERDEELID;

        public IndexBTree _DEADLINE;

        public IndexBTree _BOEKETDEBNR;

        public IndexBTree _BANDREFID;

        public IndexBTree _STATUS;

        public IndexBTree _FULL;

        public IndexBTree _BOEKETOPDR;
        
        public IndexBTree _NFCPasnr;
        
        public BANDREF()
        {
            this.Name = "BANDREF";
        }
        
        /// <inheritdoc/>
        public override Field[] GetPrimaryKey()
        {
            // The key is a single column, yet BANDREFID also gets its own _BANDREFID index in
            // InitIndexes.
            return new Field[] {
                    BANDREFID};
        }

        
        public override void InitFields()
        {
            BANDNR = this.Integer("BANDNR");
            PARTIJNR = this.Long("PARTIJNR");
            VPARTIJNR = this.Long("VPARTIJNR");
            BOEKETOPDR = this.Long("BOEKETOPDR");
            // String columns carry an explicit maximum length: 6 here and for FUSTCOD, 8 for
            // PRINTUSER, and 4 for NFCPasnr.
            BOEKETDEBNR = this.String("BOEKETDEBNR", 6);
            STATUS = this.Integer("STATUS");
            BPRIO = this.Integer("BPRIO");
            DEADLINE = this.DateTime("DEADLINE");
            AANTBEZIG = this.Integer("AANTBEZIG");
            AANTKLAAR = this.Integer("AANTKLAAR");
            BANDREFID = this.Long("BANDREFID");
            START = this.DateTime("START");
            EIND = this.DateTime("EIND");
            PAUSED = this.DateTime("PAUSED");
            // TOTPAUSED is the only column built with Time rather than DateTime.
            TOTPAUSED = this.Time("TOTPAUSED");
            PERSOPBAND = this.Integer("PERSOPBAND");
            DEEL = this.Integer("DEEL");
            FUSTAANT = this.Integer("FUSTAANT");
            VERDEELID = this.Long("VERDEELID");
            INHKOLLI = this.Integer("INHKOLLI");
            CREATIE = this.DateTime("CREATIE");
            FUSTCOD = this.String("FUSTCOD", 6);
            GEZET = this.DateTime("GEZET");
            PRINT = this.DateTime("PRINT");
            PRINTUSER = this.String("PRINTUSER", 8);
            TOTAAL = this.Integer("TOTAAL");
            // STORING is the only Boolean column, and INGEPLAND on the next line is the only Short
            // column in this table.
            STORING = this.Boolean("STORING");
            INGEPLAND = this.Short("INGEPLAND");
            RUNCODE = this.Integer("RUNCODE");
            OrderListBouquetVersion = this.Integer("OrderListBouquetVersion");
            StartVerdeel = this.DateTime("StartVerdeel");
            EindVerdeel = this.DateTime("EindVerdeel");
            NFCPasnr = this.String("NFCPasnr", 4);
            NFCVerkoperCode = this.String("NFCVerkoperCode", 6);
        }
        
        public override void InitIndexes()
        {
            // This is a composite index: entries sort by BANDNR, then by DEADLINE within the same
            // BANDNR. For example, rows (3, 10:00) and (3, 09:00) order as 09:00 before 10:00
            // under BANDNR 3.
            _BANDNR = this.Index("BANDNR").
                _(BANDNR).
                    _(DEADLINE);

            _BOEKETDEBNR = this.Index("BOEKETDEBNR").
                _(BOEKETDEBNR).
                    _(DEADLINE);

            _VERDEELID = this.Index("VERDEELID").
                _(VERDEELID);

            _PARTIJNR = this.Index("PARTIJNR").
                _(PARTIJNR);

            _DEADLINE = this.Index("DEADLINE").
                _(DEADLINE);

            _BANDREFID = this.Index("BANDREFID").
                _(BANDREFID);

            // _STATUS and _FULL share the leading columns STATUS and BANDNR. _FULL inserts
            // BOEKETDEBNR before DEADLINE, so within one STATUS/BANDNR pair the two indexes order
            // rows differently.
            _STATUS = this.Index("STATUS").
                _(STATUS).
                    _(BANDNR).
                        _(DEADLINE);

            _FULL = this.Index("FULL").
                _(STATUS).
                    _(BANDNR).
                        _(BOEKETDEBNR).
                            _(DEADLINE);

            _BOEKETOPDR = this.Index("BOEKETOPDR").
                _(BOEKETOPDR);
            
            _NFCPasnr = this.Index("NFCPasnr").
                _(NFCPasnr);
        }
    }
}
