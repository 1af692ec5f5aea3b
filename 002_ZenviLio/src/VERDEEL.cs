/*
 * Defines the VERDEEL table as a Table<VERDEEL> subclass whose public members are the column,
 * relation and index handles for one record type keyed by VERDEELID. The constructor sets the
 * table name and flags. InitFields then creates the column handles, InitRelations links DEBNR,
 * PARTIJNR, BARCODE and other columns to rows of other tables, and InitIndexes builds lookup keys
 * from those columns. The relation and index definitions read the field members, so they need
 * InitFields to have assigned them first. Names are passed as nameof of a member or as one of the
 * public string constants, so renaming a member changes the name it registers.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio {
    /// <summary>
    /// Each public Field member is one column and is null until InitFields assigns it; the Relation
    /// and IndexBTree members stay null in the same way until InitRelations and InitIndexes run.
    /// </summary>
    public class VERDEEL : Table<VERDEEL> {
        /// <summary>
        /// Each of these constants supplies both the column name and the index name for CREATIE,
        /// EXTBESTID, INETVERD, EXBARCODE and EXBARCODE2, so editing one renames both together.
        /// Their values equal the member names, so they register the same strings nameof would.
        /// PartijNr2_Index names only an index, since no PARTIJNR2 column exists.
        /// </summary>
        public const string Creatie_Index = "CREATIE";
        public const string ExtBestId_Index = "EXTBESTID";
        public const string InetVerd_Index = "INETVERD";
        public const string PartijNr2_Index = "PARTIJNR2";
        public const string ExBarcode_Index = "EXBARCODE";
        public const string ExBarcode2_Index = "EXBARCODE2";
        /// <summary>
        /// Relation handles assigned in InitRelations; each is built with RelationToOne from the
        /// columns passed as its source keys.
        /// </summary>
        public Relation Debiteur, Partij, Bestelpartij, Deb2, XOrder, Boxpartij;
        public Relation Boxverdeling, VPartij, Fust, DiscountPercentage;
        /// <summary>
        /// DEVISIE is the first key part of the _INETVERD, _CELCOD and _PARTIJNR indexes.
        /// </summary>
        public FieldString DEVISIE;
        /// <summary>
        /// DEBNR is the source key of both the Debiteur and Deb2 relations and a key part of
        /// _DEBNR, _PARTIJNR and _PARTIJNR2.
        /// </summary>
        public FieldString BOEKETDEBNR, DEBNR, BESTORDNR, REFORDNR, ORDNR, AFDELING;
        public FieldLong BOEKPARTNR, EXBKPARTNR;
        public FieldDouble CTRLBPARTNR;
        public FieldString ARTNR;
        public FieldDate PARTIJDAT;
        public FieldInteger BESTAANTAL, AANTAL;
        public FieldLong PARTIJNR;
        public FieldInteger FUSTAANTAL, INHKOLLI, BOSAANTAL;
        public FieldString ARTTXT;
        public FieldShort ARTLEN;
        public FieldString KWALCOD;
        public FieldShort POTMAAT;
        public FieldDouble PART1PRIJS, VERKPRIJS, MAAKLOON;
        public FieldString FUSTCOD;
        public FieldInteger KOLAANTAL;
        public FieldString LOKATIE, USERID;
        public FieldInteger INVTIJD;
        public FieldString CELCOD, HANDLING;
        public FieldShort KLOKNR;
        public FieldString INKOPERNR;
        public FieldLong VPARTIJNR, PAKLIJSTNR, BARCODE;
        public FieldLong BESTELART;
        public FieldString BESTSUB, KOLLITXT;
        public FieldBoolean FAXED, BOEKET, INETVERD;
        public FieldString VERPAKFUST;
        public FieldDouble BESTPRIJS;
        public FieldString KLNTBESTID;
        public FieldMemo OPMERKING;
        public FieldString BESTARTNR;
        public FieldInteger VE;
        public FieldMemo BESTOPM;
        public FieldDateTime CREATIE;
        public FieldDouble TERMPRIJS;
        public FieldInteger VSTICKERS;
        public FieldDouble ADVIESB, APB;
        public FieldShort HANDCODE;
        public FieldBoolean PRIJSISVERKOOP;
        public FieldString BKWALCOD;
        public FieldLong EXBARCODE, OPDRACHTNR;
        /// <summary>
        /// Price group columns 1 to 5. Groups 6 to 20 are declared further down and are spelled
        /// PRIJSGRP10 onward without the underscore. Because each column is created with nameof,
        /// those exact spellings are what get registered.
        /// </summary>
        public FieldDouble PRIJSGRP_1, PRIJSGRP_2, PRIJSGRP_3, PRIJSGRP_4, PRIJSGRP_5;
        public FieldBoolean CALCEMFUST;
        public FieldShort S4, S5;
        public FieldDate VERDDAT;
        public FieldDouble VOLUME;
        public FieldInteger INHBOS;
        public FieldString VERKCOD, BESTELOMS;
        public FieldInteger VERDTYPE;
        public FieldBoolean VASTHOUDEN;
        public FieldDateTime ETDELDAT;
        public FieldString LOCATIE, DETAILOPM;
        public FieldDouble BASISPRIJS;
        public FieldDateTime VERDTIJD;
        public FieldDouble PRIJSGRP_6, PRIJSGRP_7, PRIJSGRP_8, PRIJSGRP_9, PRIJSGRP10, PRIJSGRP11, PRIJSGRP12, PRIJSGRP13, PRIJSGRP14, PRIJSGRP15, PRIJSGRP16, PRIJSGRP17, PRIJSGRP18, PRIJSGRP19, PRIJSGRP20;
        public FieldShort LEVERTIJD;
        public FieldDate LEVERDATUM;
        public FieldInteger INHPLAAT, INHKAR;
        /// <summary>
        /// EXTBESTID and BESTID each have their own index keyed by the number passed through STR at
        /// width 12; COMPBESTID has no index.
        /// </summary>
        public FieldLong EXTBESTID, COMPBESTID, BESTID;
        public FieldDouble GEBRCENT, GEBRPERC;
        public FieldBoolean HANDMPRIJS;
        public FieldDateTime BEVESTTIJD;
        public FieldDate REGDAT;
        public FieldBoolean TELEZICHTB;
        public FieldInteger PARTIJAANT;
        public FieldDouble KLANTPRVAL;
        /// <summary>
        /// Sole primary key column; it is also indexed on its own by _VERDEELID and is the source
        /// key of the VPartij relation.
        /// </summary>
        public FieldLong VERDEELID;
        public FieldString BESTCOD;
        public FieldDouble ADVPRIJS;
        public FieldBoolean STKPRINT;
        public FieldMemo BESTOPM2, OPMERKING2;
        public FieldDouble GEBKOLOPS;
        public FieldBoolean GEPRIJSD;
        public FieldDateTime MODIFY;
        public FieldBoolean CALCHFUST;
        public FieldLong RESTBARC;
        public FieldInteger ORGIKOL, ORGIKOL2;
        public FieldDouble MINAFPRIJS, MINAFPRYS2;
        public FieldBoolean BOXPTY;
        public FieldBoolean ALTBESTEL;
        public FieldDouble INVOERB;
        public FieldDouble RETPRIJS;
        public FieldString RETPRSUSR;
        public FieldInteger BEVESTIGD;
        public FieldDateTime EDILEVDAT;
        public FieldString EXBARCODE2;
        public FieldInteger ARTBARKEY;
        public FieldInteger ORGBESTINH;
        public FieldShort FEATURECOD;
        public FieldBoolean OPKPAKPRNT;
        public FieldDouble PARTIJPRIJS2, CONSPRIJS, PARTIJPRIJS1;
        public FieldDouble PRODKOST;
        public FieldDate ORDDAT;
        public FieldBoolean ISLEVBEST;
        public FieldString BESTPCODE, BESTEXCODE, EDIWINKORD;
        public FieldString EXBVDOMSCH;
        public FieldDouble EXPRIJS;
        public FieldInteger KOPERNR;
        public FieldString EXVERDID;
        public FieldDateTime DEADLINE;
        public FieldDouble HANDPRIJS;
        public FieldInteger MONOBKINH;
        public FieldString SCANCODE;
        public FieldInteger BESTCOLOR;
        public FieldBoolean FACTLOCKED, VOORLOCKED;
        public FieldLong BOEKETOPDR;
        public FieldString EKTRFFON;
        public FieldDateTime KLAARTIME;
        public FieldString KLAARUSER;
        public FieldDateTime SEENTIME;
        public FieldString SEENUSER;
        public FieldInteger BESTELTYPE;
        public FieldString ORDERSPD;
        public FieldString EFACTBARC;
        public FieldDouble CONFPRIJS;
        public FieldShort INHDOOS;
        public FieldShort PARTTYPE;
        public FieldBoolean STKOVZPK;
        public FieldBoolean FIXEDPRICE;
        public FieldLong BRONVERDID;
        public FieldBoolean NAARBESTEL;
        public FieldLong TVSESID;
        public FieldDouble TRANSPRIJS;
        public FieldInteger HANDSETNR;
        public FieldBoolean WSBETAALD;
        public FieldLong BOEKWERKID;
        public FieldDouble CREDVERREK;
        public FieldString VOLDRAGER;
        public FieldDate ORGORDDAT;
        public FieldShort EVENTCODE;
        public FieldString HERSUSERID;
        public FieldDateTime HERSDATIME;
        public FieldBoolean VKONTINK;
        /// <summary>
        /// Indexed only when the value is not 0; see the condition on _KLANTORDNR.
        /// </summary>
        public FieldInteger KLANTORDNR;
        public FieldInteger BVLVRTIJD;
        public FieldMemo OPMERKING3;
        public FieldDouble BIMPPRIJS;
        public FieldLong RPARTIJNR;
        public FieldInteger VEILKOPRNR;
        public FieldString VEILKOPGLN;
        public FieldInteger INPAKTYPE;
        public FieldInteger CTRLBPRIO;
        public FieldInteger KARNUMMER;
        public FieldShort VERKVCODE;
        public FieldString EXPAKLNR, EXPICKTIJD;
        public FieldBoolean NOPRIJSSTK;
        public FieldDouble DAMPVERD, DAMPPRINT;
        public FieldShort COMDBKACT;
        public FieldInteger BOSEENH;
        public FieldDouble KOSTPRIJS;
        public FieldString ORDERREF;
        public FieldDouble WEBTRANS;
        public FieldString BESTEANCOD;
        public FieldString LOGCODE;
        public FieldDouble BESTBASPRS, BESTKOSPRS, KLPRSSTL;
        public FieldDateTime VASTHOUDTS;
        public FieldBoolean NOBOXVDL;
        public FieldString EXARTNR;
        public FieldBoolean AfTuin;
        public FieldBoolean IsHerverdeling;
        public FieldBoolean Free;
        public FieldDouble HoesWerkKosten;
        public FieldString EndUserPartyName;
        public FieldDateTime TijdTotAnnuleren;
        /// <summary>
        /// Indexed only when the value is not exactly 36 spaces; see the condition on
        /// _FloridaySalesOrderId.
        /// </summary>
        public FieldString FloridaySalesOrderId;
        public FieldString DeliveryOrderId;
        public FieldString FulfillmentRequestId;
        public FieldDateTime DeliveryDateTime;
        public FieldLong CCBarcode;
        public FieldLong BoeketId;
        public FieldLong FustConversieID;
        public FieldString InvOrdnr;
        public FieldBoolean EKTBlok;
        public FieldString BronDevisie;
        public FieldLong VoorraadBoeketPartijNr;
        public FieldDouble BestellijstKostprijsOriginal;
        public FieldDouble PriceOnPromo, PriceOnStart;
        public FieldString BestelPartijMarkering;
        /// <summary>
        /// Indexed on its own by _CPARTIJNR; it is a separate column from PARTIJNR and RPARTIJNR.
        /// </summary>
        public FieldLong cPartijNr;
        public FieldBoolean CrossDock;
        public FieldLong ReservationTextId;
        public FieldLong LeverlocatieID;
        public FieldInteger DeadlineNr;
        public FieldDate EktDatum;
        public FieldInteger KolliPerUniekeDrager;
        public FieldBoolean OverwritePartijBestelPartijNr;
        public FieldBoolean UseBestelPartijSValues;
        public FieldLong UniqueCarrierId, InventoryAdjustmentUniqueCarrierId;
        public FieldDateTime InitialEstimatedDelivery;
        public FieldDouble InkoopPrijsVlucht;
        public FieldString ClientBestelOmschrijving;
        public FieldGuid EKTGUID;
        public FieldString LeveringsWijze;
        public FieldDouble VolumeLos;
        public FieldString GrowerArticleId;
        public FieldInteger PartijMark;
        public FieldString POCode;
        public FieldDouble AccLevBestverdAfwijkendeKalePrijs, AccLevBestVerdAfwijkendeKalePrijsInValuta;
        public FieldLong BarcodeVoorBoxVerdeling;
        public FieldShort PrijsBepalingType;
        public FieldMemo BESTOPM3;
        public FieldBoolean LinkUniqueCarrierToVerdeel;
        public FieldBoolean PrefixOrder;
        public FieldInteger OrderListBouquetVersion;
        public FieldDouble RetailKostPrijs;
        public FieldDouble StandaardKosten;
        public FieldLong StandaardKostenPrijsLogEventId;
        public FieldString LogInCustomerNo;
        public FieldString AfBarcode;
        public FieldDouble PrijsConfigPrijs1, PrijsConfigPrijs2, PrijsConfigPrijs3;
        public FieldInteger VerkoperGroep;
        /// <summary>
        /// Long column used as the source key of the DiscountPercentage relation, even though the
        /// relation member uses a different name.
        /// </summary>
        public FieldLong KortingsPercentage;
        public FieldInteger ExternalBuyResultStatus;
        public FieldMemo ExternalBuyErrorMessage;
        public FieldString ReceivedBoxBarcode;
        /// <summary>
        /// Index handles, twenty in all; InitIndexes assigns each of them exactly once.
        /// </summary>
        public IndexBTree _CREATIE, _EXTBESTID, _INETVERD, _BESTID, _ORDNR, _VPARTIJNR, _DEBNR, _CELCOD, _BARCODE, _PARTIJNR, _BEVESTTIJD;
        public IndexBTree _VERDEELID, _PARTIJNR2, _ORDDAT, _EXBARCODE, _EXVERDID, _FloridaySalesOrderId;
        public IndexBTree _KLANTORDNR, _EXBARCODE2, _CPARTIJNR;

        /// <summary>
        /// Only sets the registered name and flags; no column, relation or index handle is created
        /// here.
        /// </summary>
        public VERDEEL() {
            // The registered table name is a separate literal, so renaming the class does not
            // change it.
            Name = "VERDEEL";
            HasChildTables = true;
            AddVersion();
            // The filter text refers to the CREATIE column by a literal name with a {0}
            // placeholder. It is not tied to Creatie_Index, so a rename of that column has to be
            // repeated here by hand.
            SetExportDebug(false, 30, "CREATIE >= {0}");
        }
        /// <summary>
        /// Builds a new array on each call that holds only VERDEELID, so the key is a single long
        /// column and a caller that edits the array does not affect later calls.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] { VERDEELID };
        /// <summary>
        /// Builds the relations from column handles, so it depends on InitFields having run first;
        /// otherwise DEBNR and the other key members are still null when passed to WithSourceKeys.
        /// Debiteur, Bestelpartij, Partij, Deb2 and DiscountPercentage pass only source keys, while
        /// the other five also name target columns with WithTargetKeys.
        /// </summary>
        public override void InitRelations() {
            Debiteur = RelationToOne<DEBITEUR>(nameof(Debiteur), null).WithSourceKeys(DEBNR);
            // Bestelpartij is keyed by BESTELART, so changing that column changes which BESTEL row
            // the relation reaches.
            Bestelpartij = RelationToOne<BESTEL>(nameof(Bestelpartij), null).WithSourceKeys(BESTELART);
            Partij = RelationToOne<PARTIJ>(nameof(Partij), null).WithSourceKeys(PARTIJNR);
            // Debiteur and Deb2 share DEBNR as their key, so one change to DEBNR moves both links
            // at once.
            Deb2 = RelationToOne<DEB2>(nameof(Deb2), null).WithSourceKeys(DEBNR);
            // XOrder and Boxverdeling both match this row's BARCODE to a BARCODE column on their
            // target, so rows sharing a barcode reach the same related rows.
            XOrder = RelationToOne<XORDER>(nameof(XOrder), null).WithSourceKeys(BARCODE).WithTargetKeys(a => a.BARCODE);
            // Compound key: the source and target lists are in the same order, VPARTIJNR then
            // PARTIJNR, and must stay paired position by position if either list is edited.
            Boxpartij = RelationToOne<BOX_PTY>(nameof(Boxpartij), null).WithSourceKeys(VPARTIJNR, PARTIJNR).WithTargetKeys(a => a.VPARTIJNR, a => a.PARTIJNR);
            Boxverdeling = RelationToOne<BOX_VDL>(nameof(Boxverdeling), null).WithSourceKeys(BARCODE).WithTargetKeys(a => a.BARCODE);
            // Keyed by the primary key VERDEELID and matched to a VERDEELID column on VPARTIJ.
            VPartij = RelationToOne<VPARTIJ>(nameof(VPartij), null).WithSourceKeys(VERDEELID).WithTargetKeys(a => a.VERDEELID);
            // Matches FUSTCOD on both sides, the only relation here whose target-key lambda
            // parameter is named f instead of a.
            Fust = RelationToOne<FUST>(nameof(Fust), null).WithSourceKeys(FUSTCOD).WithTargetKeys(f => f.FUSTCOD);
            // The key column is KortingsPercentage and the target type is Kortingspercentage; the
            // two names differ only in letter case, and the relation member is named
            // DiscountPercentage.
            DiscountPercentage = RelationToOne<Kortingspercentage>(nameof(DiscountPercentage), null).WithSourceKeys(KortingsPercentage);
        }
        /// <summary>
        /// Creates each column through the base-class factory for its declared type, passing nameof
        /// of the member or a shared constant as the name. For String columns the second argument
        /// is the number written per column. The 6 given to DEBNR and CELCOD equals the width those
        /// two columns are padded to in _DEBNR, _CELCOD and _PARTIJNR2.
        /// </summary>
        public override void InitFields() {
            DEVISIE = String(nameof(DEVISIE), 6);
            BOEKETDEBNR = String(nameof(BOEKETDEBNR), 6);
            DEBNR = String(nameof(DEBNR), 6);
            BESTORDNR = String(nameof(BESTORDNR), 30);
            REFORDNR = String(nameof(REFORDNR), 30);
            ORDNR = String(nameof(ORDNR), 10);
            AFDELING = String(nameof(AFDELING), 1);
            BOEKPARTNR = Long(nameof(BOEKPARTNR));
            EXBKPARTNR = Long(nameof(EXBKPARTNR));
            CTRLBPARTNR = Double(nameof(CTRLBPARTNR), 2);
            ARTNR = String(nameof(ARTNR), 10);
            PARTIJDAT = Date(nameof(PARTIJDAT));
            BESTAANTAL = Integer(nameof(BESTAANTAL));
            AANTAL = Integer(nameof(AANTAL));
            PARTIJNR = Long(nameof(PARTIJNR));
            FUSTAANTAL = Integer(nameof(FUSTAANTAL));
            INHKOLLI = Integer(nameof(INHKOLLI));
            BOSAANTAL = Integer(nameof(BOSAANTAL));
            ARTTXT = String(nameof(ARTTXT), 50);
            ARTLEN = Short(nameof(ARTLEN));
            KWALCOD = String(nameof(KWALCOD), 6);
            POTMAAT = Short(nameof(POTMAAT));
            PART1PRIJS = Double(nameof(PART1PRIJS), 2);
            VERKPRIJS = Double(nameof(VERKPRIJS), 2);
            MAAKLOON = Double(nameof(MAAKLOON), 2);
            FUSTCOD = String(nameof(FUSTCOD), 6);
            KOLAANTAL = Integer(nameof(KOLAANTAL));
            LOKATIE = String(nameof(LOKATIE), 6);
            USERID = String(nameof(USERID), 8);
            INVTIJD = Integer(nameof(INVTIJD));
            CELCOD = String(nameof(CELCOD), 6);
            HANDLING = String(nameof(HANDLING), 5);
            KLOKNR = Short(nameof(KLOKNR));
            INKOPERNR = String(nameof(INKOPERNR), 6);
            // VPARTIJNR, PAKLIJSTNR and BARCODE are the only Long columns created with an explicit
            // second argument of 0. All three are also key parts of indexes marked _C("0").
            VPARTIJNR = Long(nameof(VPARTIJNR), 0);
            PAKLIJSTNR = Long(nameof(PAKLIJSTNR), 0);
            BARCODE = Long(nameof(BARCODE), 0);
            BESTELART = Long(nameof(BESTELART));
            BESTSUB = String(nameof(BESTSUB), 6);
            KOLLITXT = String(nameof(KOLLITXT), 20);
            FAXED = Boolean(nameof(FAXED));
            BOEKET = Boolean(nameof(BOEKET));
            // Named with InetVerd_Index instead of nameof. The string is the same, and reusing the
            // constant keeps the column name and the index name identical.
            INETVERD = Boolean(InetVerd_Index);
            VERPAKFUST = String(nameof(VERPAKFUST), 6);
            // BESTPRIJS and ADVPRIJS pass 0 as the second argument, where most price columns pass
            // 2. VOLUME, VolumeLos, StandaardKosten and the PrijsConfigPrijs columns pass 5, and
            // InkoopPrijsVlucht passes 3.
            BESTPRIJS = Double(nameof(BESTPRIJS), 0);
            KLNTBESTID = String(nameof(KLNTBESTID), 20);
            OPMERKING = Memo(nameof(OPMERKING));
            BESTARTNR = String(nameof(BESTARTNR), 10);
            VE = Integer(nameof(VE));
            BESTOPM = Memo(nameof(BESTOPM));
            // CREATIE is the only DateTime column given an explicit null second argument. Its name
            // comes from Creatie_Index, which also names the _CREATIE index and is spelled out
            // again in the export filter set in the constructor.
            CREATIE = DateTime(Creatie_Index, null);
            TERMPRIJS = Double(nameof(TERMPRIJS), 2);
            VSTICKERS = Integer(nameof(VSTICKERS));
            ADVIESB = Double(nameof(ADVIESB), 2);
            APB = Double(nameof(APB), 2);
            HANDCODE = Short(nameof(HANDCODE));
            PRIJSISVERKOOP = Boolean(nameof(PRIJSISVERKOOP));
            BKWALCOD = String(nameof(BKWALCOD), 6);
            EXBARCODE = Long(ExBarcode_Index);
            OPDRACHTNR = Long(nameof(OPDRACHTNR));
            PRIJSGRP_1 = Double(nameof(PRIJSGRP_1), 2);
            PRIJSGRP_2 = Double(nameof(PRIJSGRP_2), 2);
            PRIJSGRP_3 = Double(nameof(PRIJSGRP_3), 2);
            PRIJSGRP_4 = Double(nameof(PRIJSGRP_4), 2);
            PRIJSGRP_5 = Double(nameof(PRIJSGRP_5), 2);
            CALCEMFUST = Boolean(nameof(CALCEMFUST));
            S4 = Short(nameof(S4));
            S5 = Short(nameof(S5));
            VERDDAT = Date(nameof(VERDDAT));
            VOLUME = Double(nameof(VOLUME), 5);
            INHBOS = Integer(nameof(INHBOS));
            VERKCOD = String(nameof(VERKCOD), 6);
            BESTELOMS = String(nameof(BESTELOMS), 30);
            VERDTYPE = Integer(nameof(VERDTYPE));
            VASTHOUDEN = Boolean(nameof(VASTHOUDEN));
            ETDELDAT = DateTime(nameof(ETDELDAT));
            // The length comes from GlobalSettings.LocatieLengte as read when InitFields runs, not
            // from a literal. LOCATIE is a separate column from LOKATIE, declared earlier with 6,
            // and the _CELCOD index uses LOKATIE, not this one.
            LOCATIE = String(nameof(LOCATIE), GlobalSettings.LocatieLengte);
            DETAILOPM = String(nameof(DETAILOPM), 10);
            BASISPRIJS = Double(nameof(BASISPRIJS), 2);
            VERDTIJD = DateTime(nameof(VERDTIJD));
            PRIJSGRP_6 = Double(nameof(PRIJSGRP_6), 2);
            PRIJSGRP_7 = Double(nameof(PRIJSGRP_7), 2);
            PRIJSGRP_8 = Double(nameof(PRIJSGRP_8), 2);
            PRIJSGRP_9 = Double(nameof(PRIJSGRP_9), 2);
            PRIJSGRP10 = Double(nameof(PRIJSGRP10), 2);
            PRIJSGRP11 = Double(nameof(PRIJSGRP11), 2);
            PRIJSGRP12 = Double(nameof(PRIJSGRP12), 2);
            PRIJSGRP13 = Double(nameof(PRIJSGRP13), 2);
            PRIJSGRP14 = Double(nameof(PRIJSGRP14), 2);
            PRIJSGRP15 = Double(nameof(PRIJSGRP15), 2);
            PRIJSGRP16 = Double(nameof(PRIJSGRP16), 2);
            PRIJSGRP17 = Double(nameof(PRIJSGRP17), 2);
            PRIJSGRP18 = Double(nameof(PRIJSGRP18), 2);
            PRIJSGRP19 = Double(nameof(PRIJSGRP19), 2);
            PRIJSGRP20 = Double(nameof(PRIJSGRP20), 2);
            LEVERTIJD = Short(nameof(LEVERTIJD));
            LEVERDATUM = Date(nameof(LEVERDATUM));
            INHPLAAT = Integer(nameof(INHPLAAT));
            INHKAR = Integer(nameof(INHKAR));
            EXTBESTID = Long(ExtBestId_Index);
            COMPBESTID = Long(nameof(COMPBESTID));
            BESTID = Long(nameof(BESTID));
            GEBRCENT = Double(nameof(GEBRCENT), 2);
            GEBRPERC = Double(nameof(GEBRPERC), 2);
            HANDMPRIJS = Boolean(nameof(HANDMPRIJS));
            BEVESTTIJD = DateTime(nameof(BEVESTTIJD));
            REGDAT = Date(nameof(REGDAT));
            TELEZICHTB = Boolean(nameof(TELEZICHTB));
            PARTIJAANT = Integer(nameof(PARTIJAANT));
            KLANTPRVAL = Double(nameof(KLANTPRVAL), 2);
            // Primary key column; the null and 35 arguments appear on no other column here.
            VERDEELID = Long(nameof(VERDEELID), null, 35);
            BESTCOD = String(nameof(BESTCOD), 6);
            ADVPRIJS = Double(nameof(ADVPRIJS), 0);
            STKPRINT = Boolean(nameof(STKPRINT));
            BESTOPM2 = Memo(nameof(BESTOPM2));
            OPMERKING2 = Memo(nameof(OPMERKING2));
            GEBKOLOPS = Double(nameof(GEBKOLOPS), 2);
            GEPRIJSD = Boolean(nameof(GEPRIJSD));
            MODIFY = DateTime(nameof(MODIFY));
            CALCHFUST = Boolean(nameof(CALCHFUST));
            RESTBARC = Long(nameof(RESTBARC));
            ORGIKOL = Integer(nameof(ORGIKOL));
            ORGIKOL2 = Integer(nameof(ORGIKOL2));
            MINAFPRIJS = Double(nameof(MINAFPRIJS), 2);
            MINAFPRYS2 = Double(nameof(MINAFPRYS2), 2);
            BOXPTY = Boolean(nameof(BOXPTY));
            ALTBESTEL = Boolean(nameof(ALTBESTEL));
            INVOERB = Double(nameof(INVOERB), 2);
            RETPRIJS = Double(nameof(RETPRIJS), 2);
            RETPRSUSR = String(nameof(RETPRSUSR), 8);
            BEVESTIGD = Integer(nameof(BEVESTIGD));
            EDILEVDAT = DateTime(nameof(EDILEVDAT));
            // EXBARCODE2 is a String with 50 while EXBARCODE is a Long. Each has its own index
            // named by a constant, so a lookup must use the index that matches the kind of value
            // it has.
            EXBARCODE2 = String(ExBarcode2_Index, 50);
            ARTBARKEY = Integer(nameof(ARTBARKEY));
            ORGBESTINH = Integer(nameof(ORGBESTINH));
            FEATURECOD = Short(nameof(FEATURECOD));
            OPKPAKPRNT = Boolean(nameof(OPKPAKPRNT));
            PARTIJPRIJS2 = Double(nameof(PARTIJPRIJS2), 2);
            CONSPRIJS = Double(nameof(CONSPRIJS), 2);
            PARTIJPRIJS1 = Double(nameof(PARTIJPRIJS1), 2);
            PRODKOST = Double(nameof(PRODKOST), 2);
            ORDDAT = Date(nameof(ORDDAT));
            ISLEVBEST = Boolean(nameof(ISLEVBEST));
            BESTPCODE = String(nameof(BESTPCODE), 10);
            BESTEXCODE = String(nameof(BESTEXCODE), 20);
            EDIWINKORD = String(nameof(EDIWINKORD), 12);
            EXBVDOMSCH = String(nameof(EXBVDOMSCH), 50);
            EXPRIJS = Double(nameof(EXPRIJS), 2);
            KOPERNR = Integer(nameof(KOPERNR));
            EXVERDID = String(nameof(EXVERDID), 50);
            DEADLINE = DateTime(nameof(DEADLINE));
            HANDPRIJS = Double(nameof(HANDPRIJS), 2);
            MONOBKINH = Integer(nameof(MONOBKINH));
            SCANCODE = String(nameof(SCANCODE), 25);
            BESTCOLOR = Integer(nameof(BESTCOLOR));
            FACTLOCKED = Boolean(nameof(FACTLOCKED));
            VOORLOCKED = Boolean(nameof(VOORLOCKED));
            BOEKETOPDR = Long(nameof(BOEKETOPDR));
            EKTRFFON = String(nameof(EKTRFFON), 20);
            KLAARTIME = DateTime(nameof(KLAARTIME));
            KLAARUSER = String(nameof(KLAARUSER), 8);
            SEENTIME = DateTime(nameof(SEENTIME));
            SEENUSER = String(nameof(SEENUSER), 8);
            BESTELTYPE = Integer(nameof(BESTELTYPE));
            ORDERSPD = String(nameof(ORDERSPD), 10);
            EFACTBARC = String(nameof(EFACTBARC), 13);
            CONFPRIJS = Double(nameof(CONFPRIJS), 2);
            INHDOOS = Short(nameof(INHDOOS));
            PARTTYPE = Short(nameof(PARTTYPE));
            STKOVZPK = Boolean(nameof(STKOVZPK));
            FIXEDPRICE = Boolean(nameof(FIXEDPRICE));
            BRONVERDID = Long(nameof(BRONVERDID));
            NAARBESTEL = Boolean(nameof(NAARBESTEL));
            TVSESID = Long(nameof(TVSESID));
            TRANSPRIJS = Double(nameof(TRANSPRIJS), 2);
            HANDSETNR = Integer(nameof(HANDSETNR));
            WSBETAALD = Boolean(nameof(WSBETAALD));
            BOEKWERKID = Long(nameof(BOEKWERKID));
            CREDVERREK = Double(nameof(CREDVERREK), 2);
            VOLDRAGER = String(nameof(VOLDRAGER), 6);
            ORGORDDAT = Date(nameof(ORGORDDAT));
            EVENTCODE = Short(nameof(EVENTCODE));
            HERSUSERID = String(nameof(HERSUSERID), 8);
            HERSDATIME = DateTime(nameof(HERSDATIME));
            VKONTINK = Boolean(nameof(VKONTINK));
            KLANTORDNR = Integer(nameof(KLANTORDNR));
            BVLVRTIJD = Integer(nameof(BVLVRTIJD));
            OPMERKING3 = Memo(nameof(OPMERKING3));
            BIMPPRIJS = Double(nameof(BIMPPRIJS), 2);
            RPARTIJNR = Long(nameof(RPARTIJNR));
            VEILKOPRNR = Integer(nameof(VEILKOPRNR));
            VEILKOPGLN = String(nameof(VEILKOPGLN), 13);
            INPAKTYPE = Integer(nameof(INPAKTYPE));
            CTRLBPRIO = Integer(nameof(CTRLBPRIO));
            KARNUMMER = Integer(nameof(KARNUMMER));
            VERKVCODE = Short(nameof(VERKVCODE));
            EXPAKLNR = String(nameof(EXPAKLNR), 10);
            EXPICKTIJD = String(nameof(EXPICKTIJD), 8);
            NOPRIJSSTK = Boolean(nameof(NOPRIJSSTK));
            DAMPVERD = Double(nameof(DAMPVERD), 2);
            DAMPPRINT = Double(nameof(DAMPPRINT), 2);
            COMDBKACT = Short(nameof(COMDBKACT));
            BOSEENH = Integer(nameof(BOSEENH));
            KOSTPRIJS = Double(nameof(KOSTPRIJS), 2);
            ORDERREF = String(nameof(ORDERREF), 20);
            WEBTRANS = Double(nameof(WEBTRANS), 2);
            BESTEANCOD = String(nameof(BESTEANCOD), 20);
            LOGCODE = String(nameof(LOGCODE), 15);
            BESTBASPRS = Double(nameof(BESTBASPRS), 2);
            BESTKOSPRS = Double(nameof(BESTKOSPRS), 2);
            KLPRSSTL = Double(nameof(KLPRSSTL), 2);
            VASTHOUDTS = DateTime(nameof(VASTHOUDTS));
            NOBOXVDL = Boolean(nameof(NOBOXVDL));
            EXARTNR = String(nameof(EXARTNR), 20);
            AfTuin = Boolean(nameof(AfTuin));
            IsHerverdeling = Boolean(nameof(IsHerverdeling));
            Free = Boolean(nameof(Free));
            HoesWerkKosten = Double(nameof(HoesWerkKosten), 2);
            EndUserPartyName = String(nameof(EndUserPartyName), 50);
            TijdTotAnnuleren = DateTime(nameof(TijdTotAnnuleren));
            // FloridaySalesOrderId, DeliveryOrderId and FulfillmentRequestId pass 36. The
            // _FloridaySalesOrderId condition compares against a literal of 36 spaces, so that
            // literal and this number must change together.
            FloridaySalesOrderId = String(nameof(FloridaySalesOrderId), 36);
            DeliveryOrderId = String(nameof(DeliveryOrderId), 36);
            FulfillmentRequestId = String(nameof(FulfillmentRequestId), 36);
            DeliveryDateTime = DateTime(nameof(DeliveryDateTime));
            CCBarcode = Long(nameof(CCBarcode));
            BoeketId = Long(nameof(BoeketId));
            FustConversieID = Long(nameof(FustConversieID));
            InvOrdnr = String(nameof(InvOrdnr), 20);
            EKTBlok = Boolean(nameof(EKTBlok));
            BronDevisie = String(nameof(BronDevisie), 6);
            VoorraadBoeketPartijNr = Long(nameof(VoorraadBoeketPartijNr));
            BestellijstKostprijsOriginal = Double(nameof(BestellijstKostprijsOriginal), 2);
            PriceOnPromo = Double(nameof(PriceOnPromo), 2);
            PriceOnStart = Double(nameof(PriceOnStart), 2);
            BestelPartijMarkering = String(nameof(BestelPartijMarkering), 1);
            cPartijNr = Long(nameof(cPartijNr));
            CrossDock = Boolean(nameof(CrossDock));
            ReservationTextId = Long(nameof(ReservationTextId));
            LeverlocatieID = Long(nameof(LeverlocatieID));
            DeadlineNr = Integer(nameof(DeadlineNr));
            EktDatum = Date(nameof(EktDatum));
            KolliPerUniekeDrager = Integer(nameof(KolliPerUniekeDrager));
            OverwritePartijBestelPartijNr = Boolean(nameof(OverwritePartijBestelPartijNr));
            UseBestelPartijSValues = Boolean(nameof(UseBestelPartijSValues));
            UniqueCarrierId = Long(nameof(UniqueCarrierId));
            InventoryAdjustmentUniqueCarrierId = Long(nameof(InventoryAdjustmentUniqueCarrierId));
            InitialEstimatedDelivery = DateTime(nameof(InitialEstimatedDelivery));
            // InkoopPrijsVlucht is the only column passing 3 as the second argument.
            InkoopPrijsVlucht = Double(nameof(InkoopPrijsVlucht), 3);
            ClientBestelOmschrijving = String(nameof(ClientBestelOmschrijving), 50);
            EKTGUID = Guid(nameof(EKTGUID));
            LeveringsWijze = String(nameof(LeveringsWijze), 20);
            VolumeLos = Double(nameof(VolumeLos), 5);
            GrowerArticleId = String(nameof(GrowerArticleId), 20);
            PartijMark = Integer(nameof(PartijMark));
            POCode = String(nameof(POCode), 6);
            AccLevBestverdAfwijkendeKalePrijs = Double(nameof(AccLevBestverdAfwijkendeKalePrijs), 2);
            AccLevBestVerdAfwijkendeKalePrijsInValuta = Double(nameof(AccLevBestVerdAfwijkendeKalePrijsInValuta), 2);
            BarcodeVoorBoxVerdeling = Long(nameof(BarcodeVoorBoxVerdeling));
            PrijsBepalingType = Short(nameof(PrijsBepalingType));
            BESTOPM3 = Memo(nameof(BESTOPM3));
            LinkUniqueCarrierToVerdeel = Boolean(nameof(LinkUniqueCarrierToVerdeel));
            PrefixOrder = Boolean(nameof(PrefixOrder));
            OrderListBouquetVersion = Integer(nameof(OrderListBouquetVersion));
            RetailKostPrijs = Double(nameof(RetailKostPrijs), 2);
            StandaardKosten = Double(nameof(StandaardKosten), 5);
            StandaardKostenPrijsLogEventId = Long(nameof(StandaardKostenPrijsLogEventId));
            LogInCustomerNo = String(nameof(LogInCustomerNo), 6);
            AfBarcode = String(nameof(AfBarcode), 50);
            PrijsConfigPrijs1 = Double(nameof(PrijsConfigPrijs1), 5);
            PrijsConfigPrijs2 = Double(nameof(PrijsConfigPrijs2), 5);
            PrijsConfigPrijs3 = Double(nameof(PrijsConfigPrijs3), 5);
            VerkoperGroep = Integer(nameof(VerkoperGroep));
            KortingsPercentage = Long(nameof(KortingsPercentage));
            ExternalBuyResultStatus = Integer(nameof(ExternalBuyResultStatus));
            ExternalBuyErrorMessage = Memo(nameof(ExternalBuyErrorMessage));
            ReceivedBoxBarcode = String(nameof(ReceivedBoxBarcode), 50);
        }
        /// <summary>
        /// Each Index call names an index, and each WITH adds key parts in the order they are
        /// chained, either a column handle or a lambda over the row r. Numeric keys go through STR
        /// at width 12, and debtor and cell codes go through TRIM and then PADL at width 6. Code
        /// that builds a search key for one of these indexes must apply the same transforms in the
        /// same order. Like InitRelations, this reads field members, so InitFields must have run
        /// first.
        /// </summary>
        public override void InitIndexes() {
            // Single-part key on CREATIE, named by the same constant as the column.
            _CREATIE = Index(Creatie_Index).WITH(CREATIE);
            _EXTBESTID = Index(ExtBestId_Index).WITH(r => STR(EXTBESTID[r], 12));
            // Two-part key, DEVISIE then the INETVERD flag, both taken as stored with no
            // transform.
            _INETVERD = Index(InetVerd_Index).WITH(DEVISIE, INETVERD);
            _BESTID = Index(nameof(BESTID)).WITH(r => STR(BESTID[r], 12));
            _ORDNR = Index(nameof(ORDNR)).WITH(ORDNR);
            // _VPARTIJNR, _DEBNR, _CELCOD, _BARCODE and _PARTIJNR are the only indexes with
            // _C("0") in their chain.
            _VPARTIJNR = Index(nameof(VPARTIJNR))._C("0").WITH(r => STR(VPARTIJNR[r], 12));
            // Three parts: DEBNR after TRIM and PADL to 6, ORDNR as stored, then PAKLIJSTNR
            // through STR at 12. The first WITH passes two parts at once and the chained WITH
            // appends the third.
            _DEBNR = Index(nameof(DEBNR))._C("0").WITH(r => PADL(TRIM(DEBNR[r]), 6), ORDNR)
                .WITH(r => STR(PAKLIJSTNR[r], 12));
            // DEVISIE first, then CELCOD trimmed and padded to 6, then LOKATIE as stored.
            _CELCOD = Index(nameof(CELCOD))._C("0").WITH(DEVISIE).WITH(r => PADL(TRIM(CELCOD[r]), 6), LOKATIE);
            _BARCODE = Index(nameof(BARCODE))._C("0").WITH(r => STR(BARCODE[r], 12));
            // DEVISIE, then PARTIJNR through STR at 12, then DEBNR and ORDNR with no transform.
            // _PARTIJNR2 below uses the same partij part but pads DEBNR and has no DEVISIE part.
            _PARTIJNR = Index(nameof(PARTIJNR))._C("0").WITH(DEVISIE).WITH(r => STR(PARTIJNR[r], 12))
                .WITH(DEBNR, ORDNR);
            _BEVESTTIJD = Index(nameof(BEVESTTIJD)).WITH(BEVESTTIJD);
            _VERDEELID = Index(nameof(VERDEELID)).WITH(r => STR(VERDEELID[r], 12));
            // Starts with the same STR-at-12 PARTIJNR part as _PARTIJNR, then DEBNR after TRIM and
            // PADL to 6, ORDNR as stored, and ORDDAT through DTOS as the final part.
            _PARTIJNR2 = Index(PartijNr2_Index).WITH(r => STR(PARTIJNR[r], 12))
                .WITH(r => PADL(TRIM(DEBNR[r]), 6)).WITH(ORDNR)
                .WITH(r => DTOS(ORDDAT[r]));
            _ORDDAT = Index(nameof(ORDDAT)).WITH(ORDDAT);
            _EXBARCODE = Index(ExBarcode_Index).WITH(EXBARCODE);
            _EXVERDID = Index(nameof(EXVERDID)).WITH(EXVERDID);
            // The Condition leaves out rows whose FloridaySalesOrderId is exactly 36 spaces. Any
            // other value passes the condition and is indexed on the column as stored.
            _FloridaySalesOrderId = Index(nameof(FloridaySalesOrderId))
                .Condition(a => FloridaySalesOrderId[a] != "                                    ")
                .WITH(FloridaySalesOrderId);
            // Rows whose KLANTORDNR is 0 are left out of this index. The comparison is against an
            // int? 0, so a value that reads as null is not equal to it under C#'s lifted != and
            // passes the condition.
            _KLANTORDNR = Index(nameof(KLANTORDNR))
                .Condition(a => KLANTORDNR[a] != (int?) 0)
                .WITH(KLANTORDNR);
            // _EXBARCODE2 and _CPARTIJNR each key one column as stored, with no transform and no
            // condition.
            _EXBARCODE2 = Index(ExBarcode2_Index).WITH(EXBARCODE2);
            _CPARTIJNR = Index(nameof(cPartijNr)).WITH(cPartijNr);
        }
    }
}
