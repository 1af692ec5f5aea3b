/*
 * Exposes a row of a wrapped Pelvirel.DbTable as typed properties. Each getter reads its column
 * through the base accessor that matches the property type (FieldGetL for bool, FieldGetC for
 * string, FieldGetSI for short, FieldGetI for int), and each setter writes through FieldPut. The
 * table comes from the constructor or SetDecorated. Each column key is a string literal equal to
 * its property name, so renaming a property leaves the column it reads unchanged. Lookups go
 * through Seek_DEBNR, which selects the DEBNR order itself and seeks on the debnr key alone.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBEKT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// null is handed to the base, so until SetDecorated supplies a table through Set, no table
        /// is attached.
        /// </summary>
        public DEBEKT() : base(null) { }
        public DEBEKT(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// EXEKTDEBNR and DEBNR are separate string columns, each read with FieldGetC, and writing
        /// one does not change the other. DEBNR shares its name with the order Seek_DEBNR selects.
        /// </summary>
        public string EXEKTDEBNR
        {
            get { return FieldGetC("EXEKTDEBNR"); }
            set { FieldPut("EXEKTDEBNR", value); }
        }
        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }
        /// <summary>
        /// This is the first of many bool flags read with FieldGetL. A setter passes the given bool
        /// straight to FieldPut, with no check against any other flag in this class.
        /// </summary>
        public bool DTMORDDAT
        {
            get { return FieldGetL("DTMORDDAT"); }
            set { FieldPut("DTMORDDAT", value); }
        }
        public bool DEBACTIV
        {
            get { return FieldGetL("DEBACTIV"); }
            set { FieldPut("DEBACTIV", value); }
        }
        public bool DEBACTIT
        {
            get { return FieldGetL("DEBACTIT"); }
            set { FieldPut("DEBACTIT", value); }
        }
        /// <summary>
        /// EINDPRS is a short, limited to -32768..32767, so an int such as 40000 needs a cast to
        /// assign, and unchecked it wraps to -25536.
        /// </summary>
        public short EINDPRS // SmallInt
        {
            get { return FieldGetSI("EINDPRS"); }
            set { FieldPut("EINDPRS", value); }
        }
        public bool ARTGRPCOD
        {
            get { return FieldGetL("ARTGRPCOD"); }
            set { FieldPut("ARTGRPCOD", value); }
        }
        public bool RFFONMEE
        {
            get { return FieldGetL("RFFONMEE"); }
            set { FieldPut("RFFONMEE", value); }
        }
        public bool ECHTFUST
        {
            get { return FieldGetL("ECHTFUST"); }
            set { FieldPut("ECHTFUST", value); }
        }
        public bool ORDNUMDAT
        {
            get { return FieldGetL("ORDNUMDAT"); }
            set { FieldPut("ORDNUMDAT", value); }
        }
        public bool EKTFSON
        {
            get { return FieldGetL("EKTFSON"); }
            set { FieldPut("EKTFSON", value); }
        }
        /// <summary>
        /// HANDMAIL is a string column between bool flags. The setter passes the value to FieldPut
        /// as given, with no length or null check in this class.
        /// </summary>
        public string HANDMAIL
        {
            get { return FieldGetC("HANDMAIL"); }
            set { FieldPut("HANDMAIL", value); }
        }
        public bool PRICLI
        {
            get { return FieldGetL("PRICLI"); }
            set { FieldPut("PRICLI", value); }
        }
        /// <summary>
        /// NOSENDS1 through NOSENDS7 are seven independent bool columns with their own keys. No
        /// property combines them, so code needing all seven reads each one separately.
        /// </summary>
        public bool NOSENDS1
        {
            get { return FieldGetL("NOSENDS1"); }
            set { FieldPut("NOSENDS1", value); }
        }
        public bool NOSENDS2
        {
            get { return FieldGetL("NOSENDS2"); }
            set { FieldPut("NOSENDS2", value); }
        }
        public bool NOSENDS3
        {
            get { return FieldGetL("NOSENDS3"); }
            set { FieldPut("NOSENDS3", value); }
        }
        public bool NOSENDS4
        {
            get { return FieldGetL("NOSENDS4"); }
            set { FieldPut("NOSENDS4", value); }
        }
        public bool NOSENDS5
        {
            get { return FieldGetL("NOSENDS5"); }
            set { FieldPut("NOSENDS5", value); }
        }
        public bool NOSENDS6
        {
            get { return FieldGetL("NOSENDS6"); }
            set { FieldPut("NOSENDS6", value); }
        }
        public bool NOSENDS7
        {
            get { return FieldGetL("NOSENDS7"); }
            set { FieldPut("NOSENDS7", value); }
        }
        public bool EKTAANTVE
        {
            get { return FieldGetL("EKTAANTVE"); }
            set { FieldPut("EKTAANTVE", value); }
        }
        public bool FSNOREAD
        {
            get { return FieldGetL("FSNOREAD"); }
            set { FieldPut("FSNOREAD", value); }
        }
        public bool PSTKEKT
        {
            get { return FieldGetL("PSTKEKT"); }
            set { FieldPut("PSTKEKT", value); }
        }
        public bool FIXEDPRICE
        {
            get { return FieldGetL("FIXEDPRICE"); }
            set { FieldPut("FIXEDPRICE", value); }
        }
        public bool PRICLIPRS
        {
            get { return FieldGetL("PRICLIPRS"); }
            set { FieldPut("PRICLIPRS", value); }
        }
        /// <summary>
        /// OPMTYPE is read with FieldGetI as an int, covering -2147483648..2147483647, and the
        /// setter uses the int FieldPut overload.
        /// </summary>
        public int OPMTYPE // Integer
        {
            get { return FieldGetI("OPMTYPE"); }
            set { FieldPut("OPMTYPE", value); }
        }
        public string KOWADIMAIL
        {
            get { return FieldGetC("KOWADIMAIL"); }
            set { FieldPut("KOWADIMAIL", value); }
        }
        /// <summary>
        /// KOWADIEXT is a short column kept apart from the string KOWADIMAIL just above it, so each
        /// must be written on its own.
        /// </summary>
        public short KOWADIEXT // SmallInt
        {
            get { return FieldGetSI("KOWADIEXT"); }
            set { FieldPut("KOWADIEXT", value); }
        }
        public bool ORDNRTODAT
        {
            get { return FieldGetL("ORDNRTODAT"); }
            set { FieldPut("ORDNRTODAT", value); }
        }
        public bool INHDOOS
        {
            get { return FieldGetL("INHDOOS"); }
            set { FieldPut("INHDOOS", value); }
        }
        public bool EKTBIDIRN
        {
            get { return FieldGetL("EKTBIDIRN"); }
            set { FieldPut("EKTBIDIRN", value); }
        }
        public bool BESTORDNR
        {
            get { return FieldGetL("BESTORDNR"); }
            set { FieldPut("BESTORDNR", value); }
        }
        public bool EKTNOHTTPS
        {
            get { return FieldGetL("EKTNOHTTPS"); }
            set { FieldPut("EKTNOHTTPS", value); }
        }
        public bool AANVEPRSST
        {
            get { return FieldGetL("AANVEPRSST"); }
            set { FieldPut("AANVEPRSST", value); }
        }
        /// <summary>
        /// NADSE is a short read with FieldGetSI, so assigning a wider value needs an explicit cast
        /// that can wrap.
        /// </summary>
        public short NADSE // SmallInt
        {
            get { return FieldGetSI("NADSE"); }
            set { FieldPut("NADSE", value); }
        }
        public bool KWEANASLEV
        {
            get { return FieldGetL("KWEANASLEV"); }
            set { FieldPut("KWEANASLEV", value); }
        }
        public bool EFBRFFVN
        {
            get { return FieldGetL("EFBRFFVN"); }
            set { FieldPut("EFBRFFVN", value); }
        }
        public bool ONTBARCBT
        {
            get { return FieldGetL("ONTBARCBT"); }
            set { FieldPut("ONTBARCBT", value); }
        }
        public bool FACTBOS
        {
            get { return FieldGetL("FACTBOS"); }
            set { FieldPut("FACTBOS", value); }
        }
        public bool NETSUBDEB
        {
            get { return FieldGetL("NETSUBDEB"); }
            set { FieldPut("NETSUBDEB", value); }
        }
        /// <summary>
        /// BTTYPE is another short column, and its setter passes the short to FieldPut unchanged.
        /// </summary>
        public short BTTYPE // SmallInt
        {
            get { return FieldGetSI("BTTYPE"); }
            set { FieldPut("BTTYPE", value); }
        }
        public bool EXKWEKCOD
        {
            get { return FieldGetL("EXKWEKCOD"); }
            set { FieldPut("EXKWEKCOD", value); }
        }
        public bool BESTOPM
        {
            get { return FieldGetL("BESTOPM"); }
            set { FieldPut("BESTOPM", value); }
        }
        public bool PRIRETPRS
        {
            get { return FieldGetL("PRIRETPRS"); }
            set { FieldPut("PRIRETPRS", value); }
        }
        /// <summary>
        /// RETPRS is a short stored apart from the bool PRIRETPRS and RETPRSVERP around it, so
        /// setting the flag leaves this number as it was.
        /// </summary>
        public short RETPRS // SmallInt
        {
            get { return FieldGetSI("RETPRS"); }
            set { FieldPut("RETPRS", value); }
        }
        public bool RETPRSVERP
        {
            get { return FieldGetL("RETPRSVERP"); }
            set { FieldPut("RETPRSVERP", value); }
        }
        /// <summary>
        /// ONTVXML and ONTVDELIV are plain string columns read through FieldGetC and written as
        /// given.
        /// </summary>
        public string ONTVXML
        {
            get { return FieldGetC("ONTVXML"); }
            set { FieldPut("ONTVXML", value); }
        }
        public string ONTVDELIV
        {
            get { return FieldGetC("ONTVDELIV"); }
            set { FieldPut("ONTVDELIV", value); }
        }
        public bool INHKOLLI
        {
            get { return FieldGetL("INHKOLLI"); }
            set { FieldPut("INHKOLLI", value); }
        }
        public bool LEVKEYHOST
        {
            get { return FieldGetL("LEVKEYHOST"); }
            set { FieldPut("LEVKEYHOST", value); }
        }
        public bool FUSTZENDEN
        {
            get { return FieldGetL("FUSTZENDEN"); }
            set { FieldPut("FUSTZENDEN", value); }
        }
        public bool RFFADZORD
        {
            get { return FieldGetL("RFFADZORD"); }
            set { FieldPut("RFFADZORD", value); }
        }
        /// <summary>
        /// OMSCHRTYPE is an int column, so its full range is -2147483648..2147483647, wider than
        /// the SmallInt columns in this class.
        /// </summary>
        public int OMSCHRTYPE // Integer
        {
            get { return FieldGetI("OMSCHRTYPE"); }
            set { FieldPut("OMSCHRTYPE", value); }
        }
        public bool SAMENSTZEN
        {
            get { return FieldGetL("SAMENSTZEN"); }
            set { FieldPut("SAMENSTZEN", value); }
        }
        public bool ALFIKPR
        {
            get { return FieldGetL("ALFIKPR"); }
            set { FieldPut("ALFIKPR", value); }
        }
        public bool LINARTNR
        {
            get { return FieldGetL("LINARTNR"); }
            set { FieldPut("LINARTNR", value); }
        }
        public bool EKTGROTEPI
        {
            get { return FieldGetL("EKTGROTEPI"); }
            set { FieldPut("EKTGROTEPI", value); }
        }
        public bool OMSBESTOPM
        {
            get { return FieldGetL("OMSBESTOPM"); }
            set { FieldPut("OMSBESTOPM", value); }
        }
        /// <summary>
        /// EKTUITMIN is an int read with FieldGetI and written with the int FieldPut overload.
        /// </summary>
        public int EKTUITMIN // Integer
        {
            get { return FieldGetI("EKTUITMIN"); }
            set { FieldPut("EKTUITMIN", value); }
        }
        public bool FDTMORDNR
        {
            get { return FieldGetL("FDTMORDNR"); }
            set { FieldPut("FDTMORDNR", value); }
        }
        public bool EKTVEILART
        {
            get { return FieldGetL("EKTVEILART"); }
            set { FieldPut("EKTVEILART", value); }
        }
        public bool FSAI2EFACT
        {
            get { return FieldGetL("FSAI2EFACT"); }
            set { FieldPut("FSAI2EFACT", value); }
        }
        public bool FSVOLUME
        {
            get { return FieldGetL("FSVOLUME"); }
            set { FieldPut("FSVOLUME", value); }
        }
        public bool EXBARCAAJ
        {
            get { return FieldGetL("EXBARCAAJ"); }
            set { FieldPut("EXBARCAAJ", value); }
        }
        /// <summary>
        /// EKTVERTDAG is a short, so values outside -32768..32767 cannot be assigned without a
        /// cast.
        /// </summary>
        public short EKTVERTDAG // SmallInt
        {
            get { return FieldGetSI("EKTVERTDAG"); }
            set { FieldPut("EKTVERTDAG", value); }
        }
        public bool FSPRIJSGRP
        {
            get { return FieldGetL("FSPRIJSGRP"); }
            set { FieldPut("FSPRIJSGRP", value); }
        }
        public bool FDTM97ORDNR
        {
            get { return FieldGetL("FDTM97ORDNR"); }
            set { FieldPut("FDTM97ORDNR", value); }
        }
        public bool SENDKWEK
        {
            get { return FieldGetL("SENDKWEK"); }
            set { FieldPut("SENDKWEK", value); }
        }
        public bool SENDORDNR
        {
            get { return FieldGetL("SENDORDNR"); }
            set { FieldPut("SENDORDNR", value); }
        }
        public bool ALFLEV
        {
            get { return FieldGetL("ALFLEV"); }
            set { FieldPut("ALFLEV", value); }
        }
        public bool GEBKOLOPSL
        {
            get { return FieldGetL("GEBKOLOPSL"); }
            set { FieldPut("GEBKOLOPSL", value); }
        }
        /// <summary>
        /// RFFAIR is a short column among the bool flags.
        /// </summary>
        public short RFFAIR // SmallInt
        {
            get { return FieldGetSI("RFFAIR"); }
            set { FieldPut("RFFAIR", value); }
        }
        public bool NOFSFOTO
        {
            get { return FieldGetL("NOFSFOTO"); }
            set { FieldPut("NOFSFOTO", value); }
        }
        /// <summary>
        /// FSINHKOL is a short, read with FieldGetSI.
        /// </summary>
        public short FSINHKOL // SmallInt
        {
            get { return FieldGetSI("FSINHKOL"); }
            set { FieldPut("FSINHKOL", value); }
        }
        public bool EKTKWEKEAN
        {
            get { return FieldGetL("EKTKWEKEAN"); }
            set { FieldPut("EKTKWEKEAN", value); }
        }
        /// <summary>
        /// EKTCSVCODE is a short, independent of the string EKTCSVVasteWaarde1 further down.
        /// </summary>
        public short EKTCSVCODE // SmallInt
        {
            get { return FieldGetSI("EKTCSVCODE"); }
            set { FieldPut("EKTCSVCODE", value); }
        }
        /// <summary>
        /// FLNETDEBNR is a short read with FieldGetSI, unlike the string DEBNR, even though both
        /// names end the same way.
        /// </summary>
        public short FLNETDEBNR // SmallInt
        {
            get { return FieldGetSI("FLNETDEBNR"); }
            set { FieldPut("FLNETDEBNR", value); }
        }
        /// <summary>
        /// RFFONVULMT is a short, separate from the EKTRFFONOptie short and the
        /// EKTRFFONUseNewFillMethod flag below.
        /// </summary>
        public short RFFONVULMT // SmallInt
        {
            get { return FieldGetSI("RFFONVULMT"); }
            set { FieldPut("RFFONVULMT", value); }
        }
        public bool EKTNAPRINT
        {
            get { return FieldGetL("EKTNAPRINT"); }
            set { FieldPut("EKTNAPRINT", value); }
        }
        /// <summary>
        /// EKTKWEKVZW is a short column read through FieldGetSI.
        /// </summary>
        public short EKTKWEKVZW // SmallInt
        {
            get { return FieldGetSI("EKTKWEKVZW"); }
            set { FieldPut("EKTKWEKVZW", value); }
        }
        /// <summary>
        /// From here on, most column keys are mixed case, and each literal is passed exactly as
        /// written, matching the property name character for character.
        /// </summary>
        public bool NadByVullenMetRffAgj
        {
            get { return FieldGetL("NadByVullenMetRffAgj"); }
            set { FieldPut("NadByVullenMetRffAgj", value); }
        }
        public bool OrdernummerAlsDatumOfVandaag
        {
            get { return FieldGetL("OrdernummerAlsDatumOfVandaag"); }
            set { FieldPut("OrdernummerAlsDatumOfVandaag", value); }
        }
        public bool L12Sturen
        {
            get { return FieldGetL("L12Sturen"); }
            set { FieldPut("L12Sturen", value); }
        }
        public bool AanvoerbriefXHistK07Sturen
        {
            get { return FieldGetL("AanvoerbriefXHistK07Sturen"); }
            set { FieldPut("AanvoerbriefXHistK07Sturen", value); }
        }
        public bool AanvoerbriefXHistK29Sturen
        {
            get { return FieldGetL("AanvoerbriefXHistK29Sturen"); }
            set { FieldPut("AanvoerbriefXHistK29Sturen", value); }
        }
        /// <summary>
        /// This key is as long as the property name, and nothing shortens or maps it before it
        /// reaches FieldGetL or FieldPut.
        /// </summary>
        public bool EKTZendenAlsPrijsStickerGeprintDateTimeBekendIs
        {
            get { return FieldGetL("EKTZendenAlsPrijsStickerGeprintDateTimeBekendIs"); }
            set { FieldPut("EKTZendenAlsPrijsStickerGeprintDateTimeBekendIs", value); }
        }
        public bool EKTZendenTimerAlleenGeheelIngepakt
        {
            get { return FieldGetL("EKTZendenTimerAlleenGeheelIngepakt"); }
            set { FieldPut("EKTZendenTimerAlleenGeheelIngepakt", value); }
        }
        /// <summary>
        /// NADMFSuffix is a short, apart from the bool NadByVullenMetRffAgj and the short NADSE.
        /// </summary>
        public short NADMFSuffix // SmallInt
        {
            get { return FieldGetSI("NADMFSuffix"); }
            set { FieldPut("NADMFSuffix", value); }
        }
        public bool KleurAchterOmchrijving
        {
            get { return FieldGetL("KleurAchterOmchrijving"); }
            set { FieldPut("KleurAchterOmchrijving", value); }
        }
        /// <summary>
        /// EKTRFFACEVulType is an int column read with FieldGetI.
        /// </summary>
        public int EKTRFFACEVulType // Integer
        {
            get { return FieldGetI("EKTRFFACEVulType"); }
            set { FieldPut("EKTRFFACEVulType", value); }
        }
        public bool K07ZENDEN
        {
            get { return FieldGetL("K07ZENDEN"); }
            set { FieldPut("K07ZENDEN", value); }
        }
        public bool KwekerArtikelNummerZenden
        {
            get { return FieldGetL("KwekerArtikelNummerZenden"); }
            set { FieldPut("KwekerArtikelNummerZenden", value); }
        }
        /// <summary>
        /// EKTPIACC is a bool flag, and EKTPIACCType further down is a separate int column, so
        /// setting one does not set the other.
        /// </summary>
        public bool EKTPIACC
        {
            get { return FieldGetL("EKTPIACC"); }
            set { FieldPut("EKTPIACC", value); }
        }
        public bool LeverancierAlsOmschrijving
        {
            get { return FieldGetL("LeverancierAlsOmschrijving"); }
            set { FieldPut("LeverancierAlsOmschrijving", value); }
        }
        /// <summary>
        /// NegatieveEKTveilCod is a signed int, so both negative and positive values pass through
        /// FieldPut unchanged.
        /// </summary>
        public int NegatieveEKTveilCod // Integer
        {
            get { return FieldGetI("NegatieveEKTveilCod"); }
            set { FieldPut("NegatieveEKTveilCod", value); }
        }
        public bool VerzendEchteKwekerCode
        {
            get { return FieldGetL("VerzendEchteKwekerCode"); }
            set { FieldPut("VerzendEchteKwekerCode", value); }
        }
        /// <summary>
        /// EKTMap is a string, and EKTMapFileExtension is a separate string column, so code that
        /// uses both reads them one by one.
        /// </summary>
        public string EKTMap
        {
            get { return FieldGetC("EKTMap"); }
            set { FieldPut("EKTMap", value); }
        }
        public bool ExPrijsNietSturen
        {
            get { return FieldGetL("ExPrijsNietSturen"); }
            set { FieldPut("ExPrijsNietSturen", value); }
        }
        public bool EFactuurBarcodeSubDebVeilCod
        {
            get { return FieldGetL("EFactuurBarcodeSubDebVeilCod"); }
            set { FieldPut("EFactuurBarcodeSubDebVeilCod", value); }
        }
        public bool ZendInhKolliMaalInhBos
        {
            get { return FieldGetL("ZendInhKolliMaalInhBos"); }
            set { FieldPut("ZendInhKolliMaalInhBos", value); }
        }
        public bool VerzendVPartijNr
        {
            get { return FieldGetL("VerzendVPartijNr"); }
            set { FieldPut("VerzendVPartijNr", value); }
        }
        public bool AlleenEingecontroleerdeRegels
        {
            get { return FieldGetL("AlleenEingecontroleerdeRegels"); }
            set { FieldPut("AlleenEingecontroleerdeRegels", value); }
        }
        /// <summary>
        /// TranslatedFields is one string column, returned as FieldGetC gives it, with no splitting
        /// or parsing in this class.
        /// </summary>
        public string TranslatedFields
        {
            get { return FieldGetC("TranslatedFields"); }
            set { FieldPut("TranslatedFields", value); }
        }
        public bool ZendPrijsAlsPrijsDelenDoorVE
        {
            get { return FieldGetL("ZendPrijsAlsPrijsDelenDoorVE"); }
            set { FieldPut("ZendPrijsAlsPrijsDelenDoorVE", value); }
        }
        public bool SendSegmentFSBPNR
        {
            get { return FieldGetL("SendSegmentFSBPNR"); }
            set { FieldPut("SendSegmentFSBPNR", value); }
        }
        public bool EKTRFFONUseNewFillMethod
        {
            get { return FieldGetL("EKTRFFONUseNewFillMethod"); }
            set { FieldPut("EKTRFFONUseNewFillMethod", value); }
        }
        /// <summary>
        /// EKTRFFONOptie is a short, while EKTRFFVNOptie below is a separate short with its own
        /// key.
        /// </summary>
        public short EKTRFFONOptie // SmallInt
        {
            get { return FieldGetSI("EKTRFFONOptie"); }
            set { FieldPut("EKTRFFONOptie", value); }
        }
        /// <summary>
        /// EKTPIACCType is an int read with FieldGetI, independent of the EKTPIACC flag.
        /// </summary>
        public int EKTPIACCType // Integer
        {
            get { return FieldGetI("EKTPIACCType"); }
            set { FieldPut("EKTPIACCType", value); }
        }
        public bool SendK99
        {
            get { return FieldGetL("SendK99"); }
            set { FieldPut("SendK99", value); }
        }
        /// <summary>
        /// EktDateType is a short whose key keeps the mixed casing "EktDateType", unlike the
        /// all-caps EKT keys elsewhere.
        /// </summary>
        public short EktDateType // SmallInt
        {
            get { return FieldGetSI("EktDateType"); }
            set { FieldPut("EktDateType", value); }
        }
        /// <summary>
        /// EKTCSVVasteWaarde1 is a string written to FieldPut as given.
        /// </summary>
        public string EKTCSVVasteWaarde1
        {
            get { return FieldGetC("EKTCSVVasteWaarde1"); }
            set { FieldPut("EKTCSVVasteWaarde1", value); }
        }
        public short EKTRFFVNOptie // SmallInt
        {
            get { return FieldGetSI("EKTRFFVNOptie"); }
            set { FieldPut("EKTRFFVNOptie", value); }
        }
        public bool FactBosPackageCodeAlwaysSetWithOrderLineParentPackageCode
        {
            get { return FieldGetL("FactBosPackageCodeAlwaysSetWithOrderLineParentPackageCode"); }
            set { FieldPut("FactBosPackageCodeAlwaysSetWithOrderLineParentPackageCode", value); }
        }
        /// <summary>
        /// FactBosPrijsStickerType is an int, separate from the bool FACTBOS flag above.
        /// </summary>
        public int FactBosPrijsStickerType // Integer
        {
            get { return FieldGetI("FactBosPrijsStickerType"); }
            set { FieldPut("FactBosPrijsStickerType", value); }
        }
        public bool XHistEKTExportIfCheckedInXCode
        {
            get { return FieldGetL("XHistEKTExportIfCheckedInXCode"); }
            set { FieldPut("XHistEKTExportIfCheckedInXCode", value); }
        }
        /// <summary>
        /// DifferentPhotoOrderEKT is a string column read with FieldGetC.
        /// </summary>
        public string DifferentPhotoOrderEKT
        {
            get { return FieldGetC("DifferentPhotoOrderEKT"); }
            set { FieldPut("DifferentPhotoOrderEKT", value); }
        }
        public string EKTMapFileExtension
        {
            get { return FieldGetC("EKTMapFileExtension"); }
            set { FieldPut("EKTMapFileExtension", value); }
        }
        public bool SendSegmentFSRetailKostPrijs
        {
            get { return FieldGetL("SendSegmentFSRetailKostPrijs"); }
            set { FieldPut("SendSegmentFSRetailKostPrijs", value); }
        }
        /// <summary>
        /// PlaatnummerBepalingsVolgorde is stored as a single string, and this class does not
        /// interpret its contents.
        /// </summary>
        public string PlaatnummerBepalingsVolgorde
        {
            get { return FieldGetC("PlaatnummerBepalingsVolgorde"); }
            set { FieldPut("PlaatnummerBepalingsVolgorde", value); }
        }
        /// <summary>
        /// VerdPrijsBepaling is an int read with FieldGetI and written with the int FieldPut
        /// overload.
        /// </summary>
        public int VerdPrijsBepaling // Integer
        {
            get { return FieldGetI("VerdPrijsBepaling"); }
            set { FieldPut("VerdPrijsBepaling", value); }
        }

        /// <summary>
        /// Returns SetOrderFast's own bool, so callers can see whether selecting the DEBNR order
        /// succeeded.
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }
        /// <summary>
        /// Takes only debnr and has no optional second key. It selects the DEBNR order, discards
        /// that bool, and returns the result of SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(
                "debnr", debnr);
        }
    }
}
