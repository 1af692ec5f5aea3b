/*
 * Maps the BESTELDEBITEUR table, which has 29 columns and a single long ID as its key. The
 * constructor sets the table name and InitFields creates every column object. InitIndexes builds
 * four B-tree indexes from those objects, and InitRelations links PARTIJNR, DEBNR and
 * HandlingGroepNr to one row each in BESTEL, DEBITEUR and HANDGROEP. Indexes and relations read
 * the field variables, so both depend on InitFields having run first; otherwise they would be
 * handed null references.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BESTELDEBITEUR : Pelvirel.Data.Meta.Table<BESTELDEBITEUR>
    {
        public Relation BestelPartij;
        public Relation Debiteur;
        public Relation HandlingGroep;
        public FieldLong PARTIJNR;
        public FieldString DEBNR;
        public FieldBoolean ZICHTBAAR;
        public FieldInteger OUDDAGEN;
        public FieldInteger MAXAFNAME;
        public FieldDateTime FAVORITE;
        public FieldBoolean SUBVISIBLE;
        public FieldString AFBESTMARK;
        public FieldInteger VE;
        public FieldDouble PRIJS;
        public FieldBoolean ZELFVERD;
        public FieldString ARTTXTHASH;
        public FieldString ARTNR;
        public FieldDouble OPSLPERC;
        public FieldDouble OPSLBEDR;
        public FieldDouble PRIJS2;
        public FieldDouble PRIJS3;
        public FieldInteger AANTAL2;
        public FieldInteger AANTAL3;
        public FieldInteger KENMERK;
        public FieldDouble KOSTPROPSL;
        public FieldLong ID;
        public FieldInteger HandlingGroepNr;
        public FieldString LabelDescription;
        public FieldInteger BarcodeFrom;
        public FieldString AFBARCODE;
        public FieldString OwnCode;
        public FieldDouble RETPRIJS;
        public FieldDouble EindPrijs;

        public BESTELDEBITEUR()
        {
            Name = "BESTELDEBITEUR";
        }
        public override Field[] GetPrimaryKey()
        {
            // Only ID forms the key; PARTIJNR and DEBNR are ordinary columns here.
            return [ID];
        }

        public override void InitRelations()
        {
            // Each relation joins through one local column: PARTIJNR for BestelPartij, DEBNR for
            // Debiteur and HandlingGroep through HandlingGroepNr. No target keys are named here,
            // unlike in BestellijstCategorie, which calls WithTargetKeys.
            this.BestelPartij = base.RelationToOne<BESTEL>("BestelPartij").WithSourceKeys(PARTIJNR);
            this.Debiteur = base.RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR);
            this.HandlingGroep = base.RelationToOne<HANDGROEP>("HandlingGroep").WithSourceKeys(HandlingGroepNr);
        }

        public override void InitFields()
        {
            PARTIJNR = base.Long("PARTIJNR", null, null, null);
            // DEBNR is declared with 6, the same value given to DEBNR in BESTELDEBPRO and to DebNr
            // in BestelDebAfwijkendeHandling and BestelDebiteurLog, so these columns are declared
            // alike across the tables.
            DEBNR = base.String("DEBNR", 6);
            ZICHTBAAR = base.Boolean("ZICHTBAAR");
            OUDDAGEN = base.Integer("OUDDAGEN", null, null);
            MAXAFNAME = base.Integer("MAXAFNAME", null, null);
            FAVORITE = base.DateTime("FAVORITE", null, null);
            SUBVISIBLE = base.Boolean("SUBVISIBLE");
            AFBESTMARK = base.String("AFBESTMARK", 1);
            VE = base.Integer("VE", null, null);
            // Every double column in this table is declared with 2 as its second argument.
            PRIJS = base.Double("PRIJS", 2);
            ZELFVERD = base.Boolean("ZELFVERD");
            ARTTXTHASH = base.String("ARTTXTHASH", 50);
            ARTNR = base.String("ARTNR", 10);
            OPSLPERC = base.Double("OPSLPERC", 2);
            OPSLBEDR = base.Double("OPSLBEDR", 2);
            PRIJS2 = base.Double("PRIJS2", 2);
            PRIJS3 = base.Double("PRIJS3", 2);
            AANTAL2 = base.Integer("AANTAL2", null, null);
            AANTAL3 = base.Integer("AANTAL3", null, null);
            KENMERK = base.Integer("KENMERK", null, null);
            KOSTPROPSL = base.Double("KOSTPROPSL", 2);
            ID = base.Long("ID", null, new int?(253));
            HandlingGroepNr = base.Integer("HandlingGroepNr", null, null);
            LabelDescription = base.String("LabelDescription", 50);
            BarcodeFrom = base.Integer("BarcodeFrom", null, null);
            AFBARCODE = base.String("AFBARCODE", 50);
            OwnCode = base.String("OwnCode", 50);
            RETPRIJS = base.Double("RETPRIJS", 2);
            EindPrijs = base.Double("EindPrijs", 2);
        }

        public IndexBTree _PARTIJNR;
        public IndexBTree _DEBNR;
        public IndexBTree _ARTTXTHASH;

        public IndexBTree _ID;
        public override void InitIndexes()
        {
            // _PARTIJNR and _DEBNR hold the same two columns in opposite order, so a lookup led by
            // either column alone can use the leading column of one of them.
            _PARTIJNR = base.Index("PARTIJNR").@_(PARTIJNR).@_(DEBNR);
            _DEBNR = base.Index("DEBNR").@_(DEBNR).@_(PARTIJNR);
            // _ARTTXTHASH leads with ARTTXTHASH, then ARTNR, then DEBNR, so its leading part
            // serves a search by ARTTXTHASH alone or by ARTTXTHASH with ARTNR.
            _ARTTXTHASH = base.Index("ARTTXTHASH").@_(ARTTXTHASH).@_(ARTNR).@_(DEBNR);
            _ID = base.Index("ID").@_(ID);
        }
    }
}
