/*
 * Declares the VERDBOS table schema on the Pelvirel metadata framework. Public members hold
 * column, index and relation descriptors. InitFields creates each column by name, type and width.
 * InitIndexes builds B-tree indexes from those columns. InitRelations links rows to PARTIJ through
 * PARTIJNR and RPARTIJNR, and to VerdBosHandling through Id. Both later steps read the field
 * members, so they only work after InitFields has assigned them. Each row carries lot numbers,
 * article data, quantities, twenty price-group values, timestamps and scan codes.
 */
namespace ZenviLio {

    // Partijverplaatsingen
    public class VERDBOS : Pelvirel.Data.Meta.Table<VERDBOS> {
        /// <summary>
        /// Created with PrimaryKeyAndIndex, so the key also gets its own index. It is the source
        /// key of the Handlingen relation.
        /// </summary>
        public Pelvirel.Data.Meta.FieldPrimaryKey Id;
        /// <summary>
        /// Leading key of the DATUM, PARTIJIND and PARTIJNR indexes, and the only source key given
        /// for BoeketPartij.
        /// </summary>
        public Pelvirel.Data.Meta.FieldLong PARTIJNR;
        /// <summary>
        /// Matched to PARTIJ.PARTIJNR by ComponentPartij. It is indexed alone and also as the
        /// second key after PARTIJNR.
        /// </summary>
        public Pelvirel.Data.Meta.FieldLong RPARTIJNR;
        public Pelvirel.Data.Meta.FieldString ARTNR;
        public Pelvirel.Data.Meta.FieldString ARTTXT;
        public Pelvirel.Data.Meta.FieldShort ARTLEN;
        public Pelvirel.Data.Meta.FieldString KLEURCOD;
        public Pelvirel.Data.Meta.FieldDouble PART1PRIJS;
        public Pelvirel.Data.Meta.FieldDouble PART2PRIJS;
        public Pelvirel.Data.Meta.FieldDouble AANTAL;
        /// <summary>
        /// Indexed on its own by _VPARTIJNR. No relation in this class uses it.
        /// </summary>
        public Pelvirel.Data.Meta.FieldLong VPARTIJNR;
        public Pelvirel.Data.Meta.FieldBoolean BOEKET;
        public Pelvirel.Data.Meta.FieldDate PARTIJDAT;
        public Pelvirel.Data.Meta.FieldBoolean BOXMARKER;
        public Pelvirel.Data.Meta.FieldInteger AANTALMAGAZIJN;
        public Pelvirel.Data.Meta.FieldInteger AANTALBINNEN;
        public Pelvirel.Data.Meta.FieldInteger AANTALMAGAZIJNBLOK;
        public Pelvirel.Data.Meta.FieldString SCANCODE;
        /// <summary>
        /// Twenty price-group columns keep names of ten characters: PRIJSGRP_1 to PRIJSGRP_9, then
        /// PRIJSGRP10 to PRIJSGRP20. Any code that builds these names from a number has to follow
        /// that switch.
        /// </summary>
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_1;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_2;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_3;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_4;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_5;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_6;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_7;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_8;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP_9;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP10;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP11;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP12;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP13;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP14;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP15;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP16;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP17;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP18;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP19;
        public Pelvirel.Data.Meta.FieldDouble PRIJSGRP20;
        public Pelvirel.Data.Meta.FieldInteger ORIGAANT;
        public Pelvirel.Data.Meta.FieldDateTime BINNENTIJD;
        public Pelvirel.Data.Meta.FieldBoolean INCOMPLETE;
        public Pelvirel.Data.Meta.FieldDateTime STICKERTYD;
        public Pelvirel.Data.Meta.FieldString LEVCOD;
        public Pelvirel.Data.Meta.FieldString IMPORTNR;
        public Pelvirel.Data.Meta.FieldInteger INHKOLLI;
        public Pelvirel.Data.Meta.FieldInteger INHBOS;
        public Pelvirel.Data.Meta.FieldInteger AANTALPER;
        /// <summary>
        /// Its width is not fixed here; it comes from GlobalSettings.LocatieLengte.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString LOCATIE;
        public Pelvirel.Data.Meta.FieldDateTime VERDORDDAT;
        /// <summary>
        /// Second key of the PARTIJIND index, after PARTIJNR.
        /// </summary>
        public Pelvirel.Data.Meta.FieldInteger SGARTINDEX;
        public Pelvirel.Data.Meta.FieldString ASSORTINR;
        public Pelvirel.Data.Meta.FieldLong VERDEELID;
        public Pelvirel.Data.Meta.FieldDouble UITVAL;
        public Pelvirel.Data.Meta.FieldString SHIPMENTNO;

