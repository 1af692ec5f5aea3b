/*
Developers, Together! - GetDbTables
This file contains the strongly typed database Table classes for Database INKADMAG
Compiled from Table INKOPER.DBF
Created: 11-12-2025 09:22
Compiler version SourceDate="13-12-2025" Year="2025" Month="12" Day="1" TimeStamp="20:18:50" Revision="53725"
*/
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables.Intf;
using Pelvirel.Data.FoxPro;

namespace Pelvirel.Data.Tables {
    #region ITable--->INKOPER regions

    /// <summary>
    ///  Serialized in System File 'INKADMSG.FAR 'frv:INKOPER'
    /// </summary>
    public class INKOPER : DecoratedDbTable, IStronglyTypedDbTable {
        #region Class Constructors
        /// <summary>
        /// Passes no table to the base. Call SetDecorated before using any field accessor or seek.
        /// </summary>
        public INKOPER() : base(default) {
        }

        /// <summary>
        /// Wraps an already opened INKOPER table. All field reads and writes go through the wrapped
        /// table's current record.
        /// </summary>
        public INKOPER(DbTable decorated) : base(decorated) {
        }
        /// <summary>
        /// Swaps the wrapped table, so one wrapper can be reused across tables. Field accessors
        /// then read the new table's current record.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        #endregion


        #region INKOPERNR Property C(Serial 'frv:INKOPER.007.001')
        /// <summary>
        /// Verkoper ID NOT NULL DEFAULT 'a'
        /// </summary>
        public string INKOPERNR {
            get => FieldGetC("INKOPERNR");
            set => FieldPut("INKOPERNR", value);
        } // INKOPERNR()
        #endregion

        #region VOORCOD Property C(Serial 'frv:INKOPER.010.002')
        /// <summary>
        /// Voorraad code NOT NULL DEFAULT 'a'
        /// </summary>
        public string VOORCOD {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        } // VOORCOD()
        #endregion

        #region VEILCOD Property C(Serial 'frv:INKOPER.007.003')
        /// <summary>
        /// Veiling ID NOT NULL DEFAULT 'a'
        /// </summary>
        public string VEILCOD {
            get => FieldGetC("VEILCOD");
            set => FieldPut("VEILCOD", value);
        } // VEILCOD()
        #endregion

        #region SUBNR Property C(Serial 'frv:INKOPER.006.004')
        /// <summary>
        /// Label NOT NULL DEFAULT 'a'
        /// </summary>
        public string SUBNR {
            get => FieldGetC("SUBNR");
            set => FieldPut("SUBNR", value);
        } // SUBNR()
        #endregion

        #region OPSLAGPERC Property F(Serial 'frv:INKOPER.012.005')
        /// <summary>
        /// inkoop ophoging afzet ( in pct ) NOT NULL DEFAULT 0
        /// </summary>
        public double OPSLAGPERC {
            // A percentage, unlike the cent amounts in this table. For example, 5 means five
            // percent, not five cents.
            get => FieldGetF("OPSLAGPERC");
            set => FieldPut("OPSLAGPERC", value);
        } // OPSLAGPERC()
        #endregion

        #region INKOPERTXT Property C(Serial 'frv:INKOPER.014.006')
        /// <summary>
        /// Verkoper Naam NOT NULL DEFAULT 'a'
        /// </summary>
        public string INKOPERTXT {
            get => FieldGetC("INKOPERTXT");
            set => FieldPut("INKOPERTXT", value);
        } // INKOPERTXT()
        #endregion

        #region INKNEG Property L(Serial 'frv:INKOPER.006.007')
        /// <summary>
        /// Negatieve voorraad toegestaan NOT NULL DEFAULT .F.
        /// </summary>
        public bool INKNEG {
            get => FieldGetL("INKNEG");
            set => FieldPut("INKNEG", value);
        } // INKNEG()
        #endregion

        #region OPSLAGCENT Property I(Serial 'frv:INKOPER.011.008')
        /// <summary>
        /// kostenopslag ( in centen) NOT NULL DEFAULT 0
        /// </summary>
        public int OPSLAGCENT {
            // Whole cents, as an int. For example, 125 is one unit and 25 cents. The other
            // surcharges in this table are doubles in cents.
            get => FieldGetI("OPSLAGCENT");
            set => FieldPut("OPSLAGCENT", value);
        } // OPSLAGCENT()
        #endregion

        #region ZETELNR Property C(Serial 'frv:INKOPER.007.009')
        /// <summary>
        /// Locatie ID NOT NULL DEFAULT 'a'
        /// </summary>
        public string ZETELNR {
            get => FieldGetC("ZETELNR");
            set => FieldPut("ZETELNR", value);
        } // ZETELNR()
        #endregion

        #region ARTGRPSTAF Property L(Serial 'frv:INKOPER.010.010')
        /// <summary>
        /// Bunde aansluiting per artikelgroep NOT NULL DEFAULT .F.
        /// </summary>
        public bool ARTGRPSTAF {
            get => FieldGetL("ARTGRPSTAF");
            set => FieldPut("ARTGRPSTAF", value);
        } // ARTGRPSTAF()
        #endregion

