/*
 * Declares the EXVERDEEL table schema for Pelvirel.Data.Meta. The constructor sets the table name,
 * and InitFields creates the typed column objects held in the public fields. InitRelations and
 * InitIndexes then build relations and B-tree indexes from those same objects, so InitFields has
 * to run before either of them. Four of the seven relations use VERDEELID as their key, and three
 * of the five indexes start with VERSTUURD.
 */
using System;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class EXVERDEEL : Table<EXVERDEEL>
    {
        // Fields
        public FieldLong       EXPARTIJNR; // EXPARTIJNR (Long)
        public FieldString     EXPARTIJNR2; // EXPARTIJNR2
        public FieldInteger    AANTAL; // AANTAL (Integer)
        public FieldLong       EXBARCODE; // EXBARCODE (Long)
        public FieldInteger    DELTAAANT; // DELTAAANT
        public FieldString     EINDKLANT; // EINDKLANT
        public FieldDateTime   CREATED; // CREATED
        public FieldMemo       ERROR; // ERROR (Memo)
        public FieldBoolean    VERSTUURD; // VERSTUURD (Boolean)
        public FieldString     LEVCOD; // LEVCOD (String)
        public FieldDouble     PRICE; // PRICE (Double)
        public FieldString     EXBARCODE2; // EXBARCODE2 (String)
        public FieldLong       VERDEELID; // VERDEELID (Long)
        public FieldMemo       OPMERKING; // OPMERKING (Memo)
        public FieldLong       PARTIJNR; // PARTIJNR (Long)
        public FieldString     DEVISIE; // DEVISIE 
        public FieldInteger    INHKOLLI; // INHKOLLI
        public FieldString     ORDNR; // ORDNR
        public FieldDateTime   ORDDAT; // ORDDAT

        // Relations
        public Relation EindKlantRelatie; // Relation EindKlantRelatie (To-One Relation)
        public Relation Verdeel; // Relation Verdeel (To-One Relation)
        public Relation OrderReg; // Relation OrderReg (To-One Relation)
        public Relation HOrder; // Relation HOrder (To-One Relation)
        public Relation XOrder; // Relation XOrder (To-One Relation)
        public Relation Partij; // Relation Partij (To-One Relation)
        public Relation Leverancier; // Relation Leverancier (To-One Relation)

        // Indexes
        public IndexBTree _VERSTUURD; // EXVERDEEL:VERSTUURD
        public IndexBTree _EINDKLANT; // EXVERDEEL:EINDKLANT
        public IndexBTree _LEVCOD; // EXVERDEEL:LEVCOD
        public IndexBTree _VERDEELID; // EXVERDEEL:VERDEELID
        public IndexBTree _EXPORT; // EXVERDEEL:EXPORT

        public EXVERDEEL()
        {
            this.Name = "EXVERDEEL";
        }

        /// <summary>
        /// Adds no key of its own and returns whatever the base Table&lt;EXVERDEEL&gt; supplies,
        /// unlike FACTBOS, which names BARCODE and UNIEKID.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return base.GetPrimaryKey();
        }

        public override void InitRelations()
        {
            // Links EINDKLANT on this side to DEBNR on DEBITEUR, with one key on each side.
            EindKlantRelatie = RelationToOne<DEBITEUR>("EindKlantRelatie")
                .WithTargetKeys(l => l.DEBNR)
                .WithSourceKeys(this.EINDKLANT);

            // This relation and the next three all use VERDEELID as both source and target key.
            // One EXVERDEEL row therefore reaches the VERDEEL, ORDERREG, HORDER and XORDER rows
            // that carry the same VERDEELID.
            Verdeel = RelationToOne<VERDEEL>("Verdeel")
                .WithTargetKeys(l => l.VERDEELID)
                .WithSourceKeys(this.VERDEELID);

            OrderReg = RelationToOne<ORDERREG>("OrderReg")
                .WithTargetKeys(l => l.VERDEELID)
                .WithSourceKeys(this.VERDEELID);

            HOrder = RelationToOne<HORDER>("HOrder")
                .WithTargetKeys(l => l.VERDEELID)
                .WithSourceKeys(this.VERDEELID);

            XOrder = RelationToOne<XORDER>("XOrder")
                .WithTargetKeys(l => l.VERDEELID)
                .WithSourceKeys(this.VERDEELID);
            
            // Composite match in which source and target keys pair by position: LEVCOD with
            // LEVCOD, and EXPARTIJNR2 with EXPARTIJNR2. Reordering only one of the two calls would
            // pair mismatched columns. Here the source keys are given before the target keys,
            // which is the reverse of the calls above.
            Partij = RelationToOne<PARTIJ>("Partij")
                .WithSourceKeys(this.LEVCOD, this.EXPARTIJNR2)
                .WithTargetKeys(a => a.LEVCOD, a => a.EXPARTIJNR2);

            Leverancier = RelationToOne<LEVER>("Leverancier")
                .WithSourceKeys(this.LEVCOD)
                .WithTargetKeys(l => l.LEVCOD);
        }

        public override void InitFields()
        {
            EXPARTIJNR = Long("EXPARTIJNR");
            EXPARTIJNR2 = String("EXPARTIJNR2", 50);
            AANTAL = Integer("AANTAL");
            EXBARCODE = Long("EXBARCODE");
            DELTAAANT = Integer("DELTAAANT");
            EINDKLANT = String("EINDKLANT", 6);
            CREATED = DateTime("CREATED");
            ERROR = Memo("ERROR");
            VERSTUURD = Boolean("VERSTUURD");
            LEVCOD = String("LEVCOD", 6);
            PRICE = Double("PRICE", 2);
            EXBARCODE2 = String("EXBARCODE2", 50);
            VERDEELID = Long("VERDEELID");
            OPMERKING = Memo("OPMERKING");
            PARTIJNR = Long("PARTIJNR");
            DEVISIE = String("DEVISIE", 6);
            INHKOLLI = Integer("INHKOLLI");
            ORDNR = String("ORDNR", 10);
            ORDDAT = DateTime("ORDDAT");
        }

        public override void InitIndexes()
        {

            // Entries are ordered by VERSTUURD and then CREATED, so rows that share a VERSTUURD
            // value are listed in CREATED order.
            _VERSTUURD = Index("VERSTUURD")
                ._(this.VERSTUURD)
                ._(this.CREATED);

            // Has the same leading column as _VERSTUURD, with EINDKLANT placed before CREATED. A
            // scan for one VERSTUURD value and one EINDKLANT returns those rows in CREATED order.
            _EINDKLANT = Index("EINDKLANT")
                ._(this.VERSTUURD)
                ._(this.EINDKLANT)
                ._(this.CREATED);

            _LEVCOD = Index("LEVCOD")
                ._(this.LEVCOD);

            _VERDEELID = Index("VERDEELID")
                ._(this.VERDEELID);

            // Registered under the name EXPORT, although the table has no EXPORT column. Its keys
            // are VERSTUURD, then LEVCOD, then EINDKLANT, with no CREATED column, so it gives no
            // time ordering among rows that match on all three.
            _EXPORT = Index("EXPORT")
                ._(this.VERSTUURD)
                ._(this.LEVCOD)
                ._(this.EINDKLANT);
        }
    }
}
