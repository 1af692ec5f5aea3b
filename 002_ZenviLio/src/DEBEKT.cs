/*
 * Declares the DEBEKT table through the inherited Table members. Each public field holds one
 * column object, and InitFields creates every one of them by calling an inherited factory (String,
 * Boolean, Short or Integer) with a column name spelled exactly like the field. InitIndexes then
 * builds the single index over DEBNR, and because it reads that field it depends on InitFields
 * having run first. The constructor body only sets the table name. Most columns are Boolean flags;
 * the rest are short, integer or string columns, and each string column is given a numeric figure
 * in InitFields.
 */
using System;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio {
    /// <summary>
    /// Unlike DEBEXDEB and DebEmailMessageConfig, which derive from Table&lt;T&gt; with themselves
    /// as T, this class derives from the non-generic Table; like DEBEXDEB it overrides neither
    /// GetPrimaryKey nor InitRelations, both of which DebEmailMessageConfig overrides.
    /// </summary>
    public class DEBEKT:Table {
        /// <summary>
        /// Each field below gets its column object only through its assignment in InitFields, which
        /// follows the same order as these declarations, so adding a column needs both a
        /// declaration here and a matching factory call there.
        /// </summary>
        public FieldString EXEKTDEBNR;
        /// <summary>
        /// DEBNR is the only key of the only index built in InitIndexes; InitFields declares it
        /// with 6, the same figure DEBEXDEB uses for its own DEBNR column and for the PADL in its
        /// index expression.
        /// </summary>
        public FieldString DEBNR;
        public FieldBoolean DTMORDDAT;
        public FieldBoolean DEBACTIV;
        public FieldBoolean DEBACTIT;
        public FieldShort EINDPRS;
        public FieldBoolean ARTGRPCOD;
        public FieldBoolean RFFONMEE;
        public FieldBoolean ECHTFUST;
        public FieldBoolean ORDNUMDAT;
        public FieldBoolean EKTFSON;
        public FieldString HANDMAIL;
        public FieldBoolean PRICLI;
        /// <summary>
        /// NOSENDS1 to NOSENDS7 are seven numbered Boolean flags, each declared and created on its
        /// own line, so no loop or array ties them together and an extra one needs both a
        /// declaration and its own Boolean call.
        /// </summary>
        public FieldBoolean NOSENDS1;
        public FieldBoolean NOSENDS2;
        public FieldBoolean NOSENDS3;
        public FieldBoolean NOSENDS4;
        public FieldBoolean NOSENDS5;
        public FieldBoolean NOSENDS6;
        public FieldBoolean NOSENDS7;
        public FieldBoolean EKTAANTVE;
        public FieldBoolean FSNOREAD;
        public FieldBoolean PSTKEKT;
        public FieldBoolean FIXEDPRICE;
        public FieldBoolean PRICLIPRS;
        /// <summary>
        /// Every field type here is paired with its factory in InitFields: FieldBoolean with
        /// Boolean, FieldShort with Short, FieldInteger with Integer and FieldString with String,
        /// so changing a field's type means changing its factory call too.
        /// </summary>
        public FieldInteger OPMTYPE;
        public FieldString KOWADIMAIL;
        public FieldShort KOWADIEXT;
        public FieldBoolean ORDNRTODAT;
        public FieldBoolean INHDOOS;
        public FieldBoolean EKTBIDIRN;
        public FieldBoolean BESTORDNR;
        public FieldBoolean EKTNOHTTPS;
        public FieldBoolean AANVEPRSST;
        public FieldShort NADSE;
        public FieldBoolean KWEANASLEV;
        public FieldBoolean EFBRFFVN;
        public FieldBoolean ONTBARCBT;
        public FieldBoolean FACTBOS;
        public FieldBoolean NETSUBDEB;
        public FieldShort BTTYPE;
        public FieldBoolean EXKWEKCOD;
        public FieldBoolean BESTOPM;
        public FieldBoolean PRIRETPRS;
        public FieldShort RETPRS;
        public FieldBoolean RETPRSVERP;
        public FieldString ONTVXML;
        public FieldString ONTVDELIV;
        public FieldBoolean INHKOLLI;
        public FieldBoolean LEVKEYHOST;
        public FieldBoolean FUSTZENDEN;
        public FieldBoolean RFFADZORD;
        public FieldInteger OMSCHRTYPE;
        public FieldBoolean SAMENSTZEN;
        public FieldBoolean ALFIKPR;
        public FieldBoolean LINARTNR;
        public FieldBoolean EKTGROTEPI;
        public FieldBoolean OMSBESTOPM;
        public FieldInteger EKTUITMIN;
        public FieldBoolean FDTMORDNR;
        public FieldBoolean EKTVEILART;
        public FieldBoolean FSAI2EFACT;
        public FieldBoolean FSVOLUME;
        public FieldBoolean EXBARCAAJ;
        public FieldShort EKTVERTDAG;
        public FieldBoolean FSPRIJSGRP;
        public FieldBoolean FDTM97ORDNR;
        public FieldBoolean SENDKWEK;
        public FieldBoolean SENDORDNR;
        public FieldBoolean ALFLEV;
        public FieldBoolean GEBKOLOPSL;
        public FieldShort RFFAIR;
        public FieldBoolean NOFSFOTO;
        public FieldShort FSINHKOL;
        public FieldBoolean EKTKWEKEAN;
        public FieldShort EKTCSVCODE;
        public FieldShort FLNETDEBNR;
        public FieldShort RFFONVULMT;
        public FieldBoolean EKTNAPRINT;
        public FieldShort EKTKWEKVZW;
        /// <summary>
        /// From here on most names are mixed case rather than upper case, but the string passed in
        /// InitFields still repeats each name exactly, capitalisation included.
        /// </summary>
        public FieldBoolean NadByVullenMetRffAgj;
        public FieldBoolean OrdernummerAlsDatumOfVandaag;
        public FieldBoolean L12Sturen;
        public FieldBoolean AanvoerbriefXHistK07Sturen;
        public FieldBoolean AanvoerbriefXHistK29Sturen;
        public FieldBoolean EKTZendenAlsPrijsStickerGeprintDateTimeBekendIs;
        public FieldBoolean EKTZendenTimerAlleenGeheelIngepakt;
        public FieldShort NADMFSuffix;
        public FieldBoolean KleurAchterOmchrijving;
        public FieldInteger EKTRFFACEVulType;
        public FieldBoolean K07ZENDEN;
        public FieldBoolean KwekerArtikelNummerZenden;
        public FieldBoolean EKTPIACC;
        public FieldBoolean LeverancierAlsOmschrijving;
        public FieldInteger NegatieveEKTveilCod;
        public FieldBoolean VerzendEchteKwekerCode;
        public FieldString EKTMap;
        public FieldBoolean ExPrijsNietSturen;
        public FieldBoolean EFactuurBarcodeSubDebVeilCod;
        public FieldBoolean ZendInhKolliMaalInhBos;
        public FieldBoolean VerzendVPartijNr;
        public FieldBoolean AlleenEingecontroleerdeRegels;
        public FieldString TranslatedFields;
        public FieldBoolean ZendPrijsAlsPrijsDelenDoorVE;
        public FieldBoolean SendSegmentFSBPNR;
        public FieldBoolean EKTRFFONUseNewFillMethod;
        public FieldShort EKTRFFONOptie;
        public FieldInteger EKTPIACCType;
        public FieldBoolean SendK99;
        public FieldShort EktDateType;
        public FieldString EKTCSVVasteWaarde1;
        public FieldShort EKTRFFVNOptie;
        public FieldBoolean FactBosPackageCodeAlwaysSetWithOrderLineParentPackageCode;
        public FieldInteger FactBosPrijsStickerType;
        public FieldBoolean XHistEKTExportIfCheckedInXCode;
        public FieldString DifferentPhotoOrderEKT;
        public FieldString EKTMapFileExtension;
        public FieldBoolean SendSegmentFSRetailKostPrijs;
        public FieldString PlaatnummerBepalingsVolgorde;
        public FieldInteger VerdPrijsBepaling;
        /// <summary>
        /// Holds the index object built in InitIndexes; both its name and its single key are DEBNR
        /// taken as a plain column, unlike the index of the same name in DEBEXDEB, which keys on an
        /// expression over DEBNR.
        /// </summary>
        public IndexBTree _DEBNR;
        
        public DEBEKT() {
            // The name set here is the same text as the class name, and the constructor body does
            // nothing else, so the column and index objects come from the InitFields and
            // InitIndexes overrides.
            Name="DEBEKT";
        }
        /// <summary>
        /// String, Boolean, Short and Integer here bind to inherited members of the Table
        /// hierarchy, not to the System.String or System.Boolean types brought in by using System,
        /// because member lookup inside the class finds the methods before the imported types.
        /// </summary>
        public override void InitFields() {
            // Each call passes a column name identical to the field it is assigned to; nothing in
            // this code ties the two together, so renaming one without the other makes them
            // differ.
            EXEKTDEBNR = String("EXEKTDEBNR",8);
            DEBNR = String("DEBNR",6);
            DTMORDDAT = Boolean("DTMORDDAT");
            DEBACTIV = Boolean("DEBACTIV");
            DEBACTIT = Boolean("DEBACTIT");
            EINDPRS = Short("EINDPRS");
            ARTGRPCOD = Boolean("ARTGRPCOD");
            RFFONMEE = Boolean("RFFONMEE");
            ECHTFUST = Boolean("ECHTFUST");
            ORDNUMDAT = Boolean("ORDNUMDAT");
            EKTFSON = Boolean("EKTFSON");
            // HANDMAIL, KOWADIMAIL, ONTVXML and ONTVDELIV are the string columns declared with 65,
            // while EXEKTDEBNR and DEBNR above use 8 and 6.
            HANDMAIL = String("HANDMAIL",65);
            PRICLI = Boolean("PRICLI");
            NOSENDS1 = Boolean("NOSENDS1");
            NOSENDS2 = Boolean("NOSENDS2");
            NOSENDS3 = Boolean("NOSENDS3");
            NOSENDS4 = Boolean("NOSENDS4");
            NOSENDS5 = Boolean("NOSENDS5");
            NOSENDS6 = Boolean("NOSENDS6");
            NOSENDS7 = Boolean("NOSENDS7");
            EKTAANTVE = Boolean("EKTAANTVE");
            FSNOREAD = Boolean("FSNOREAD");
            PSTKEKT = Boolean("PSTKEKT");
            FIXEDPRICE = Boolean("FIXEDPRICE");
            PRICLIPRS = Boolean("PRICLIPRS");
            OPMTYPE = Integer("OPMTYPE");
            KOWADIMAIL = String("KOWADIMAIL",65);
            KOWADIEXT = Short("KOWADIEXT");
            ORDNRTODAT = Boolean("ORDNRTODAT");
            INHDOOS = Boolean("INHDOOS");
            EKTBIDIRN = Boolean("EKTBIDIRN");
            BESTORDNR = Boolean("BESTORDNR");
            EKTNOHTTPS = Boolean("EKTNOHTTPS");
            AANVEPRSST = Boolean("AANVEPRSST");
            NADSE = Short("NADSE");
            KWEANASLEV = Boolean("KWEANASLEV");
            EFBRFFVN = Boolean("EFBRFFVN");
            ONTBARCBT = Boolean("ONTBARCBT");
            FACTBOS = Boolean("FACTBOS");
            NETSUBDEB = Boolean("NETSUBDEB");
            BTTYPE = Short("BTTYPE");
            EXKWEKCOD = Boolean("EXKWEKCOD");
            BESTOPM = Boolean("BESTOPM");
            PRIRETPRS = Boolean("PRIRETPRS");
            RETPRS = Short("RETPRS");
            RETPRSVERP = Boolean("RETPRSVERP");
            ONTVXML = String("ONTVXML",65);
            ONTVDELIV = String("ONTVDELIV",65);
            INHKOLLI = Boolean("INHKOLLI");
            LEVKEYHOST = Boolean("LEVKEYHOST");
            FUSTZENDEN = Boolean("FUSTZENDEN");
            RFFADZORD = Boolean("RFFADZORD");
            OMSCHRTYPE = Integer("OMSCHRTYPE");
            SAMENSTZEN = Boolean("SAMENSTZEN");
            ALFIKPR = Boolean("ALFIKPR");
            LINARTNR = Boolean("LINARTNR");
            EKTGROTEPI = Boolean("EKTGROTEPI");
            OMSBESTOPM = Boolean("OMSBESTOPM");
            EKTUITMIN = Integer("EKTUITMIN");
            FDTMORDNR = Boolean("FDTMORDNR");
            EKTVEILART = Boolean("EKTVEILART");
            FSAI2EFACT = Boolean("FSAI2EFACT");
            FSVOLUME = Boolean("FSVOLUME");
            EXBARCAAJ = Boolean("EXBARCAAJ");
            EKTVERTDAG = Short("EKTVERTDAG");
            FSPRIJSGRP = Boolean("FSPRIJSGRP");
            FDTM97ORDNR = Boolean("FDTM97ORDNR");
            SENDKWEK = Boolean("SENDKWEK");
            SENDORDNR = Boolean("SENDORDNR");
            ALFLEV = Boolean("ALFLEV");
            GEBKOLOPSL = Boolean("GEBKOLOPSL");
            RFFAIR = Short("RFFAIR");
            NOFSFOTO = Boolean("NOFSFOTO");
            FSINHKOL = Short("FSINHKOL");
            EKTKWEKEAN = Boolean("EKTKWEKEAN");
            EKTCSVCODE = Short("EKTCSVCODE");
            FLNETDEBNR = Short("FLNETDEBNR");
            RFFONVULMT = Short("RFFONVULMT");
            EKTNAPRINT = Boolean("EKTNAPRINT");
            EKTKWEKVZW = Short("EKTKWEKVZW");
            NadByVullenMetRffAgj = Boolean("NadByVullenMetRffAgj");
            OrdernummerAlsDatumOfVandaag = Boolean("OrdernummerAlsDatumOfVandaag");
            L12Sturen = Boolean("L12Sturen");
            AanvoerbriefXHistK07Sturen = Boolean("AanvoerbriefXHistK07Sturen");
            AanvoerbriefXHistK29Sturen = Boolean("AanvoerbriefXHistK29Sturen");
            EKTZendenAlsPrijsStickerGeprintDateTimeBekendIs = Boolean("EKTZendenAlsPrijsStickerGeprintDateTimeBekendIs");
            EKTZendenTimerAlleenGeheelIngepakt = Boolean("EKTZendenTimerAlleenGeheelIngepakt");
            NADMFSuffix = Short("NADMFSuffix");
            KleurAchterOmchrijving = Boolean("KleurAchterOmchrijving");
            EKTRFFACEVulType = Integer("EKTRFFACEVulType");
            K07ZENDEN = Boolean("K07ZENDEN");
            KwekerArtikelNummerZenden = Boolean("KwekerArtikelNummerZenden");
            EKTPIACC = Boolean("EKTPIACC");
            LeverancierAlsOmschrijving = Boolean("LeverancierAlsOmschrijving");
            NegatieveEKTveilCod = Integer("NegatieveEKTveilCod");
            VerzendEchteKwekerCode = Boolean("VerzendEchteKwekerCode");
            // EKTMap carries 150, the largest figure given to any string column in this table;
            // EKTMapFileExtension further down is a separate column declared with 10.
            EKTMap = String("EKTMap",150);
            ExPrijsNietSturen = Boolean("ExPrijsNietSturen");
            EFactuurBarcodeSubDebVeilCod = Boolean("EFactuurBarcodeSubDebVeilCod");
            ZendInhKolliMaalInhBos = Boolean("ZendInhKolliMaalInhBos");
            VerzendVPartijNr = Boolean("VerzendVPartijNr");
            AlleenEingecontroleerdeRegels = Boolean("AlleenEingecontroleerdeRegels");
            TranslatedFields = String("TranslatedFields",50);
            ZendPrijsAlsPrijsDelenDoorVE = Boolean("ZendPrijsAlsPrijsDelenDoorVE");
            SendSegmentFSBPNR = Boolean("SendSegmentFSBPNR");
            EKTRFFONUseNewFillMethod = Boolean("EKTRFFONUseNewFillMethod");
            EKTRFFONOptie = Short("EKTRFFONOptie");
            EKTPIACCType = Integer("EKTPIACCType");
            SendK99 = Boolean("SendK99");
            EktDateType = Short("EktDateType");
            EKTCSVVasteWaarde1 = String("EKTCSVVasteWaarde1",10);
            EKTRFFVNOptie = Short("EKTRFFVNOptie");
            FactBosPackageCodeAlwaysSetWithOrderLineParentPackageCode = Boolean("FactBosPackageCodeAlwaysSetWithOrderLineParentPackageCode");
            FactBosPrijsStickerType = Integer("FactBosPrijsStickerType");
            XHistEKTExportIfCheckedInXCode = Boolean("XHistEKTExportIfCheckedInXCode");
            DifferentPhotoOrderEKT = String("DifferentPhotoOrderEKT",30);
            EKTMapFileExtension = String("EKTMapFileExtension",10);
            SendSegmentFSRetailKostPrijs = Boolean("SendSegmentFSRetailKostPrijs");
            // PlaatnummerBepalingsVolgorde and DifferentPhotoOrderEKT are the two string columns
            // declared with 30.
            PlaatnummerBepalingsVolgorde = String("PlaatnummerBepalingsVolgorde",30);
            VerdPrijsBepaling = Integer("VerdPrijsBepaling");
        }
        /// <summary>
        /// Reads the DEBNR field, so InitFields must already have assigned it; otherwise the index
        /// builder would be handed a null field. The result is stored in _DEBNR and is the only
        /// index this table defines.
        /// </summary>
        public override void InitIndexes() {
            _DEBNR = Index("DEBNR")._(DEBNR);
        }
    }
}