        #region FUSTTRANS Property L(Serial 'frv:INKOPER.009.011')
        /// <summary>
        /// Vrij transport bij fust retour NOT NULL DEFAULT .F.
        /// </summary>
        public bool FUSTTRANS {
            get => FieldGetL("FUSTTRANS");
            set => FieldPut("FUSTTRANS", value);
        } // FUSTTRANS()
        #endregion

        #region INKISVERK Property L(Serial 'frv:INKOPER.009.012')
        /// <summary>
        /// Status verkooper NOT NULL DEFAULT .F.
        /// </summary>
        public bool INKISVERK {
            get => FieldGetL("INKISVERK");
            set => FieldPut("INKISVERK", value);
        } // INKISVERK()
        #endregion

        #region DEBNR Property C(Serial 'frv:INKOPER.006.013')
        /// <summary>
        /// FKE NOT NULL DEFAULT 'a'
        /// </summary>
        public string DEBNR {
            get => FieldGetC("DEBNR");
            set => FieldPut("DEBNR", value);
        } // DEBNR()
        #endregion

        #region KLOKNR Property C(Serial 'frv:INKOPER.007.014')
        /// <summary>
        /// klok ID NOT NULL DEFAULT 'a'
        /// </summary>
        public string KLOKNR {
            get => FieldGetC("KLOKNR");
            set => FieldPut("KLOKNR", value);
        } // KLOKNR()
        #endregion

        #region STAFFELKEY Property I(Serial 'frv:INKOPER.011.015')
        /// <summary>
        /// Verkoper Prijs Staffel key NOT NULL DEFAULT 0
        /// </summary>
        public int STAFFELKEY {
            // Holds a key into a price-tier table, not an amount. The default 0 is stored as a
            // real value, so callers that treat 0 as "no tier" must check for it themselves.
            get => FieldGetI("STAFFELKEY");
            set => FieldPut("STAFFELKEY", value);
        } // STAFFELKEY()
        #endregion

        #region ARTSORTOP Property L(Serial 'frv:INKOPER.009.016')
        /// <summary>
        /// Artikel sortering per veiling NOT NULL DEFAULT .F.
        /// </summary>
        public bool ARTSORTOP {
            get => FieldGetL("ARTSORTOP");
            set => FieldPut("ARTSORTOP", value);
        } // ARTSORTOP()
        #endregion

        #region FUSTKOSTEN Property L(Serial 'frv:INKOPER.010.017')
        /// <summary>
        /// Fustkosten apart berekenen NOT NULL DEFAULT .F.
        /// </summary>
        public bool FUSTKOSTEN {
            get => FieldGetL("FUSTKOSTEN");
            set => FieldPut("FUSTKOSTEN", value);
        } // FUSTKOSTEN()
        #endregion

        #region KOPERNR Property I(Serial 'frv:INKOPER.007.018')
        /// <summary>
        /// Koppel id voor machine NOT NULL DEFAULT 0
        /// </summary>
        public int KOPERNR {
            get => FieldGetI("KOPERNR");
            set => FieldPut("KOPERNR", value);
        } // KOPERNR()
        #endregion

        #region VEILSTAF Property L(Serial 'frv:INKOPER.008.019')
        /// <summary>
        /// Bunde aansluiting per veiling NOT NULL DEFAULT .F.
        /// </summary>
        public bool VEILSTAF {
            get => FieldGetL("VEILSTAF");
            set => FieldPut("VEILSTAF", value);
        } // VEILSTAF()
        #endregion

        #region VEILPRSINCL Property L(Serial 'frv:INKOPER.012.020')
        /// <summary>
        /// Inkoopprijs inclusief veilingprovisie NOT NULL DEFAULT .F.
        /// </summary>
        public bool VEILPRSINCL {
            get => FieldGetL("VEILPRSINCL");
            set => FieldPut("VEILPRSINCL", value);
        } // VEILPRSINCL()
        #endregion

        #region CALCEMFUST Property L(Serial 'frv:INKOPER.011.021')
        /// <summary>
        /// Berekening inkoopprijs met lege fust NOT NULL DEFAULT .F.
        /// </summary>
        public bool CALCEMFUST {
            get => FieldGetL("CALCEMFUST");
            set => FieldPut("CALCEMFUST", value);
        } // CALCEMFUST()
        #endregion

        #region LEVCOD Property C(Serial 'frv:INKOPER.006.022')
        /// <summary>
        /// Afnemers code NOT NULL DEFAULT 'a'
        /// </summary>
        public string LEVCOD {
            get => FieldGetC("LEVCOD");
            set => FieldPut("LEVCOD", value);
        } // LEVCOD()
        #endregion

        #region VOORCODPL Property C(Serial 'frv:INKOPER.009.023')
        /// <summary>
        /// Voorraadcode plantjes NOT NULL DEFAULT 'a'
        /// </summary>
        public string VOORCODPL {
            get => FieldGetC("VOORCODPL");
            set => FieldPut("VOORCODPL", value);
        } // VOORCODPL()
        #endregion