        public Pelvirel.Data.Meta.FieldLong BESTPARTNR;
        public Pelvirel.Data.Meta.FieldMemo OPMERKING;
        public Pelvirel.Data.Meta.FieldDouble ComponentGewicht;
        public Pelvirel.Data.Meta.FieldShort Volgorde;

        /// <summary>
        /// The only column here whose index carries a row Condition.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString ScanCode2;
        public Pelvirel.Data.Meta.FieldLong BestBosId;
        public Pelvirel.Data.Meta.FieldString Scancode3;

        public Pelvirel.Data.Meta.FieldLong TradeItemSamenstellingId;
        /// <summary>
        /// Private, so BoeketPartij and ComponentPartij can only be reached from inside this class.
        /// Handlingen is public.
        /// </summary>
        private Pelvirel.Data.Meta.Relation BoeketPartij;
        private Pelvirel.Data.Meta.Relation ComponentPartij;
        public Pelvirel.Data.Meta.Relation Handlingen;

        public Pelvirel.Data.Meta.IndexBTree _DATUM;
        public Pelvirel.Data.Meta.IndexBTree _RPARTIJNR;
        public Pelvirel.Data.Meta.IndexBTree _SCANCODE;
        public Pelvirel.Data.Meta.IndexBTree _PARTIJIND;
        public Pelvirel.Data.Meta.IndexBTree _PARTIJNR;
        public Pelvirel.Data.Meta.IndexBTree _VPARTIJNR;
        public Pelvirel.Data.Meta.IndexBTree _ScanCode2;

        public VERDBOS() {
           Name = "VERDBOS";
        }

        /// <summary>
        /// Each call registers a column under the given string name and returns its descriptor. For
        /// String the number is the width. For Double a second argument is passed: 2 for amounts
        /// and prices, 5 for ComponentGewicht.
        /// </summary>
        public override void InitFields() {
            Id = base.PrimaryKeyAndIndex("Id");
            PARTIJNR = base.Long("PARTIJNR");
            RPARTIJNR = base.Long("RPARTIJNR");
            ARTNR = base.String("ARTNR", 10);
            ARTTXT = base.String("ARTTXT", 50);
            ARTLEN = base.Short("ARTLEN");
            KLEURCOD = base.String("KLEURCOD", 6);
            PART1PRIJS = base.Double("PART1PRIJS", 2);
            PART2PRIJS = base.Double("PART2PRIJS", 2);
            AANTAL = base.Double("AANTAL", 2);
            VPARTIJNR = base.Long("VPARTIJNR");
            BOEKET = base.Boolean("BOEKET");
            PARTIJDAT = base.Date("PARTIJDAT");
            BOXMARKER = base.Boolean("BOXMARKER");
            AANTALMAGAZIJN = base.Integer("AANTALMAGAZIJN");
            AANTALBINNEN = base.Integer("AANTALBINNEN");
            AANTALMAGAZIJNBLOK = base.Integer("AANTALMAGAZIJNBLOK");
            SCANCODE = base.String("SCANCODE", (25));
            PRIJSGRP_1 = base.Double("PRIJSGRP_1", 2);
            PRIJSGRP_2 = base.Double("PRIJSGRP_2", 2);
            PRIJSGRP_3 = base.Double("PRIJSGRP_3", 2);
            PRIJSGRP_4 = base.Double("PRIJSGRP_4", 2);
            PRIJSGRP_5 = base.Double("PRIJSGRP_5", 2);
            PRIJSGRP_6 = base.Double("PRIJSGRP_6", 2);
            PRIJSGRP_7 = base.Double("PRIJSGRP_7", 2);
            PRIJSGRP_8 = base.Double("PRIJSGRP_8", 2);
            PRIJSGRP_9 = base.Double("PRIJSGRP_9", 2);
            PRIJSGRP10 = base.Double("PRIJSGRP10", 2);
            PRIJSGRP11 = base.Double("PRIJSGRP11", 2);
            PRIJSGRP12 = base.Double("PRIJSGRP12", 2);
            PRIJSGRP13 = base.Double("PRIJSGRP13", 2);
            PRIJSGRP14 = base.Double("PRIJSGRP14", 2);
            PRIJSGRP15 = base.Double("PRIJSGRP15", 2);
            PRIJSGRP16 = base.Double("PRIJSGRP16", 2);
            PRIJSGRP17 = base.Double("PRIJSGRP17", 2);
            PRIJSGRP18 = base.Double("PRIJSGRP18", 2);
            PRIJSGRP19 = base.Double("PRIJSGRP19", 2);
            PRIJSGRP20 = base.Double("PRIJSGRP20", 2);
            ORIGAANT = base.Integer("ORIGAANT");
            BINNENTIJD = base.DateTime("BINNENTIJD");
            INCOMPLETE = base.Boolean("INCOMPLETE");
            STICKERTYD = base.DateTime("STICKERTYD");
            LEVCOD = base.String("LEVCOD", 6);
            IMPORTNR = base.String("IMPORTNR", 10);
            INHKOLLI = base.Integer("INHKOLLI");
            INHBOS = base.Integer("INHBOS");
            AANTALPER = base.Integer("AANTALPER");
            // GlobalSettings.LocatieLengte is read when InitFields runs, so the column width
            // follows whatever that setting holds at that moment.
            LOCATIE = base.String("LOCATIE", GlobalSettings.LocatieLengte);
            VERDORDDAT = base.DateTime("VERDORDDAT");
            SGARTINDEX = base.Integer("SGARTINDEX");
            ASSORTINR = base.String("ASSORTINR", 10);
            VERDEELID = base.Long("VERDEELID");
            UITVAL = base.Double("UITVAL", 2);
            SHIPMENTNO = base.String("SHIPMENTNO", 20);
            BESTPARTNR = base.Long("BESTPARTNR");
            OPMERKING = base.Memo("OPMERKING");
            // Declared with 5 as its second argument, where every other Double column uses 2.
            ComponentGewicht = base.Double("ComponentGewicht", 5);
            Volgorde = base.Short("Volgorde");

            ScanCode2 = base.String("ScanCode2", 25);
            BestBosId = base.Long("BestBosId");
            Scancode3 = base.String("Scancode3", 25);
            TradeItemSamenstellingId = base.Long("TradeItemSamenstellingId");
        }

