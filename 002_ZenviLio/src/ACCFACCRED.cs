/*
 * Defines the ACCFACCRED table for the Pelvirel data layer. The constructor sets its name,
 * InitFields creates each typed column with its size, InitRelations links rows to eight other
 * tables through key columns, and InitIndexes builds three B-tree indexes. The public fields stay
 * null until the matching Init method assigns them. InitRelations and InitIndexes both pass column
 * fields such as DEBNR and BARCODE, so InitFields has to run before either of them, or those calls
 * would receive nulls.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ACCFACCRED : Table<ACCFACCRED>
    {
        #region Relations

        /// <summary>
        /// Assigned in InitRelations through RelationToOne and keyed on the columns listed there,
        /// so each stays null until that method has run.
        /// </summary>
        public Relation Debiteur;
        public Relation HOrder;
        public Relation HOrderKp;
        public Relation Lever;
        public Relation OrderKop;
        public Relation OrderReg;
        public Relation Veiling;
        public Relation Voorraad;
        #endregion
        #region Fields

        /// <summary>
        /// Assigned in InitFields, where each column's name comes from nameof; renaming a C# field
        /// therefore also changes the name passed for its column.
        /// </summary>
        public FieldString TODEBNR;
        public FieldString TOORDNR;
        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldString ARTNR;
        public FieldString ARTTXT;
        public FieldString FACTNR;
        public FieldInteger AANTAL;
        public FieldDate DATUM;
        public FieldDouble PRIJS;
        public FieldLong BARCODE;
        public FieldDateTime AFWDATE;
        public FieldShort CREDVIA;
        public FieldString USERID;
        public FieldBoolean FUSTCRED;
        public FieldShort FUSTAANT;
        public FieldString CREDRED;
        public FieldString CREDVERK;
        public FieldShort VERWKEUZE;
        public FieldMemo CREDOPM;
        public FieldString VERWTEXT;
        public FieldBoolean VERWDONE;
        public FieldInteger CREDAANT;
        public FieldDate PARTIJDAT;
        public FieldDate EXPARTDAT;
        public FieldString LEVCOD;
        public FieldString VEILCOD;
        public FieldBoolean PRODRETOUR;
        public FieldInteger LEVSTAT;
        public FieldDate REGDAT;
        public FieldString HERVDEBNR;
        public FieldString HERVORDNR;
        public FieldInteger PARTTYPE;
        public FieldInteger STATUSID;
        public FieldString SHIPMNTNO;
        public FieldString ACCTMNGR;
        public FieldString LANDCOD;
        public FieldShort ARTLEN;
        public FieldString COLLECT;
        public FieldString SUPREF;
        public FieldShort REDENNR;
        public FieldShort STATUSKLEUR;
        public FieldString HPartShipmentNo;
        public FieldString FustCode;
        public FieldBoolean AllesGecrediteerd;
        public FieldInteger FactuurCreditStatus;
        public FieldInteger CreditRedenId;
        public FieldInteger DeadlineNr;
        public FieldInteger AangemaaktIn;
        public FieldInteger InvoiceTypeId;
        /// <summary>
        /// Id is the only field created through PrimaryKeyAndIndex. It is declared near the end of
        /// the list but created first in InitFields.
        /// </summary>
        public FieldPrimaryKey Id;
        public FieldString QualityCode;
        public FieldString StockCode;
        
        #endregion
        
        #region Indexes

        /// <summary>
        /// Assigned in InitIndexes, where each index is registered under the name of the column it
        /// covers.
        /// </summary>
        public IndexBTree _DEBNR;
        public IndexBTree _AFWDATE;
        public IndexBTree _BARCODE;
        #endregion
        public ACCFACCRED()
        {
            // Sets the table name, which matches the class name.
            Name = "ACCFACCRED";
        }
        
        public override void InitFields()
        {
            // Created before every other column, so the key field exists before anything else is
            // set up.
            Id = PrimaryKeyAndIndex(nameof(Id));
            TODEBNR = String(nameof(TODEBNR), 6);
            TOORDNR = String(nameof(TOORDNR), 10);
            DEBNR = String(nameof(DEBNR), 6);
            ORDNR = String(nameof(ORDNR), 10);
            ARTNR = String(nameof(ARTNR), 10);
            ARTTXT = String(nameof(ARTTXT), 50);
            FACTNR = String(nameof(FACTNR), 10);
            AANTAL = Integer(nameof(AANTAL));
            DATUM = Date(nameof(DATUM));
            PRIJS = Double(nameof(PRIJS), 2);
            // Takes default as its second argument, as do the other Long fields in these tables
            // except ACCFUSTLOG.ID.
            BARCODE = Long(nameof(BARCODE), default);
            AFWDATE = DateTime(nameof(AFWDATE));
            CREDVIA = Short(nameof(CREDVIA));
            USERID = String(nameof(USERID), 8);
            FUSTCRED = Boolean(nameof(FUSTCRED));
            FUSTAANT = Short(nameof(FUSTAANT));
            CREDRED = String(nameof(CREDRED), 100);
            CREDVERK = String(nameof(CREDVERK), 6);
            VERWKEUZE = Short(nameof(VERWKEUZE));
            CREDOPM = Memo(nameof(CREDOPM));
            VERWTEXT = String(nameof(VERWTEXT), 50);
            VERWDONE = Boolean(nameof(VERWDONE));
            CREDAANT = Integer(nameof(CREDAANT));
            PARTIJDAT = Date(nameof(PARTIJDAT));
            EXPARTDAT = Date(nameof(EXPARTDAT));
            LEVCOD = String(nameof(LEVCOD), 6);
            VEILCOD = String(nameof(VEILCOD), 2);
            PRODRETOUR = Boolean(nameof(PRODRETOUR));
            LEVSTAT = Integer(nameof(LEVSTAT));
            REGDAT = Date(nameof(REGDAT));
            HERVDEBNR = String(nameof(HERVDEBNR), 6);
            HERVORDNR = String(nameof(HERVORDNR), 10);
            PARTTYPE = Integer(nameof(PARTTYPE));
            STATUSID = Integer(nameof(STATUSID));
            ARTLEN = Short(nameof(ARTLEN));
            LANDCOD = String(nameof(LANDCOD), 6);
            SHIPMNTNO = String(nameof(SHIPMNTNO), 20);
            ACCTMNGR = String(nameof(ACCTMNGR), 6);
            COLLECT = String(nameof(COLLECT), 60);
            SUPREF = String(nameof(SUPREF), 50);
            REDENNR = Short(nameof(REDENNR));
            STATUSKLEUR = Short(nameof(STATUSKLEUR));
            HPartShipmentNo = String(nameof(HPartShipmentNo), 20);
            FustCode = String(nameof(FustCode), 6);
            AllesGecrediteerd = Boolean(nameof(AllesGecrediteerd));
            FactuurCreditStatus = Integer(nameof(FactuurCreditStatus));
            CreditRedenId = Integer(nameof(CreditRedenId));
            DeadlineNr = Integer(nameof(DeadlineNr));
            AangemaaktIn = Integer(nameof(AangemaaktIn));
            InvoiceTypeId = Integer(nameof(InvoiceTypeId));
            QualityCode = String(nameof(QualityCode), 6);
            StockCode = String(nameof(StockCode), 10);
        }

        public override void InitRelations()
        {
            // Debiteur, HOrderKp, Lever and Voorraad name only source keys. HOrder, OrderKop,
            // OrderReg and Veiling also name a target column for each source key, in the same
            // order; for OrderKop, FACTNR maps to FACTNR and DEBNR to DEBNR.
            Debiteur = RelationToOne<DEBITEUR>(nameof(Debiteur)).WithSourceKeys(DEBNR);
            // HOrder and OrderReg both join through BARCODE, so a single barcode value links a
            // credit row to both tables.
            HOrder = RelationToOne<HORDER>(nameof(HOrder)).WithSourceKeys(BARCODE).WithTargetKeys(e => e.BARCODE);
            // Uses the same source pair, FACTNR then DEBNR, as OrderKop below, but lists no target
            // keys.
            HOrderKp = RelationToOne<HORDERKP>(nameof(HOrderKp)).WithSourceKeys(FACTNR, DEBNR);
            Lever = RelationToOne<LEVER>(nameof(Lever)).WithSourceKeys(LEVCOD);            
            OrderKop = RelationToOne<ORDERKOP>(nameof(OrderKop)).WithSourceKeys(FACTNR, DEBNR).WithTargetKeys(e => e.FACTNR, e => e.DEBNR);
            OrderReg = RelationToOne<ORDERREG>(nameof(OrderReg)).WithSourceKeys(BARCODE).WithTargetKeys(e => e.BARCODE);
            Veiling = RelationToOne<VEILING>(nameof(Veiling)).WithSourceKeys(VEILCOD).WithTargetKeys(e => e.VEILCOD);
            // Voorraad joins on StockCode, one of the mixed-case columns that InitFields creates
            // last.
            Voorraad = RelationToOne<VOORRAAD>(nameof(Voorraad)).WithSourceKeys(StockCode);
        }

        public override void InitIndexes()
        {
            // This key is computed per row r: DEBNR[r] is passed through TRIM and then PADL with
            // width 6, instead of using the raw column. The width 6 matches the length DEBNR is
            // given in InitFields.
            _DEBNR = Index(nameof(DEBNR)).By(r => PADL(TRIM(DEBNR[r]), 6));
            // AFWDATE and BARCODE are indexed directly on the field value, with no key expression.
            _AFWDATE = Index(nameof(AFWDATE)).By(AFWDATE);
            _BARCODE = Index(nameof(BARCODE)).By(BARCODE);
        }
    }
}