        #region SKIPHISTO Property SI(Serial 'frv:INKOPER.010.024')
        /// <summary>
        /// doorsl. historie afletteren NOT NULL DEFAULT 0
        /// </summary>
        public short SKIPHISTO {
            // A short code read with the SI accessor. Writing a value outside the short range does
            // not fit this field's type.
            get => FieldGetSI("SKIPHISTO");
            set => FieldPut("SKIPHISTO", value);
        } // SKIPHISTO()
        #endregion

        #region PARTIJHEF Property F(Serial 'frv:INKOPER.010.025')
        /// <summary>
        /// Opslag bij partijverkoop (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double PARTIJHEF {
            // Amount in cents stored as a double, so fractional cents can be kept. PHROUNDUP
            // decides elsewhere whether this amount is rounded.
            get => FieldGetF("PARTIJHEF");
            set => FieldPut("PARTIJHEF", value);
        } // PARTIJHEF()
        #endregion

        #region PHROUNDUP Property L(Serial 'frv:INKOPER.008.026')
        /// <summary>
        /// Afronden opslag bij partijverk. NOT NULL DEFAULT .F.
        /// </summary>
        public bool PHROUNDUP {
            get => FieldGetL("PHROUNDUP");
            set => FieldPut("PHROUNDUP", value);
        } // PHROUNDUP()
        #endregion

