/*
 * Declares the FACTBOS table. InitFields creates the columns, InitRelations ties rows to ARTIKEL,
 * PARTIJ and, twice, to ORDERREG, and InitIndexes builds five B-tree indexes, one of them
 * filtered. A row is identified by the pair BARCODE and UNIEKID, which GetPrimaryKey returns and
 * the BARCUNIEK index mirrors. Relations and indexes read the field objects that InitFields
 * assigns, so it has to run first.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;


namespace ZenviLio
{
    public class FACTBOS : Table<FACTBOS>
    {
        // Fields
        public FieldLong       RBARCODE; // RBARCODE (Long)
        public FieldLong       BARCODE; // BARCODE (Long)
        public FieldString     ARTNR; // ARTNR (string)
        public FieldString     ARTTXT; // ARTTXT (string)
        public FieldShort      ARTLEN; // ARTLEN (Short)
        public FieldString     KLEURCOD; // KLEURCOD (String)
        public FieldDouble     PART1PRIJS; // PART1PRIJS
        public FieldDouble     PART2PRIJS; // PART2PRIJS
        public FieldInteger    AANTAL; // AANTAL
        public FieldLong       VPARTIJNR; // VPARTIJNR (Long)
        public FieldBoolean    BOEKET; // BOEKET (Boolean)
        public FieldLong       FACTIDENT;
        public FieldLong       PARTIJNR; // PARTIJNR (Long)
        public FieldLong       RPARTIJNR; // RPARTIJNR (Long)
        public FieldString     LEVCOD; // LEVCOD (String)
        public FieldString     IMPORTNR; // IMPORTNR (String)
        public FieldInteger    AANTALPER; // AANTALPER
        public FieldString     LOCATIE; // LOCATIE (String)
        public FieldLong       UNIEKID; // UNIEKID (Long)
        public FieldLong       BESTPARTNR; // BESTPARTNR (Long)
        public FieldMemo       OPMERKING; // OPMERKING (Memo)
        public FieldDouble     NETTO; // NETTO (Double)
        public FieldDouble     BRUTO; // BRUTO (Double)
        public FieldDouble     ComponentGewicht; // ComponentGewicht (Double)
        public FieldLong       SubFactBosBarcode;
        public FieldString     ScanCode; // ScanCode (String)
        public FieldDouble     AantalDouble; // AantalDouble (Double)
        public FieldShort      Volgorde; // Volgorde (Short)
        public FieldLong       BestBosId;
        public FieldLong       VerdBosId;
        public FieldLong       OriginBarcode; // OriginBarCode (Long)
        public FieldString     LandCod;
        public FieldString     LandTxt;
        public FieldString     KwekCod;
        public FieldString     KwekTxt;

        // Indexes
        public IndexBTree _BARCODE; // FACTBOS:BARCODE
        public IndexBTree _RPARTIJNR; // FACTBOS:RPARTIJNR
        public IndexBTree _VPARTIJNR; // FACTBOS:VPARTIJNR
        public IndexBTree _RBARCODE; // FACTBOS:RBARCODE - Checks if field RBARCODE != 0
        public IndexBTree _BARCUNIEK; // FACTBOS:BARCUNIEK

        // Relations
        public Relation Artikel;
        public Relation Partij;
        public Relation HoofdOrderRegel;
        public Relation IngredientOrderRegel;

        public FACTBOS()
        {
            this.Name = "FACTBOS";
        }
        public override void InitRelations()
        {
            // Every relation in this method gives only source keys. No WithTargetKeys call
            // appears, so which column on the target table they match is left to the relation
            // builder.
            Artikel = RelationToOne<ARTIKEL>("Artikel")
                .WithSourceKeys(this.ARTNR);

            Partij = RelationToOne<PARTIJ>("Partij")
                .WithSourceKeys(this.PARTIJNR);

            // Two separate relations reach ORDERREG: this one through BARCODE and the next through
            // RBARCODE. One FACTBOS row can therefore point at two different ORDERREG rows.
            HoofdOrderRegel = RelationToOne<ORDERREG>("HoofdOrderRegel")
                .WithSourceKeys(this.BARCODE);

            IngredientOrderRegel = RelationToOne<ORDERREG>("IngredientOrderRegel")
                .WithSourceKeys(this.RBARCODE);
        }
        /// <summary>
        /// Composite key with BARCODE first and UNIEKID second. UNIEKID separates rows that share a
        /// BARCODE: for example, BARCODE 500 with UNIEKID 1 and BARCODE 500 with UNIEKID 2 are two
        /// distinct keys.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new[] { this.BARCODE, this.UNIEKID };
        }

        public override void InitFields()
        {
            RBARCODE = Long("RBARCODE");
            BARCODE = Long("BARCODE");
            ARTNR = String("ARTNR", 10);
            ARTTXT = String("ARTTXT", 50);
            ARTLEN = Short("ARTLEN");
            KLEURCOD = String("KLEURCOD", 6);
            PART1PRIJS = Double("PART1PRIJS", 2);
            PART2PRIJS = Double("PART2PRIJS", 2);
            AANTAL = Integer("AANTAL");
            VPARTIJNR = Long("VPARTIJNR");
            BOEKET = Boolean("BOEKET");
            FACTIDENT = Long("FACTIDENT"); 
            PARTIJNR = Long("PARTIJNR");
            RPARTIJNR = Long("RPARTIJNR");
            LEVCOD = String("LEVCOD", 6);
            IMPORTNR = String("IMPORTNR", 10);
            AANTALPER = Integer("AANTALPER");
            // The width comes from GlobalSettings.LocatieLengte rather than a literal, so changing
            // that shared setting changes the declared length of this column.
            LOCATIE = String("LOCATIE", GlobalSettings.LocatieLengte);
            UNIEKID = Long("UNIEKID");
            BESTPARTNR = Long("BESTPARTNR");
            OPMERKING = Memo("OPMERKING");
            NETTO = Double("NETTO", 5);
            BRUTO = Double("BRUTO", 5);
            ComponentGewicht = Double("ComponentGewicht", 5); 
            SubFactBosBarcode = Long("SubFactBosBarcode");
            ScanCode = String("ScanCode", 25);
            AantalDouble = Double("AantalDouble", 2);
            Volgorde = Short("Volgorde");
            BestBosId = Long("BestBosId");
            VerdBosId = Long("VerdBosId");
            OriginBarcode = Long("OriginBarcode");
            LandCod = String("LandCod", 6);
            LandTxt = String("LandTxt", 30);
            KwekCod = String("KwekCod", 6);
            KwekTxt = String("KwekTxt", 30);
        }

        public override void InitIndexes()
        {
            _BARCODE = Index("BARCODE")
                ._(this.BARCODE);

            _RPARTIJNR = Index("RPARTIJNR")
                ._(this.RPARTIJNR);

            _VPARTIJNR = Index("VPARTIJNR")
                ._(this.VPARTIJNR);

            // Filtered index: the condition is evaluated for each record r, and only rows whose
            // RBARCODE is nonzero get an entry. A row with RBARCODE 0 is absent from this index,
            // so searching it for 0 finds nothing even when such rows exist.
            this._RBARCODE = Index("RBARCODE")
                .Condition(r => this.RBARCODE[r] != 0)
                ._(this.RBARCODE);

            // Uses the same two columns as GetPrimaryKey, in the same order. It can locate a
            // single row by BARCODE and UNIEKID together, or every row for one BARCODE through its
            // leading column.
            _BARCUNIEK = Index("BARCUNIEK")
                ._(this.BARCODE)._(this.UNIEKID);
        }
    }
}
