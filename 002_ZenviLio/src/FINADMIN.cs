/*
 * Declares the columns, key, relation and indexes of the table named FINADMIN for a generic table
 * framework: the subclass holds typed column objects, and the base class's overridable hooks fill
 * them in. InitFields creates each column from a name and, for string columns, a maximum length.
 * GetPrimaryKey, InitRelations and InitIndexes all read the ID column, so they need InitFields to
 * have run first; before that ID is null, like every field here. The constructor only sets the
 * table name.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Passes its own type as the base class's type argument, so generic members of Table can be
    /// typed to FINADMIN.
    /// </summary>
    public class FINADMIN : Table<FINADMIN>
    {
        /// <summary>
        /// The new modifier hides any inherited IDLENGTH, so FINADMIN.IDLENGTH gives 3 while code
        /// reaching it through the base type gets the base's value. Keep this 3 in step with the
        /// length of ID in InitFields and the width passed to PADL in InitIndexes.
        /// </summary>
        public new const int IDLENGTH = 3;

        /// <summary>
        /// Stays null until InitRelations assigns it. It then joins this row's ID to the FINADMET
        /// rows whose FINADMINID holds the same value.
        /// </summary>
        public Relation FinAdminMethoden;
        public FieldString INCASID;
        public FieldString CREDID;
        /// <summary>
        /// The only primary-key column (see GetPrimaryKey), and the value that the relation and
        /// both indexes are built on. InitFields declares it three characters long.
        /// </summary>
        public FieldString ID;
        public FieldString OMS;
        /// <summary>
        /// Marks EXPORTFILE obsolete and points to the memo column EXPORTFILM, so any use of it
        /// gives a compiler warning. InitFields still declares the column, with length 50.
        /// </summary>
        [System.Obsolete("Vervangen door EXPORTFILM")]
        public FieldString EXPORTFILE;
        public FieldString BEDRNR;
        public FieldString BTWNR;
        /// <summary>
        /// One of two 64-bit columns here, created without a length argument.
        /// </summary>
        public FieldLong FACTNR;
        public FieldString BANKREKNR;
        public FieldString SOFTWARE;
        public FieldString USERID;
        public FieldString PASSWORD;
        public FieldString VBOEK;
        public FieldString FTPONTIMER;
        public FieldString FTPLOGIN;
        public FieldString FTPPASS;
        public FieldBoolean CREDBOEKEN;
        public FieldString PRULDEBNR;
        public FieldString SEPACREDNM;
        public FieldString SEPAIBAN;
        public FieldString SEPABIC;
        public FieldInteger INCASTYPE;
        public FieldString DEBEXPPATH;
        public FieldString BETEXPPATH;
        public FieldBoolean TWIN2;
        public FieldBoolean SPECIAL;
        public FieldString UNITCOD;
        public FieldString BETSOFTW;
        /// <summary>
        /// Marks BETFILE obsolete and points to the memo column BETFILEMEM. InitFields still
        /// declares it, with length 50.
        /// </summary>
        [System.Obsolete("Vervangen door BETFILEMEM")]
        public FieldString BETFILE;
        public FieldString GLNSENDER;
        public FieldString EANSENDER;
        public FieldString ApiKey;
        public FieldString LEGALENTITYID;
        public FieldString DEBCONT;
        public FieldString DEBADRES;
        public FieldString DEBPC;
        public FieldString DEBPLAATS;
        public FieldString DEBLANDCOD;
        public FieldString DEBTFNR;
        public FieldString DEBMOBIEL;
        public FieldString DEBFAXNR;
        public FieldString EMAIL;
        public FieldString KVK;
        public FieldString WHLOCATIE;
        public FieldString LOCATIE;
        public FieldString CESLEUTEL;
        public FieldString WHSTRAAT;
        public FieldString WHPOSTC;
        public FieldString WHPLAATS;
        public FieldString WHLANDCOD;
        public FieldString KVKVEST;
        public FieldBoolean NEGEERFUST;
        public FieldString KOSTPLTS;
        public FieldShort BOEKHOUD;
        public FieldShort BETBOEKH;
        public FieldInteger SEPATYPE;
        public FieldString FTPFACTUUR;
        public FieldString FTPFCTUSER;
        public FieldString FTPFCTPASS;
        /// <summary>
        /// Memo columns like this one get no length argument in InitFields, unlike the string
        /// columns around them.
        /// </summary>
        public FieldMemo FTPFCTDIR;
        public FieldInteger SEPAVERSIE;
        public FieldMemo PDFDEST;
        public FieldBoolean FUSTNOTDB;
        public FieldBoolean LEVTOTAAL;
        public FieldString ORG;
        public FieldString OFFICE;
        public FieldString BETBOEK;
        public FieldBoolean BETTEMP;
        public FieldBoolean PERFDATA;
        public FieldBoolean FACTTEMP;
        public FieldString OVVEILCOD;
        public FieldString KNEASYPROG;
        public FieldBoolean TFSAVEXML;
        public FieldInteger TFCLEANXML;
        public FieldString BEDRCODE;
        public FieldString BESTNAAM;
        public FieldString GBEASYPROG;
        public FieldString WWEASYPROG;
        public FieldString FYTOREGNR;
        public FieldMemo EXPORTFILM;
        public FieldMemo BETFILEMEM;
        public FieldInteger AFASNR;
        public FieldMemo AFASTOKEN;
        public FieldString ExternLeveranciersnummer;
        public FieldBoolean DoorboekenKopieFactuurEmailen;
        public FieldBoolean NOOPENPOST;
        public FieldBoolean ExactValutaKoersWegschrijven;
        public FieldBoolean KostenDragerViaAfdeling;
        public FieldBoolean PrijsconfiguratieStapCreditOpslagToepassen;
        public FieldInteger AFASOnlineAdministratieId;
        public FieldString MultiversAdministratie;
        public FieldString EorieNummer;
        public FieldBoolean ClientExportBedrijfsnaamAlsExporteur;
        public FieldMemo ExterneURL;
        public FieldInteger OpmerkingResourceTextID;
        /// <summary>
        /// A packed ARGB colour in a signed int turns negative whenever alpha is 128 or more. For
        /// example, opaque black 0xFF000000 is stored as -16777216.
        /// </summary>
        public FieldInteger ThemeColorARGB;
        public FieldMemo LogoImageFileLocatie;
        public FieldString HoofdrekeningDebiteuren;
        public FieldString TalisDebiteurCode;
        public FieldString TalisOpdrachtGeverCode;
        public FieldString TalisOpdrachtGeverNaam;
        public FieldInteger SMTPEmailSettingsID;
        public FieldString TalisReferentie;
        public FieldInteger IncassoAfhandeling;
        public FieldInteger DoorboekenIncassoType;
        public FieldString FinvoiceDirectory;
        public FieldString NulFactuurFallbackGBRek;
        public FieldShort RegistrierKasseVersion;
        public FieldString FiskalyApiKey;
        public FieldString FiskalyApiSecret;
        public FieldString FiskalyAdminPin;
        public FieldString FiskalyAdminPuk;
        /// <summary>
        /// One of the Guid-typed columns, created with Guid(name) in InitFields.
        /// </summary>
        public FieldGuid FiskalyTSS;
        public FieldInteger AfasOnlineOmgevingsType;
        public FieldString Sage300Path;
        public FieldString Sage300Company;
        public FieldString AS400Path;
        public FieldBoolean AFASVermijdNegatieveBedragen;
        public FieldMemo BusinessCentralAuthToken;
        public FieldDateTime BusinessCentralAuthExpiration;
        public FieldGuid BusinessCentralClientId;
        public FieldString BusinessCentralClientSecret;
        public FieldShort BusinessCentralEnvironment;
        public FieldGuid BusinessCentralFinAdminId;
        public FieldGuid BusinessCentralTenantId;
        public FieldString BusinessCentralLocationCode;
        public FieldBoolean BusinessCentralImportOpenItems;
        public FieldShort BusinessCentralImportOpenItemsType;
        public FieldShort BoekingsPeriode;
        public FieldString ExactGlobeClickkerApiKey;
        public FieldString ExactGlobeClickkerCurrency;
        public FieldShort ExactGlobeClickkerEnvironment;
        public FieldString ExactGlobeClickkerAdministration;
        public FieldString ExactGlobeClickkerJournalId;
        public FieldString ExactGlobeClickkerPaymentJournalId;
        public FieldString PaymentMethod;
        public FieldLong GlobalGapChainOfCustodyNumber;
        public FieldString AnalyticalRowIdentification;
        public FieldString ExactDagBoekNr;
        public FieldString ExactOnlineDivision;
        public FieldString ExactOnlineApiBankEntryBetCode;
        public FieldString ExactOnlineApiBaseUrl;
        public FieldString ExactOnlineApiClientId;
        public FieldString ExactOnlineApiClientSecret;
        public FieldString ExactOnlineApiRedirectUri;
        public FieldString ExactOnlineApiAccessToken;
        public FieldString ExactOnlineApiRefreshToken;
        public FieldBoolean ExactOnlineApiUseSalesInvoices;
        public FieldBoolean ExactOnlineApiAutoCreateMissingData;
        public FieldInteger PeppolProvider;
        public FieldString SoluzioApiKey;
        public FieldString SoluzioBaseUrl;
        public FieldInteger SoluzioPartyId;
        public FieldBoolean EmailInvoiceCopyOnPayment;
        public FieldString InvoiceCopyOnPaymentEmailAddress;
        public FieldString FiskalyAustriaFonParticipantId;
        public FieldString FiskalyAustriaFonUserId;
        public FieldString FiskalyAustriaFonUserPin;
        public FieldGuid FiskalyAustriaSignatureCreationUnitId;
        public FieldString UBLCompanyName;
        public FieldBoolean PeppolIncludePdf;
        public FieldString Siret;
        public FieldInteger UBLLegalEntityIdType;
#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Filled by InitIndexes and keyed on a TRIM-then-PADL form of ID, not on the raw value.
        /// </summary>
        public IndexBTree _ID;
        /// <summary>
        /// Filled by InitIndexes and keyed on the raw ID value as stored.
        /// </summary>
        public IndexBTree _IDREAL;
#pragma warning restore IDE1006 // Naming Styles

        /// <summary>
        /// Sets only the table name. Fields, relations and indexes are left to the Init hooks.
        /// </summary>
        public FINADMIN()
        {
            // The name is written out as a literal, so renaming the class does not rename the
            // table.
            Name = "FINADMIN";
        }

        /// <summary>
        /// ID is the whole primary key; no other column takes part.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            // Builds a new one-element array on each call, so a caller that changes the returned
            // array doesn't affect later calls. If this runs before InitFields, the element is
            // null.
            return new Field[] { ID };
        }

        /// <summary>
        /// Reads ID, so it must run after InitFields has assigned it.
        /// </summary>
        public override void InitRelations()
        {
            // Declares a one-to-many link under the name "FinAdminMethoden": each FINADMIN row
            // matches every FINADMET row whose FINADMINID equals its ID. The target key is picked
            // with a lambda, so renaming FINADMINID on FINADMET breaks the build rather than
            // failing at run time.
            FinAdminMethoden = RelationToMany<FINADMET>("FinAdminMethoden").WithSourceKeys(ID).WithTargetKeys(f => f.FINADMINID);
        }

        /// <summary>
        /// Assigns the column objects declared above. Each call gives the name as a string literal
        /// that is separate from the C# field name, so renaming one leaves the other unchanged.
        /// </summary>
        public override void InitFields()
        {
            // String columns take a maximum length as their second argument; here the length is
            // 30.
            INCASID = String("INCASID", 30);
            CREDID = String("CREDID", 30);
            // Length 3 matches IDLENGTH and the PADL width in InitIndexes. Changing one without
            // the others leaves them out of step.
            ID = String("ID", 3);
            OMS = String("OMS", 30);
            // Still declared even though the field is marked obsolete, with length 50.
            EXPORTFILE = String("EXPORTFILE", 50);
            BEDRNR = String("BEDRNR", 5);
            BTWNR = String("BTWNR", 20);
            // Long, Boolean, Integer, Short, Memo, Guid and DateTime columns take only a name, no
            // length.
            FACTNR = Long("FACTNR");
            // 34 is the maximum length of an IBAN, the same length used for SEPAIBAN.
            BANKREKNR = String("BANKREKNR", 34);
            SOFTWARE = String("SOFTWARE", 1);
            USERID = String("USERID", 50);
            PASSWORD = String("PASSWORD", 500);
            VBOEK = String("VBOEK", 6);
            FTPONTIMER = String("FTPONTIMER", 100);
            FTPLOGIN = String("FTPLOGIN", 50);
            FTPPASS = String("FTPPASS", 50);
            CREDBOEKEN = Boolean("CREDBOEKEN");
            PRULDEBNR = String("PRULDEBNR", 6);
            SEPACREDNM = String("SEPACREDNM", 70);
            SEPAIBAN = String("SEPAIBAN", 34);
            // 11 is the maximum length of a BIC.
            SEPABIC = String("SEPABIC", 11);
            INCASTYPE = Integer("INCASTYPE");
            DEBEXPPATH = String("DEBEXPPATH", 200);
            BETEXPPATH = String("BETEXPPATH", 200);
            TWIN2 = Boolean("TWIN2");
            SPECIAL = Boolean("SPECIAL");
            UNITCOD = String("UNITCOD", 6);
            BETSOFTW = String("BETSOFTW", 1);
            // The obsolete BETFILE column is still declared with length 50, next to its memo
            // successor BETFILEMEM.
            BETFILE = String("BETFILE", 50);
            GLNSENDER = String("GLNSENDER", 20);
            EANSENDER = String("EANSENDER", 20);
            ApiKey = String("ApiKey", 500);
            LEGALENTITYID = String("LEGALENTITYID", 20);
            DEBCONT = String("DEBCONT", 30);
            DEBADRES = String("DEBADRES", 50);
            DEBPC = String("DEBPC", 8);
            DEBPLAATS = String("DEBPLAATS", 50);
            DEBLANDCOD = String("DEBLANDCOD", 6);
            DEBTFNR = String("DEBTFNR", 20);
            DEBMOBIEL = String("DEBMOBIEL", 20);
            DEBFAXNR = String("DEBFAXNR", 80);
            EMAIL = String("EMAIL", 80);
            KVK = String("KVK", 10);
            WHLOCATIE = String("WHLOCATIE", 10);
            LOCATIE = String("LOCATIE", 20);
            CESLEUTEL = String("CESLEUTEL", 64);
            WHSTRAAT = String("WHSTRAAT", 50);
            WHPOSTC = String("WHPOSTC", 8);
            WHPLAATS = String("WHPLAATS", 50);
            WHLANDCOD = String("WHLANDCOD", 6);
            KVKVEST = String("KVKVEST", 12);
            NEGEERFUST = Boolean("NEGEERFUST");
            KOSTPLTS = String("KOSTPLTS", 8);
            BOEKHOUD = Short("BOEKHOUD");
            BETBOEKH = Short("BETBOEKH");
            SEPATYPE = Integer("SEPATYPE");
            FTPFACTUUR = String("FTPFACTUUR", 100);
            FTPFCTUSER = String("FTPFCTUSER", 50);
            FTPFCTPASS = String("FTPFCTPASS", 50);
            // Memo column, so no length is given here, unlike the FTP string columns next to it.
            FTPFCTDIR = Memo("FTPFCTDIR");
            SEPAVERSIE = Integer("SEPAVERSIE");
            PDFDEST = Memo("PDFDEST");
            FUSTNOTDB = Boolean("FUSTNOTDB");
            LEVTOTAAL = Boolean("LEVTOTAAL");
            ORG = String("ORG", 30);
            OFFICE = String("OFFICE", 30);
            BETBOEK = String("BETBOEK", 10);
            BETTEMP = Boolean("BETTEMP");
            PERFDATA = Boolean("PERFDATA");
            FACTTEMP = Boolean("FACTTEMP");
            OVVEILCOD = String("OVVEILCOD", 6);
            KNEASYPROG = String("KNEASYPROG", 10);
            TFSAVEXML = Boolean("TFSAVEXML");
            TFCLEANXML = Integer("TFCLEANXML");
            BEDRCODE = String("BEDRCODE", 4);
            BESTNAAM = String("BESTNAAM", 10);
            GBEASYPROG = String("GBEASYPROG", 15);
            WWEASYPROG = String("WWEASYPROG", 15);
            FYTOREGNR = String("FYTOREGNR", 20);
            // Memo column named as the replacement in EXPORTFILE's Obsolete attribute.
            EXPORTFILM = Memo("EXPORTFILM");
            // Memo column named as the replacement in BETFILE's Obsolete attribute.
            BETFILEMEM = Memo("BETFILEMEM");
            AFASNR = Integer("AFASNR");
            AFASTOKEN = Memo("AFASTOKEN");
            ExternLeveranciersnummer = String("ExternLeveranciersnummer", 10);
            DoorboekenKopieFactuurEmailen = Boolean("DoorboekenKopieFactuurEmailen");
            NOOPENPOST = Boolean("NOOPENPOST");
            ExactValutaKoersWegschrijven = Boolean("ExactValutaKoersWegschrijven");
            KostenDragerViaAfdeling = Boolean("KostenDragerViaAfdeling");
            PrijsconfiguratieStapCreditOpslagToepassen = Boolean("PrijsconfiguratieStapCreditOpslagToepassen");
            AFASOnlineAdministratieId = Integer("AFASOnlineAdministratieId");
            MultiversAdministratie = String("MultiversAdministratie", 8);
            EorieNummer = String("EorieNummer", 17);
            ClientExportBedrijfsnaamAlsExporteur = Boolean("ClientExportBedrijfsnaamAlsExporteur");
            ExterneURL = Memo("ExterneURL");
            OpmerkingResourceTextID = Integer("OpmerkingResourceTextID");
            // Declared as Integer, which is just wide enough for 32 bits of colour data.
            ThemeColorARGB = Integer("ThemeColorARGB");
            LogoImageFileLocatie = Memo("LogoImageFileLocatie");
            HoofdrekeningDebiteuren = String("HoofdrekeningDebiteuren", 30);
            TalisDebiteurCode = String("TalisDebiteurCode", 6);
            TalisOpdrachtGeverCode = String("TalisOpdrachtGeverCode", 25);
            TalisOpdrachtGeverNaam = String("TalisOpdrachtGeverNaam", 25);
            SMTPEmailSettingsID = Integer("SMTPEmailSettingsID");
            TalisReferentie = String("TalisReferentie", 10);
            IncassoAfhandeling = Integer("IncassoAfhandeling");
            DoorboekenIncassoType = Integer("DoorboekenIncassoType");
            FinvoiceDirectory = String("FinvoiceDirectory", 100);
            NulFactuurFallbackGBRek = String("NulFactuurFallbackGBRek", 10);
            RegistrierKasseVersion = Short("RegistrierKasseVersion");
            FiskalyApiKey = String("FiskalyApiKey", 64);
            FiskalyApiSecret = String("FiskalyApiSecret", 64);
            FiskalyAdminPin = String("FiskalyAdminPin", 64);
            FiskalyAdminPuk = String("FiskalyAdminPuk", 64);
            // Guid column; it takes no length, like the other Guid columns below.
            FiskalyTSS = Guid("FiskalyTSS");
            AfasOnlineOmgevingsType = Integer("AfasOnlineOmgevingsType");
            Sage300Path = String("Sage300Path", 100);
            Sage300Company = String("Sage300Company", 12);
            AS400Path = String("AS400Path", 100);
            AFASVermijdNegatieveBedragen = Boolean("AFASVermijdNegatieveBedragen");
            BusinessCentralAuthToken = Memo("BusinessCentralAuthToken");
            // The only DateTime column in this table.
            BusinessCentralAuthExpiration = DateTime("BusinessCentralAuthExpiration");
            BusinessCentralClientId = Guid("BusinessCentralClientId");
            BusinessCentralClientSecret = String("BusinessCentralClientSecret", 60);
            BusinessCentralEnvironment = Short("BusinessCentralEnvironment");
            BusinessCentralFinAdminId = Guid("BusinessCentralFinAdminId");
            BusinessCentralTenantId = Guid("BusinessCentralTenantId");
            BusinessCentralLocationCode = String("BusinessCentralLocationCode", 6);
            BusinessCentralImportOpenItems = Boolean("BusinessCentralImportOpenItems");
            BusinessCentralImportOpenItemsType = Short("BusinessCentralImportOpenItemsType");
            BoekingsPeriode = Short("BoekingsPeriode");
            ExactGlobeClickkerApiKey = String("ExactGlobeClickkerApiKey", 100);
            ExactGlobeClickkerCurrency = String("ExactGlobeClickkerCurrency", 10);
            ExactGlobeClickkerEnvironment = Short("ExactGlobeClickkerEnvironment");
            ExactGlobeClickkerAdministration = String("ExactGlobeClickkerAdministration", 20);
            ExactGlobeClickkerJournalId = String("ExactGlobeClickkerJournalId", 10);
            ExactGlobeClickkerPaymentJournalId = String("ExactGlobeClickkerPaymentJournalId", 10);
            PaymentMethod = String("PaymentMethod", 10);
            GlobalGapChainOfCustodyNumber = Long("GlobalGapChainOfCustodyNumber");
            AnalyticalRowIdentification = String("AnalyticalRowIdentification", 10);
            ExactDagBoekNr = String("ExactDagBoekNr", 10);
            ExactOnlineDivision = String("ExactOnlineDivision", 10);
            ExactOnlineApiBankEntryBetCode = String("ExactOnlineApiBankEntryBetCode", 6);
            ExactOnlineApiBaseUrl = String("ExactOnlineApiBaseUrl", 100);
            ExactOnlineApiClientId = String("ExactOnlineApiClientId", 100);
            ExactOnlineApiClientSecret = String("ExactOnlineApiClientSecret", 100);
            ExactOnlineApiRedirectUri = String("ExactOnlineApiRedirectUri", 100);
            // This column and the next have length 2000, the largest string length declared here.
            ExactOnlineApiAccessToken = String("ExactOnlineApiAccessToken", 2000);
            ExactOnlineApiRefreshToken = String("ExactOnlineApiRefreshToken", 2000);
            ExactOnlineApiUseSalesInvoices = Boolean("ExactOnlineApiUseSalesInvoices");
            ExactOnlineApiAutoCreateMissingData = Boolean("ExactOnlineApiAutoCreateMissingData");
            PeppolProvider = Integer("PeppolProvider");
            SoluzioApiKey = String("SoluzioApiKey", 64);
            SoluzioBaseUrl = String("SoluzioBaseUrl", 100);
            SoluzioPartyId = Integer("SoluzioPartyId");
            FiskalyAustriaFonParticipantId = String("FiskalyAustriaFonParticipantId", 12);
            FiskalyAustriaFonUserId = String("FiskalyAustriaFonUserId", 12);
            FiskalyAustriaFonUserPin = String("FiskalyAustriaFonUserPin", 128);
            FiskalyAustriaSignatureCreationUnitId = Guid("FiskalyAustriaSignatureCreationUnitId");
            // The assignments from here on follow a different order from the field declarations.
            // This is harmless, because each line assigns its field by name.
            UBLCompanyName = String("UBLCompanyName", 30);
            EmailInvoiceCopyOnPayment = Boolean("EmailInvoiceCopyOnPayment");
            InvoiceCopyOnPaymentEmailAddress = String("InvoiceCopyOnPaymentEmailAddress", 80);
            PeppolIncludePdf = Boolean("PeppolIncludePdf");
            Siret = String("Siret", 14);
            // Last assignment; any field not assigned here stays null for the other hooks.
            UBLLegalEntityIdType = Integer("UBLLegalEntityIdType");
        }

        /// <summary>
        /// Reads ID, so it must run after InitFields.
        /// </summary>
        public override void InitIndexes()
        {
            // Builds the key by passing ID through TRIM and then PADL with width 3. ID values that
            // come out the same after these two steps share one key in this index, even if the
            // stored strings differ.
            _ID = Index("ID")._(r => PADL(TRIM(ID[r]), 3));
            // Keys on ID exactly as stored, so lookups here see the raw value that _ID normalises.
            _IDREAL = Index("IDREAL")._(ID);
        }
    }
}