        #region SPOEDHEF Property F(Serial 'frv:INKOPER.009.027')
        /// <summary>
        /// Opslag snelverkoop (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double SPOEDHEF {
            get => FieldGetF("SPOEDHEF");
            set => FieldPut("SPOEDHEF", value);
        } // SPOEDHEF()
        #endregion

        #region UNIQUEID Property I(Serial 'frv:INKOPER.009.028')
        /// <summary>
        /// 1-10^6 myown Marketmode NOT NULL DEFAULT 0
        /// </summary>
        public int UNIQUEID {
            // Per its description, expected to lie between 1 and 10^6. The default 0 falls outside
            // that range, so 0 means not yet assigned.
            get => FieldGetI("UNIQUEID");
            set => FieldPut("UNIQUEID", value);
        } // UNIQUEID()
        #endregion

        #region SNDEKTCOPY Property L(Serial 'frv:INKOPER.012.029')
        /// <summary>
        /// verkoper EDI bij ektverk kopie afzetter NOT NULL DEFAULT .F.
        /// </summary>
        public bool SNDEKTCOPY {
            get => FieldGetL("SNDEKTCOPY");
            set => FieldPut("SNDEKTCOPY", value);
        } // SNDEKTCOPY()
        #endregion

        #region EINDPRSVAL Property C(Serial 'frv:INKOPER.011.030')
        /// <summary>
        /// valuta code incl procenten + funcyhokes NOT NULL DEFAULT 'a'
        /// </summary>
        public string EINDPRSVAL {
            // Free-form configuration text. Parse it where it is used, because this accessor only
            // returns the raw characters.
            get => FieldGetC("EINDPRSVAL");
            set => FieldPut("EINDPRSVAL", value);
        } // EINDPRSVAL()
        #endregion

        #region HIDEPARTIJ Property L(Serial 'frv:INKOPER.010.031')
        /// <summary>
        /// verberg Partijinkoop + funcyhokes NOT NULL DEFAULT .F.
        /// </summary>
        public bool HIDEPARTIJ {
            get => FieldGetL("HIDEPARTIJ");
            set => FieldPut("HIDEPARTIJ", value);
        } // HIDEPARTIJ()
        #endregion

        #region COMMVRD Property C(Serial 'frv:INKOPER.008.032')
        /// <summary>
        /// Commissie verrekening NOT NULL DEFAULT 'a'
        /// </summary>
        public string COMMVRD {
            get => FieldGetC("COMMVRD");
            set => FieldPut("COMMVRD", value);
        } // COMMVRD()
        #endregion

        #region COMMWIJZE Property SI(Serial 'frv:INKOPER.010.033')
        /// <summary>
        /// afwijkende wijze FE berekening (commissie) NOT NULL DEFAULT 0
        /// </summary>
        public short COMMWIJZE {
            // A short code that selects a calculation variant. The default 0 is a valid stored
            // value, so do not treat it as absent.
            get => FieldGetSI("COMMWIJZE");
            set => FieldPut("COMMWIJZE", value);
        } // COMMWIJZE()
        #endregion

        #region OPSLAGBEDR Property F(Serial 'frv:INKOPER.012.034')
        /// <summary>
        /// inkoop ophoging afzet bedrag (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double OPSLAGBEDR {
            get => FieldGetF("OPSLAGBEDR");
            set => FieldPut("OPSLAGBEDR", value);
        } // OPSLAGBEDR()
        #endregion

        #region NOARTGRPOP Property L(Serial 'frv:INKOPER.010.035')
        /// <summary>
        /// Geen artg opslag op verkoper opslag NOT NULL DEFAULT .F.
        /// </summary>
        public bool NOARTGRPOP {
            get => FieldGetL("NOARTGRPOP");
            set => FieldPut("NOARTGRPOP", value);
        } // NOARTGRPOP()
        #endregion

        #region INCLRNDUP Property L(Serial 'frv:INKOPER.010.036')
        /// <summary>
        /// Opslag wordt per steel afgerond NOT NULL DEFAULT .F.
        /// </summary>
        public bool INCLRNDUP {
            get => FieldGetL("INCLRNDUP");
            set => FieldPut("INCLRNDUP", value);
        } // INCLRNDUP()
        #endregion

        #region INHOPSLAG Property I(Serial 'frv:INKOPER.009.037')
        /// <summary>
        /// inhoud opslag in eenheden NOT NULL DEFAULT 0
        /// </summary>
        public int INHOPSLAG {
            // Counted in units, not cents. It is kept separate from the cent-based surcharges, so
            // do not add them together.
            get => FieldGetI("INHOPSLAG");
            set => FieldPut("INHOPSLAG", value);
        } // INHOPSLAG()
        #endregion

        #region INKLIMIET Property F(Serial 'frv:INKOPER.010.038')
        /// <summary>
        /// Inkoophoogte grens 1 (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double INKLIMIET {
            // Cents as a double. INKLIMDAT holds the date this limit applies up to.
            get => FieldGetF("INKLIMIET");
            set => FieldPut("INKLIMIET", value);
        } // INKLIMIET()
        #endregion

        #region TRANSHEF Property F(Serial 'frv:INKOPER.009.039')
        /// <summary>
        /// Opslag verplaatsing (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double TRANSHEF {
            get => FieldGetF("TRANSHEF");
            set => FieldPut("TRANSHEF", value);
        } // TRANSHEF()
        #endregion

        #region PROMHEF Property F(Serial 'frv:INKOPER.008.040')
        /// <summary>
        /// Opslag promotie (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double PROMHEF {
            get => FieldGetF("PROMHEF");
            set => FieldPut("PROMHEF", value);
        } // PROMHEF()
        #endregion

        #region CCHEF Property F(Serial 'frv:INKOPER.008.041')
        /// <summary>
        /// pseudo opslag (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double CCHEF {
            get => FieldGetF("CCHEF");
            set => FieldPut("CCHEF", value);
        } // CCHEF()
        #endregion

        #region HUURMEERM Property L(Serial 'frv:INKOPER.010.042')
        /// <summary>
        /// Huur meerd. veilingen NOT NULL DEFAULT .F.
        /// </summary>
        public bool HUURMEERM {
            get => FieldGetL("HUURMEERM");
            set => FieldPut("HUURMEERM", value);
        } // HUURMEERM()
        #endregion

        #region USETHEFSI Property L(Serial 'frv:INKOPER.010.043')
        /// <summary>
        /// voorraad aanpassing bij veiliging NOT NULL DEFAULT .F.
        /// </summary>
        public bool USETHEFSI {
            get => FieldGetL("USETHEFSI");
            set => FieldPut("USETHEFSI", value);
        } // USETHEFSI()
        #endregion

        #region USEPHEFSI Property L(Serial 'frv:INKOPER.010.044')
        /// <summary>
        /// voorraad aanpassing bij partijverkoop NOT NULL DEFAULT .F.
        /// </summary>
        public bool USEPHEFSI {
            get => FieldGetL("USEPHEFSI");
            set => FieldPut("USEPHEFSI", value);
        } // USEPHEFSI()
        #endregion

        #region INKLIMDAT Property D(Serial 'frv:INKOPER.010.045')
        /// <summary>
        /// Inkoophoogte tot datum NOT NULL DEFAULT '00:00:00 | 01-01-0001'
        /// </summary>
        public DateTime INKLIMDAT {
            // A date field. The default is DateTime's minimum value, so compare against that value
            // to detect "no date set".
            get => FieldGetD("INKLIMDAT");
            set => FieldPut("INKLIMDAT", value);
        } // INKLIMDAT()
        #endregion

        #region OPROND2 Property L(Serial 'frv:INKOPER.008.046')
        /// <summary>
        /// Opslag afronden op 0 eind NOT NULL DEFAULT .F.
        /// </summary>
        public bool OPROND2 {
            get => FieldGetL("OPROND2");
            set => FieldPut("OPROND2", value);
        } // OPROND2()
        #endregion

        #region VEILMAIL Property C(Serial 'frv:INKOPER.008.047')
        /// <summary>
        /// E mail adres veilingmeester NOT NULL DEFAULT 'a'
        /// </summary>
        public string VEILMAIL {
            get => FieldGetC("VEILMAIL");
            set => FieldPut("VEILMAIL", value);
        } // VEILMAIL()
        #endregion

        #region XVINKBLOEM Property L(Serial 'frv:INKOPER.010.048')
        /// <summary>
        /// external verkoper bloemkwekersinfonet NOT NULL DEFAULT .F.
        /// </summary>
        public bool XVINKBLOEM {
            get => FieldGetL("XVINKBLOEM");
            set => FieldPut("XVINKBLOEM", value);
        } // XVINKBLOEM()
        #endregion

        #region XVINKPLANT Property L(Serial 'frv:INKOPER.011.049')
        /// <summary>
        /// external verkoper plantenkwekersinfonet NOT NULL DEFAULT .F.
        /// </summary>
        public bool XVINKPLANT {
            get => FieldGetL("XVINKPLANT");
            set => FieldPut("XVINKPLANT", value);
        } // XVINKPLANT()
        #endregion

        #region FLORSTAF Property L(Serial 'frv:INKOPER.008.050')
        /// <summary>
        /// Bunde aansluiting per FLORIUS NOT NULL DEFAULT .F.
        /// </summary>
        public bool FLORSTAF {
            get => FieldGetL("FLORSTAF");
            set => FieldPut("FLORSTAF", value);
        } // FLORSTAF()
        #endregion

        #region KOA Property L(Serial 'frv:INKOPER.004.051')
        /// <summary>
        /// Veilingsinkoop verplaatsing NOT NULL DEFAULT .F.
        /// </summary>
        public bool KOA {
            get => FieldGetL("KOA");
            set => FieldPut("KOA", value);
        } // KOA()
        #endregion

        #region DTM97ORDNR Property L(Serial 'frv:INKOPER.012.052')
        /// <summary>
        /// Order code wordt automatisch toegekend. NOT NULL DEFAULT .F.
        /// </summary>
        public bool DTM97ORDNR {
            get => FieldGetL("DTM97ORDNR");
            set => FieldPut("DTM97ORDNR", value);
        } // DTM97ORDNR()
        #endregion

        #region DTM97TYPE Property I(Serial 'frv:INKOPER.011.053')
        /// <summary>
        /// Order code type. NOT NULL DEFAULT 0
        /// </summary>
        public int DTM97TYPE {
            // Only meaningful when DTM97ORDNR is true, according to the descriptions of the two
            // fields.
            get => FieldGetI("DTM97TYPE");
            set => FieldPut("DTM97TYPE", value);
        } // DTM97TYPE()
        #endregion

        #region KWEKERBARC Property SI(Serial 'frv:INKOPER.012.054')
        /// <summary>
        /// Control/autorisatie hoeveelheden via unieke barcode bij invoer blad NOT NULL DEFAULT 0
        /// </summary>
        public short KWEKERBARC {
            // A short control setting. The default 0 is stored as-is, so this accessor cannot
            // distinguish it from a deliberate choice.
            get => FieldGetSI("KWEKERBARC");
            set => FieldPut("KWEKERBARC", value);
        } // KWEKERBARC()
        #endregion

        #region PLANTDEBNR Property C(Serial 'frv:INKOPER.011.055')
        /// <summary>
        /// Debiteur Plantendepot NOT NULL DEFAULT 'a'
        /// </summary>
        public string PLANTDEBNR {
            get => FieldGetC("PLANTDEBNR");
            set => FieldPut("PLANTDEBNR", value);
        } // PLANTDEBNR()
        #endregion

        #region BLOEMBEDR Property F(Serial 'frv:INKOPER.010.056')
        /// <summary>
        /// Fixed provisie bedrag voor bloemen (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double BLOEMBEDR {
            get => FieldGetF("BLOEMBEDR");
            set => FieldPut("BLOEMBEDR", value);
        } // BLOEMBEDR()
        #endregion

        #region BLOEMPERC Property F(Serial 'frv:INKOPER.010.057')
        /// <summary>
        /// Procentuele provisie veiling bloemen (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double BLOEMPERC {
            // The name and description mark this as a percentage, but the description also says
            // cents. Check the calculations that use it before changing its scale.
            get => FieldGetF("BLOEMPERC");
            set => FieldPut("BLOEMPERC", value);
        } // BLOEMPERC()
        #endregion

        #region PLANTBEDR Property F(Serial 'frv:INKOPER.010.058')
        /// <summary>
        /// Fixed provisie bedrag voor plantjes (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double PLANTBEDR {
            get => FieldGetF("PLANTBEDR");
            set => FieldPut("PLANTBEDR", value);
        } // PLANTBEDR()
        #endregion

        #region PLANTPERC Property F(Serial 'frv:INKOPER.010.059')
        /// <summary>
        /// Procentuele provisie veiling plantjes (in centen) NOT NULL DEFAULT 0
        /// </summary>
        public double PLANTPERC {
            // The same scale caution as BLOEMPERC applies to this plant variant.
            get => FieldGetF("PLANTPERC");
            set => FieldPut("PLANTPERC", value);
        } // PLANTPERC()
        #endregion

        #region UitsluitenFloriCast Property L(Serial 'frv:INKOPER.018.060')
        /// <summary>
        /// Deze verkoper negeren bij verwerken FloriCast aanleveringen NOT NULL DEFAULT .F.
        /// </summary>
        public bool UitsluitenFloriCast {
            get => FieldGetL("UitsluitenFloriCast");
            set => FieldPut("UitsluitenFloriCast", value);
        } // UitsluitenFloriCast()
        #endregion

        #region VerdeelInkPrijsViaVerkPrijs Property L(Serial 'frv:INKOPER.026.061')
        /// <summary>
        /// Inkoopprijs van deze verkoper, door verkoopprijzen verdelen. Niveau 0 tm 3. NOT NULL DEFAULT .T.
        /// </summary>
        public bool VerdeelInkPrijsViaVerkPrijs {
            // Unlike the other logical fields here, this one defaults to true. A new record
            // therefore starts with price distribution turned on.
            get => FieldGetL("VerdeelInkPrijsViaVerkPrijs");
            set => FieldPut("VerdeelInkPrijsViaVerkPrijs", value);
        } // VerdeelInkPrijsViaVerkPrijs()
        #endregion

        #region EMAIL Property C(Serial 'frv:INKOPER.005.062')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string EMAIL {
            get => FieldGetC("EMAIL");
            set => FieldPut("EMAIL", value);
        } // EMAIL()
        #endregion

        #region HandlingAantalPerBos Property I(Serial 'frv:INKOPER.021.063')
        /// <summary>
        /// Aantal stelen per bos, wanneer je hier 0 zet wordt dat aantal uit het stelennummer gehaald. Anders forceer je hiermee dit aantal bij binnenkomst via de Handling NOT NULL DEFAULT 0
        /// </summary>
        public int HandlingAantalPerBos {
            // According to its description, 0 means the stem count is taken from the stem number.
            // Any other value forces that count on arrival through Handling.
            get => FieldGetI("HandlingAantalPerBos");
            set => FieldPut("HandlingAantalPerBos", value);
        } // HandlingAantalPerBos()
        #endregion

        #region HandlingInhoudBerekenen Property L(Serial 'frv:INKOPER.022.064')
        /// <summary>
        /// Waneer waar gaat florius het aantal stelen uit het steelnummer halen en vermenigdivuledigen met Handling afweverkoop.aantalperbos NOT NULL DEFAULT .F.
        /// </summary>
        public bool HandlingInhoudBerekenen {
            get => FieldGetL("HandlingInhoudBerekenen");
            set => FieldPut("HandlingInhoudBerekenen", value);
        } // HandlingInhoudBerekenen()
        #endregion

        #region HandlingPrijsOpslag Property F(Serial 'frv:INKOPER.019.065')
        /// <summary>
        /// prijsopslag in centen als het product via de Handling is gekomen NOT NULL DEFAULT 0
        /// </summary>
        public double HandlingPrijsOpslag {
            get => FieldGetF("HandlingPrijsOpslag");
            set => FieldPut("HandlingPrijsOpslag", value);
        } // HandlingPrijsOpslag()
        #endregion

        #region VoorraadCodeTuinPlanten Property C(Serial 'frv:INKOPER.026.066')
        /// <summary>
        /// Deze verkoper met voorraadcode TuinPlantenDebNr van inkoper (of een defaultwaarde) NOT NULL DEFAULT 'a'
        /// </summary>
        public string VoorraadCodeTuinPlanten {
            get => FieldGetC("VoorraadCodeTuinPlanten");
            set => FieldPut("VoorraadCodeTuinPlanten", value);
        } // VoorraadCodeTuinPlanten()
        #endregion

        #region VoorraadCodeDecoratie Property C(Serial 'frv:INKOPER.023.067')
        /// <summary>
        /// Deze verkoper met voorraadcode DecoratieDebNr van inkoper (of een defaultwaarde) NOT NULL DEFAULT 'a'
        /// </summary>
        public string VoorraadCodeDecoratie {
            get => FieldGetC("VoorraadCodeDecoratie");
            set => FieldPut("VoorraadCodeDecoratie", value);
        } // VoorraadCodeDecoratie()
        #endregion

        #region TUINPLANTDEBNR Property C(Serial 'frv:INKOPER.016.068')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string TUINPLANTDEBNR {
            get => FieldGetC("TUINPLANTDEBNR");
            set => FieldPut("TUINPLANTDEBNR", value);
        } // TUINPLANTDEBNR()
        #endregion

        #region DECORATIEDEBNR Property C(Serial 'frv:INKOPER.016.069')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string DECORATIEDEBNR {
            get => FieldGetC("DECORATIEDEBNR");
            set => FieldPut("DECORATIEDEBNR", value);
        } // DECORATIEDEBNR()
        #endregion

        #region VerkoopIsInkoop Property L(Serial 'frv:INKOPER.015.070')
        /// <summary>
        /// Verkoop is Inkoop. Dus 1 op 1 doorgeven! NOT NULL DEFAULT .F.
        /// </summary>
        public bool VerkoopIsInkoop {
            get => FieldGetL("VerkoopIsInkoop");
            set => FieldPut("VerkoopIsInkoop", value);
        } // VerkoopIsInkoop()
        #endregion

        #region EktInkoopPrijsConfig Property C(Serial 'frv:INKOPER.021.071')
        /// <summary>
        /// xxyyzz, xx=inkoopcode, yy=inkoop volgorde prioriteit (indien leeg dan volgorde niet bekend), zz=teller voor mee priritiet. (fallback value) NOT NULL DEFAULT 'a'
        /// </summary>
        public string EktInkoopPrijsConfig {
            // A six-character layout, xxyyzz, in three two-character parts. For example, "010203"
            // gives xx=01, yy=02 and zz=03. Per the description, an empty yy means the order is
            // unknown.
            get => FieldGetC("EktInkoopPrijsConfig");
            set => FieldPut("EktInkoopPrijsConfig", value);
        } // EktInkoopPrijsConfig()
        #endregion

        #region HandlingFustcode Property C(Serial 'frv:INKOPER.022.072')
        /// <summary>
        /// Welke fustcode gebruik je voor FloriManager, FloriBuyer. Wanneer hier een fustcode staat overschrijft deze de mogelijk aangeleverde fustcode. NOT NULL DEFAULT 'a'
        /// </summary>
        public string HandlingFustcode {
            // Per the description, a non-empty value here overrides any container code supplied
            // with incoming data.
            get => FieldGetC("HandlingFustcode");
            set => FieldPut("HandlingFustcode", value);
        } // HandlingFustcode()
        #endregion

        #region HandlingOpslagStaffelKey Property I(Serial 'frv:INKOPER.031.073')
        /// <summary>
        /// Welke opslagStaffel wordt gebruikt voor de FloriCast verwerking. En gebruikt voor als er geen staffelKey bekend is bij de inkoper (bijvoorbeeld Portaal/FloriBuyer). NOT NULL DEFAULT 0
        /// </summary>
        public int HandlingOpslagStaffelKey {
            // Per the description, this tier key is also the fallback when the buyer has no tier
            // key of its own.
            get => FieldGetI("HandlingOpslagStaffelKey");
            set => FieldPut("HandlingOpslagStaffelKey", value);
        } // HandlingOpslagStaffelKey()
        #endregion

        #region InkopersNr Property C(Serial 'frv:INKOPER.011.074')
        /// <summary>
        /// lijst met [,] tussen. NOT NULL DEFAULT 'a'
        /// </summary>
        public string InkopersNr {
            // Holds a list of numbers as one string, separated by commas. Split it before
            // comparing, because the accessor returns the whole text.
            get => FieldGetC("InkopersNr");
            set => FieldPut("InkopersNr", value);
        } // InkopersNr()
        #endregion

        #region InhoudOpslagOokVoorVerkoopPrijs Property L(Serial 'frv:INKOPER.035.075')
        /// <summary>
        /// Naast de voorraadaanpassing en de prijsopslag bij volume ook de verkoopprijs opplussen, of bovenop de wijze FE opslag uit Fregro (IsOkop=0, IsFE>0). NOT NULL DEFAULT .F.
        /// </summary>
        public bool InhoudOpslagOokVoorVerkoopPrijs {
            get => FieldGetL("InhoudOpslagOokVoorVerkoopPrijs");
            set => FieldPut("InhoudOpslagOokVoorVerkoopPrijs", value);
        } // InhoudOpslagOokVoorVerkoopPrijs()
        #endregion

        #region EktBinnenmelden Property L(Serial 'frv:INKOPER.017.076')
        /// <summary>
        /// Bij aanmelden partijenkaart of ekt, met status NietAfgevinkt, bij halen vinkbestand ook inkopen op aangeven eigen voorraad NOT NULL DEFAULT .F.
        /// </summary>
        public bool EktBinnenmelden {
            get => FieldGetL("EktBinnenmelden");
            set => FieldPut("EktBinnenmelden", value);
        } // EktBinnenmelden()
        #endregion

        #region PartijDatTijdSchemaKey Property C(Serial 'frv:INKOPER.027.078')
        /// <summary>
        /// Wat is de basis naam, waarop jaartal_schema_key_week_nieuwekeyidentificaties worden gebaseerd. Het idee is om een kleine aanpassing te kunnen doen, om PartijNr's (en andere ID's) per jaar en week te resetten. En het kan helpen bij koppelingen met andere systemen waar het aantal mogelijke nummers beperkt is. NOT NULL DEFAULT 'a'
        /// </summary>
        public string PartijDatTijdSchemaKey {
            // Used as the base name for per-year and per-week identifier schemes. Changing it
            // changes which numbering series new identifiers fall into.
            get => FieldGetC("PartijDatTijdSchemaKey");
            set => FieldPut("PartijDatTijdSchemaKey", value);
        } // PartijDatTijdSchemaKey()
        #endregion

        #region EktPreInkoopPrijsConfig Property C(Serial 'frv:INKOPER.026.079')
        /// <summary>
        /// xxyyzz, xx=inkoopcode, yy=inkoop volgorde prioriteit (indien leeg dan volgorde niet bekend), zz=teller voor mee priritiet. (fallback value) NOT NULL DEFAULT 'a'
        /// </summary>
        public string EktPreInkoopPrijsConfig {
            // Uses the same six-character xxyyzz layout as EktInkoopPrijsConfig.
            get => FieldGetC("EktPreInkoopPrijsConfig");
            set => FieldPut("EktPreInkoopPrijsConfig", value);
        } // EktPreInkoopPrijsConfig()
        #endregion

        #region EktVerkoopPrijsConfig Property C(Serial 'frv:INKOPER.024.080')
        /// <summary>
        /// xxyyz, xx=verkoopcode, InkoperInResult=1, yy=tellervolgorde, z=0 of 1 pijlprijsverplust EktVerkoopPrijsDoorgeven NOT NULL DEFAULT 'a'
        /// </summary>
        public string EktVerkoopPrijsConfig {
            // A five-character layout, xxyyz: two characters, two characters, then one flag
            // character that is 0 or 1. For example, "01021" gives xx=01, yy=02 and z=1.
            get => FieldGetC("EktVerkoopPrijsConfig");
            set => FieldPut("EktVerkoopPrijsConfig", value);
        } // EktVerkoopPrijsConfig()
        #endregion

        #region VolumeSteelOpslagBedrag Property F(Serial 'frv:INKOPER.027.081')
        /// <summary>
        /// Opslag per steel volume korting bij aanbieden verkoopadviesprijs in centen. NOT NULL DEFAULT 0
        /// </summary>
        public double VolumeSteelOpslagBedrag {
            get => FieldGetF("VolumeSteelOpslagBedrag");
            set => FieldPut("VolumeSteelOpslagBedrag", value);
        } // VolumeSteelOpslagBedrag()
        #endregion

        #region GebruikVolumeOpslagFallback Property L(Serial 'frv:INKOPER.028.082')
        /// <summary>
        /// Het kan zijn dat de opslag meegegeven is, de ekt van gebruik maakt, en dat verstuurd wil hebben. NOT NULL DEFAULT .F.
        /// </summary>
        public bool GebruikVolumeOpslagFallback {
            get => FieldGetL("GebruikVolumeOpslagFallback");
            set => FieldPut("GebruikVolumeOpslagFallback", value);
        } // GebruikVolumeOpslagFallback()
        #endregion

        #region Set Order methods
        /// <summary>
        /// These wrappers only pass the index tag name along. Each string must match a tag that
        /// exists on the table, since several tags, such as PLAATVEIL, have no property of the same
        /// name.
        /// </summary>
        public bool SetOrderFast_INKOPERNR() => SetOrderFast("INKOPERNR");
        public bool SetOrderFast_KOPERNR() => SetOrderFast("KOPERNR");
        public bool SetOrderFast_PLAATVEIL() => SetOrderFast("PLAATVEIL");
        public bool SetOrderFast_PLTVEILZET() => SetOrderFast("PLTVEILZET");
        public bool SetOrderFast_UitsluitenFloriCast() => SetOrderFast("UitsluitenFloriCast");
        public bool SetOrderFast_PLTZET() => SetOrderFast("PLTZET");
        #endregion

        #region Seek methods
        /// <summary>
        /// Switches the active index to INKOPERNR and leaves it there, so later navigation follows
        /// this order. The name and value pairs must stay in the tag's key order: inkopernr, subnr,
        /// zetelnr, kloknr.
        /// </summary>
        public bool Seek_INKOPERNR(SeekString inkopernr, SeekString? subnr = null, SeekString? zetelnr = null, SeekString? kloknr = null) {
            // The return value of SetOrderFast is not checked here. The seek runs whether or not
            // the order switch succeeded.
            SetOrderFast("INKOPERNR");
            return SeekIgnoreNullValues(new object[] {
            "inkopernr", inkopernr,
            "subnr", subnr,
            "zetelnr", zetelnr,
            "kloknr", kloknr});
            }
        /// <summary>
        /// Note that this seek leads with veilcod, not kopernr, because the pairs follow the
        /// KOPERNR tag's key order. Swapping the arguments would search on the wrong field.
        /// </summary>
        public bool Seek_KOPERNR(SeekString veilcod, int? kopernr = null) {
            SetOrderFast("KOPERNR");
            return SeekIgnoreNullValues(new object[] {
            "veilcod", veilcod,
            "kopernr", kopernr});
            }
        /// <summary>
        /// The PLAATVEIL tag is keyed on inkopernr, then veilcod. Leave veilcod null to pass only
        /// the leading key.
        /// </summary>
        public bool Seek_PLAATVEIL(SeekString inkopernr, SeekString? veilcod = null) {
            SetOrderFast("PLAATVEIL");
            return SeekIgnoreNullValues(new object[] {
            "inkopernr", inkopernr,
            "veilcod", veilcod});
            }
        /// <summary>
        /// The key order is inkopernr, veilcod, zetelnr. A later key can only narrow the seek when
        /// the keys before it are given.
        /// </summary>
        public bool Seek_PLTVEILZET(SeekString inkopernr, SeekString? veilcod = null, SeekString? zetelnr = null) {
            SetOrderFast("PLTVEILZET");
            return SeekIgnoreNullValues(new object[] {
            "inkopernr", inkopernr,
            "veilcod", veilcod,
            "zetelnr", zetelnr});
            }
        /// <summary>
        /// A logical key has only two values, so this finds the first record for either true or
        /// false.
        /// </summary>
        public bool Seek_UitsluitenFloriCast(bool uitsluitenfloricast) {
            SetOrderFast("UitsluitenFloriCast");
            return SeekIgnoreNullValues(new object[] {
            "uitsluitenfloricast", uitsluitenfloricast});
            }
        /// <summary>
        /// The key order for PLTZET is inkopernr, then zetelnr.
        /// </summary>
        public bool Seek_PLTZET(SeekString inkopernr, SeekString? zetelnr = null) {
            SetOrderFast("PLTZET");
            return SeekIgnoreNullValues(new object[] {
            "inkopernr", inkopernr,
            "zetelnr", zetelnr});
            }

        #endregion

    } // INKOPER
    #endregion

} // Pelvirel.Data.Tables