        /// <summary>
        /// Each Index call gives the index a name, and each chained _ call appends one key column
        /// in the written order. Index names do not always match the member names. For example,
        /// _DATUM is named DATUM but keys PARTIJNR, then PARTIJDAT.
        /// </summary>
        public override void InitIndexes() {
            _DATUM = base.Index("DATUM")._(PARTIJNR)._(PARTIJDAT);
            _RPARTIJNR = base.Index("RPARTIJNR")._(RPARTIJNR);
            _SCANCODE = base.Index("SCANCODE")._(SCANCODE);
            _PARTIJIND = base.Index("PARTIJIND")._(PARTIJNR)._(SGARTINDEX);
            // Combines PARTIJNR with RPARTIJNR, the same two columns the PARTIJ relations use as
            // source keys.
            _PARTIJNR = base.Index("PARTIJNR")._(PARTIJNR)._(RPARTIJNR);
            _VPARTIJNR = base.Index("VPARTIJNR")._(VPARTIJNR);
            // Condition limits this index to rows whose ScanCode2 differs from the all-space
            // literal. Rows with a blank-padded ScanCode2 are therefore kept out of SCANCODE2.
            _ScanCode2 = base.Index("SCANCODE2").Condition(r => ScanCode2[r] != "                         ")._(ScanCode2);
        }

        /// <summary>
        /// Every relation refers to field members, so InitFields must already have assigned them.
        /// </summary>
        public override void InitRelations() {
            // Only source keys are given here. The matching columns on PARTIJ are left to what
            // RelationToOne does when no target keys are set.
            BoeketPartij = base.RelationToOne<PARTIJ>("BoeketPartij").WithSourceKeys(PARTIJNR);
            // Maps this row's RPARTIJNR to PARTIJ.PARTIJNR.
            ComponentPartij = base.RelationToOne<PARTIJ>("ComponentPartij").WithSourceKeys(RPARTIJNR).WithTargetKeys(p => p.PARTIJNR);
            // One-to-many: every VerdBosHandling whose VerdBosId equals this row's Id belongs to
            // it.
            Handlingen = base.RelationToMany<VerdBosHandling>("Handlingen").WithSourceKeys(Id).WithTargetKeys(p => p.VerdBosId);
        }
    }
}
