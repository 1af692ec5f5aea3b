/*
 * Gives code a typed view of the columns of the FINADMIN table, layered over a DbTable that it
 * wraps. Callers read and write named properties instead of passing column names and converting
 * values themselves. Each property pairs one literal column name with two calls: a FieldGet
 * accessor chosen by the CLR type the property returns, and a FieldPut overload for writes, with
 * long values cast to double and short values cast to int on the way in. The wrapped table is
 * supplied either at construction or later through SetDecorated, and every property, order and
 * seek call below goes through that base-class link. The seek methods switch the index order first
 * and then search, and nothing here restores the earlier order afterwards.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed subtable for table FINADMIN.
    /// </summary>
    public class FINADMIN : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        /// <summary>
        /// Builds the wrapper with no table behind it by handing null to the base class. Every
        /// property, order switch and seek below reaches the data only through that base class, so
        /// pair an instance made this way with SetDecorated before relying on any of them. This
        /// constructor exists alongside SetDecorated for code that must create the object before
        /// the table it will wrap is available.
        /// </summary>
        public FINADMIN() : base(null)
        {
        }
        /// <summary>
        /// Wraps the given DbTable at once by passing it to the base class. This is for callers
        /// that already hold the table and so need no separate SetDecorated call. After this, the
        /// field properties read and write through that table, and the SetOrderFast and Seek
        /// methods act on it.
        /// </summary>
        public FINADMIN(DbTable decorated) : base(decorated)
        {
        }

        #endregion

        #region Set_Decorated_Table

        /// <summary>
        /// Passes a table to the base class's Set, which is the route for attaching a table to an
        /// instance built with the parameterless constructor. Every later property, order or seek
        /// call then goes through whatever the base class holds after this call. What Set does with
        /// null or with a second call is decided in the base class, not here.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion

        #region Field Properties

        /// <summary>
        /// Every property from here to the end of the region follows one pattern. The getter calls
        /// the FieldGet variant matching its CLR type with a literal column name, and the setter
        /// passes value to FieldPut under the same name. Because the name is a plain string, a
        /// misspelling still compiles and only shows when the accessor runs. When adding or
        /// renaming a column, keep the getter and setter strings identical to each other and to the
        /// table's column name.
        /// </summary>
        public string INCASID
        {
            get { return FieldGetC("INCASID"); }
            set { FieldPut("INCASID", value); }
        }
        public string CREDID
        {
            get { return FieldGetC("CREDID"); }
            set { FieldPut("CREDID", value); }
        }
        /// <summary>
        /// ID is also the name of the index chosen by SetOrderFast_ID and Seek_ID. This property
        /// only reads or writes the ID column of the record the wrapped table is currently on.
        /// Those methods instead change the table's order and search it.
        /// </summary>
        public string ID
        {
            get { return FieldGetC("ID"); }
            set { FieldPut("ID", value); }
        }
        public string OMS
        {
            get { return FieldGetC("OMS"); }
            set { FieldPut("OMS", value); }
        }
        public string EXPORTFILE
        {
            get { return FieldGetC("EXPORTFILE"); }
            set { FieldPut("EXPORTFILE", value); }
        }
        public string BEDRNR
        {
            get { return FieldGetC("BEDRNR"); }
            set { FieldPut("BEDRNR", value); }
        }
        public string BTWNR
        {
            get { return FieldGetC("BTWNR"); }
            set { FieldPut("BTWNR", value); }
        }
        public long FACTNR
        {
            // FieldGetLI hands back the column as a long, so no conversion happens on the read
            // side.
            get { return FieldGetLI("FACTNR"); }
            // The setter converts the long to double, which makes the call bind to FieldPut's
            // double overload. A double holds every integer exactly only up to 2^53, which is
            // 9,007,199,254,740,992. For example, 9,007,199,254,740,993 becomes
            // 9,007,199,254,740,992 in this conversion, and that is the value passed on. Smaller
            // magnitudes such as 123456 pass through unchanged.
            set { FieldPut("FACTNR", (double)value); }
        }
        public string BANKREKNR
        {
            get { return FieldGetC("BANKREKNR"); }
            set { FieldPut("BANKREKNR", value); }
        }
        public string SOFTWARE
        {
            get { return FieldGetC("SOFTWARE"); }
            set { FieldPut("SOFTWARE", value); }
        }
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }
        public string PASSWORD
        {
            get { return FieldGetC("PASSWORD"); }
            set { FieldPut("PASSWORD", value); }
        }
        public string VBOEK
        {
            get { return FieldGetC("VBOEK"); }
            set { FieldPut("VBOEK", value); }
        }
        public string FTPONTIMER
        {
            get { return FieldGetC("FTPONTIMER"); }
            set { FieldPut("FTPONTIMER", value); }
        }
        public string FTPLOGIN
        {
            get { return FieldGetC("FTPLOGIN"); }
            set { FieldPut("FTPLOGIN", value); }
        }
        public string FTPPASS
        {
            get { return FieldGetC("FTPPASS"); }
            set { FieldPut("FTPPASS", value); }
        }
        /// <summary>
        /// Boolean columns are read with FieldGetL and written through FieldPut's bool overload,
        /// with no cast. Each bool property in this class uses that same pairing. A bool cannot be
        /// null, so the getter always yields true or false; how an empty column maps to one of
        /// those rests with FieldGetL.
        /// </summary>
        public bool CREDBOEKEN
        {
            get { return FieldGetL("CREDBOEKEN"); }
            set { FieldPut("CREDBOEKEN", value); }
        }
        public string PRULDEBNR
        {
            get { return FieldGetC("PRULDEBNR"); }
            set { FieldPut("PRULDEBNR", value); }
        }
        public string SEPACREDNM
        {
            get { return FieldGetC("SEPACREDNM"); }
            set { FieldPut("SEPACREDNM", value); }
        }
        public string SEPAIBAN
        {
            get { return FieldGetC("SEPAIBAN"); }
            set { FieldPut("SEPAIBAN", value); }
        }
        public string SEPABIC
        {
            get { return FieldGetC("SEPABIC"); }
            set { FieldPut("SEPABIC", value); }
        }
        /// <summary>
        /// Int columns pair FieldGetI with FieldPut's int overload directly. Each int property in
        /// this class does the same, unlike the short and long properties, which cast before
        /// writing. The full int range, negative values included, passes through as is.
        /// </summary>
        public int INCASTYPE
        {
            get { return FieldGetI("INCASTYPE"); }
            set { FieldPut("INCASTYPE", value); }
        }
        public string DEBEXPPATH
        {
            get { return FieldGetC("DEBEXPPATH"); }
            set { FieldPut("DEBEXPPATH", value); }
        }
        public string BETEXPPATH
        {
            get { return FieldGetC("BETEXPPATH"); }
            set { FieldPut("BETEXPPATH", value); }
        }
        public bool TWIN2
        {
            get { return FieldGetL("TWIN2"); }
            set { FieldPut("TWIN2", value); }
        }
        public bool SPECIAL
        {
            get { return FieldGetL("SPECIAL"); }
            set { FieldPut("SPECIAL", value); }
        }
        public string UNITCOD
        {
            get { return FieldGetC("UNITCOD"); }
            set { FieldPut("UNITCOD", value); }
        }
        public string BETSOFTW
        {
            get { return FieldGetC("BETSOFTW"); }
            set { FieldPut("BETSOFTW", value); }
        }
        public string BETFILE
        {
            get { return FieldGetC("BETFILE"); }
            set { FieldPut("BETFILE", value); }
        }
        public string GLNSENDER
        {
            get { return FieldGetC("GLNSENDER"); }
            set { FieldPut("GLNSENDER", value); }
        }
        public string EANSENDER
        {
            get { return FieldGetC("EANSENDER"); }
            set { FieldPut("EANSENDER", value); }
        }
        /// <summary>
        /// This column name is mixed case, unlike most names above. The string goes to FieldGetC
        /// and FieldPut exactly as written, and whether those match names regardless of case isn't
        /// decided in this class. Keep the spelling as the table defines it.
        /// </summary>
        public string ApiKey
        {
            get { return FieldGetC("ApiKey"); }
            set { FieldPut("ApiKey", value); }
        }
        public string LEGALENTITYID
        {
            get { return FieldGetC("LEGALENTITYID"); }
            set { FieldPut("LEGALENTITYID", value); }
        }
        public string DEBCONT
        {
            get { return FieldGetC("DEBCONT"); }
            set { FieldPut("DEBCONT", value); }
        }
        public string DEBADRES
        {
            get { return FieldGetC("DEBADRES"); }
            set { FieldPut("DEBADRES", value); }
        }
        public string DEBPC
        {
            get { return FieldGetC("DEBPC"); }
            set { FieldPut("DEBPC", value); }
        }
        public string DEBPLAATS
        {
            get { return FieldGetC("DEBPLAATS"); }
            set { FieldPut("DEBPLAATS", value); }
        }
        public string DEBLANDCOD
        {
            get { return FieldGetC("DEBLANDCOD"); }
            set { FieldPut("DEBLANDCOD", value); }
        }
        public string DEBTFNR
        {
            get { return FieldGetC("DEBTFNR"); }
            set { FieldPut("DEBTFNR", value); }
        }
        public string DEBMOBIEL
        {
            get { return FieldGetC("DEBMOBIEL"); }
            set { FieldPut("DEBMOBIEL", value); }
        }
        public string DEBFAXNR
        {
            get { return FieldGetC("DEBFAXNR"); }
            set { FieldPut("DEBFAXNR", value); }
        }
        public string EMAIL
        {
            get { return FieldGetC("EMAIL"); }
            set { FieldPut("EMAIL", value); }
        }
        public string KVK
        {
            get { return FieldGetC("KVK"); }
            set { FieldPut("KVK", value); }
        }
        public string WHLOCATIE
        {
            get { return FieldGetC("WHLOCATIE"); }
            set { FieldPut("WHLOCATIE", value); }
        }
        public string LOCATIE
        {
            get { return FieldGetC("LOCATIE"); }
            set { FieldPut("LOCATIE", value); }
        }
        public string CESLEUTEL
        {
            get { return FieldGetC("CESLEUTEL"); }
            set { FieldPut("CESLEUTEL", value); }
        }
        public string WHSTRAAT
        {
            get { return FieldGetC("WHSTRAAT"); }
            set { FieldPut("WHSTRAAT", value); }
        }
        public string WHPOSTC
        {
            get { return FieldGetC("WHPOSTC"); }
            set { FieldPut("WHPOSTC", value); }
        }
        public string WHPLAATS
        {
            get { return FieldGetC("WHPLAATS"); }
            set { FieldPut("WHPLAATS", value); }
        }
        public string WHLANDCOD
        {
            get { return FieldGetC("WHLANDCOD"); }
            set { FieldPut("WHLANDCOD", value); }
        }
        public string KVKVEST
        {
            get { return FieldGetC("KVKVEST"); }
            set { FieldPut("KVKVEST", value); }
        }
        public bool NEGEERFUST
        {
            get { return FieldGetL("NEGEERFUST"); }
            set { FieldPut("NEGEERFUST", value); }
        }
        public string KOSTPLTS
        {
            get { return FieldGetC("KOSTPLTS"); }
            set { FieldPut("KOSTPLTS", value); }
        }
        /// <summary>
        /// Short columns come back from FieldGetSI as a short. The setter widens value to int, so
        /// the call binds to FieldPut's int overload. That widening is exact across the whole short
        /// range, -32,768 to 32,767; for example, -5 is passed as the int -5. Each short property
        /// in this class uses this same getter and cast pair.
        /// </summary>
        public short BOEKHOUD
        {
            get { return FieldGetSI("BOEKHOUD"); }
            set { FieldPut("BOEKHOUD", (int)value); }
        }
        public short BETBOEKH
        {
            get { return FieldGetSI("BETBOEKH"); }
            set { FieldPut("BETBOEKH", (int)value); }
        }
        public int SEPATYPE
        {
            get { return FieldGetI("SEPATYPE"); }
            set { FieldPut("SEPATYPE", value); }
        }
        public string FTPFACTUUR
        {
            get { return FieldGetC("FTPFACTUUR"); }
            set { FieldPut("FTPFACTUUR", value); }
        }
        public string FTPFCTUSER
        {
            get { return FieldGetC("FTPFCTUSER"); }
            set { FieldPut("FTPFCTUSER", value); }
        }
        public string FTPFCTPASS
        {
            get { return FieldGetC("FTPFCTPASS"); }
            set { FieldPut("FTPFCTPASS", value); }
        }
        /// <summary>
        /// Unlike most string properties, this one reads through FieldGetMemo instead of FieldGetC,
        /// while its setter uses the same string FieldPut as the others. The other Memo-read
        /// properties further down split the same way. So moving a column between the two text
        /// kinds only changes its getter.
        /// </summary>
        public string FTPFCTDIR
        {
            get { return FieldGetMemo("FTPFCTDIR"); }
            set { FieldPut("FTPFCTDIR", value); }
        }
        public int SEPAVERSIE
        {
            get { return FieldGetI("SEPAVERSIE"); }
            set { FieldPut("SEPAVERSIE", value); }
        }
        public string PDFDEST
        {
            // Another Memo-read text column. Writes go through the same string FieldPut as the
            // FieldGetC columns, so only the getter tells the two kinds apart.
            get { return FieldGetMemo("PDFDEST"); }
            set { FieldPut("PDFDEST", value); }
        }
        public bool FUSTNOTDB
        {
            get { return FieldGetL("FUSTNOTDB"); }
            set { FieldPut("FUSTNOTDB", value); }
        }
        public bool LEVTOTAAL
        {
            get { return FieldGetL("LEVTOTAAL"); }
            set { FieldPut("LEVTOTAAL", value); }
        }
        public string ORG
        {
            get { return FieldGetC("ORG"); }
            set { FieldPut("ORG", value); }
        }
        public string OFFICE
        {
            get { return FieldGetC("OFFICE"); }
            set { FieldPut("OFFICE", value); }
        }
        public string BETBOEK
        {
            get { return FieldGetC("BETBOEK"); }
            set { FieldPut("BETBOEK", value); }
        }
        public bool BETTEMP
        {
            get { return FieldGetL("BETTEMP"); }
            set { FieldPut("BETTEMP", value); }
        }
        public bool PERFDATA
        {
            get { return FieldGetL("PERFDATA"); }
            set { FieldPut("PERFDATA", value); }
        }
        public bool FACTTEMP
        {
            get { return FieldGetL("FACTTEMP"); }
            set { FieldPut("FACTTEMP", value); }
        }
        public string OVVEILCOD
        {
            get { return FieldGetC("OVVEILCOD"); }
            set { FieldPut("OVVEILCOD", value); }
        }
        public string KNEASYPROG
        {
            get { return FieldGetC("KNEASYPROG"); }
            set { FieldPut("KNEASYPROG", value); }
        }
        public bool TFSAVEXML
        {
            get { return FieldGetL("TFSAVEXML"); }
            set { FieldPut("TFSAVEXML", value); }
        }
        public int TFCLEANXML
        {
            get { return FieldGetI("TFCLEANXML"); }
            set { FieldPut("TFCLEANXML", value); }
        }
        public string BEDRCODE
        {
            get { return FieldGetC("BEDRCODE"); }
            set { FieldPut("BEDRCODE", value); }
        }
        public string BESTNAAM
        {
            get { return FieldGetC("BESTNAAM"); }
            set { FieldPut("BESTNAAM", value); }
        }
        public string GBEASYPROG
        {
            get { return FieldGetC("GBEASYPROG"); }
            set { FieldPut("GBEASYPROG", value); }
        }
        public string WWEASYPROG
        {
            get { return FieldGetC("WWEASYPROG"); }
            set { FieldPut("WWEASYPROG", value); }
        }
        public string FYTOREGNR
        {
            get { return FieldGetC("FYTOREGNR"); }
            set { FieldPut("FYTOREGNR", value); }
        }
        public string EXPORTFILM
        {
            // Read with FieldGetMemo, unlike EXPORTFILE above, which is read with FieldGetC. The
            // two are separate columns, and nothing in this class keeps their contents in step.
            get { return FieldGetMemo("EXPORTFILM"); }
            set { FieldPut("EXPORTFILM", value); }
        }
        public string BETFILEMEM
        {
            // Read with FieldGetMemo, whereas BETFILE above uses FieldGetC. These are separate
            // columns, each read with its own accessor.
            get { return FieldGetMemo("BETFILEMEM"); }
            set { FieldPut("BETFILEMEM", value); }
        }
        public int AFASNR
        {
            get { return FieldGetI("AFASNR"); }
            set { FieldPut("AFASNR", value); }
        }
        public string AFASTOKEN
        {
            // Memo-read text, like the other long-text columns here. It sits beside the int column
            // AFASNR, but this class treats the two as unrelated values.
            get { return FieldGetMemo("AFASTOKEN"); }
            set { FieldPut("AFASTOKEN", value); }
        }
        public string ExternLeveranciersnummer
        {
            get { return FieldGetC("ExternLeveranciersnummer"); }
            set { FieldPut("ExternLeveranciersnummer", value); }
        }
        public bool DoorboekenKopieFactuurEmailen
        {
            get { return FieldGetL("DoorboekenKopieFactuurEmailen"); }
            set { FieldPut("DoorboekenKopieFactuurEmailen", value); }
        }
        public bool NOOPENPOST
        {
            get { return FieldGetL("NOOPENPOST"); }
            set { FieldPut("NOOPENPOST", value); }
        }
        public bool ExactValutaKoersWegschrijven
        {
            get { return FieldGetL("ExactValutaKoersWegschrijven"); }
            set { FieldPut("ExactValutaKoersWegschrijven", value); }
        }
        public bool KostenDragerViaAfdeling
        {
            get { return FieldGetL("KostenDragerViaAfdeling"); }
            set { FieldPut("KostenDragerViaAfdeling", value); }
        }
        public bool PrijsconfiguratieStapCreditOpslagToepassen
        {
            get { return FieldGetL("PrijsconfiguratieStapCreditOpslagToepassen"); }
            set { FieldPut("PrijsconfiguratieStapCreditOpslagToepassen", value); }
        }
        public int AFASOnlineAdministratieId
        {
            get { return FieldGetI("AFASOnlineAdministratieId"); }
            set { FieldPut("AFASOnlineAdministratieId", value); }
        }
        public string MultiversAdministratie
        {
            get { return FieldGetC("MultiversAdministratie"); }
            set { FieldPut("MultiversAdministratie", value); }
        }
        public string EorieNummer
        {
            get { return FieldGetC("EorieNummer"); }
            set { FieldPut("EorieNummer", value); }
        }
        public bool ClientExportBedrijfsnaamAlsExporteur
        {
            get { return FieldGetL("ClientExportBedrijfsnaamAlsExporteur"); }
            set { FieldPut("ClientExportBedrijfsnaamAlsExporteur", value); }
        }
        public string ExterneURL
        {
            // Read with FieldGetMemo rather than FieldGetC. Any length or format limit on the
            // stored text is enforced outside this class, since the setter passes value straight
            // to FieldPut.
            get { return FieldGetMemo("ExterneURL"); }
            set { FieldPut("ExterneURL", value); }
        }
        public int OpmerkingResourceTextID
        {
            get { return FieldGetI("OpmerkingResourceTextID"); }
            set { FieldPut("OpmerkingResourceTextID", value); }
        }
        public int ThemeColorARGB
        {
            get { return FieldGetI("ThemeColorARGB"); }
            set { FieldPut("ThemeColorARGB", value); }
        }
        public string LogoImageFileLocatie
        {
            // Memo-read text column. The setter stores whatever string it is given, with no check
            // here on its content.
            get { return FieldGetMemo("LogoImageFileLocatie"); }
            set { FieldPut("LogoImageFileLocatie", value); }
        }
        public string HoofdrekeningDebiteuren
        {
            get { return FieldGetC("HoofdrekeningDebiteuren"); }
            set { FieldPut("HoofdrekeningDebiteuren", value); }
        }
        public string TalisDebiteurCode
        {
            get { return FieldGetC("TalisDebiteurCode"); }
            set { FieldPut("TalisDebiteurCode", value); }
        }
        public string TalisOpdrachtGeverCode
        {
            get { return FieldGetC("TalisOpdrachtGeverCode"); }
            set { FieldPut("TalisOpdrachtGeverCode", value); }
        }
        public string TalisOpdrachtGeverNaam
        {
            get { return FieldGetC("TalisOpdrachtGeverNaam"); }
            set { FieldPut("TalisOpdrachtGeverNaam", value); }
        }
        public int SMTPEmailSettingsID
        {
            get { return FieldGetI("SMTPEmailSettingsID"); }
            set { FieldPut("SMTPEmailSettingsID", value); }
        }
        public string TalisReferentie
        {
            get { return FieldGetC("TalisReferentie"); }
            set { FieldPut("TalisReferentie", value); }
        }
        public int IncassoAfhandeling
        {
            get { return FieldGetI("IncassoAfhandeling"); }
            set { FieldPut("IncassoAfhandeling", value); }
        }
        public int DoorboekenIncassoType
        {
            get { return FieldGetI("DoorboekenIncassoType"); }
            set { FieldPut("DoorboekenIncassoType", value); }
        }
        public string FinvoiceDirectory
        {
            get { return FieldGetC("FinvoiceDirectory"); }
            set { FieldPut("FinvoiceDirectory", value); }
        }
        public string NulFactuurFallbackGBRek
        {
            get { return FieldGetC("NulFactuurFallbackGBRek"); }
            set { FieldPut("NulFactuurFallbackGBRek", value); }
        }
        public short RegistrierKasseVersion
        {
            get { return FieldGetSI("RegistrierKasseVersion"); }
            set { FieldPut("RegistrierKasseVersion", (int)value); }
        }
        public string FiskalyApiKey
        {
            get { return FieldGetC("FiskalyApiKey"); }
            set { FieldPut("FiskalyApiKey", value); }
        }
        public string FiskalyApiSecret
        {
            get { return FieldGetC("FiskalyApiSecret"); }
            set { FieldPut("FiskalyApiSecret", value); }
        }
        public string FiskalyAdminPin
        {
            get { return FieldGetC("FiskalyAdminPin"); }
            set { FieldPut("FiskalyAdminPin", value); }
        }
        public string FiskalyAdminPuk
        {
            get { return FieldGetC("FiskalyAdminPuk"); }
            set { FieldPut("FiskalyAdminPuk", value); }
        }
        /// <summary>
        /// Guid columns are read with FieldGetG and written through FieldPut's Guid overload. Guid
        /// is a value type, so the getter never yields null. How a column with nothing stored in it
        /// is represented is up to FieldGetG.
        /// </summary>
        public Guid FiskalyTSS
        {
            get { return FieldGetG("FiskalyTSS"); }
            set { FieldPut("FiskalyTSS", value); }
        }
        public int AfasOnlineOmgevingsType
        {
            get { return FieldGetI("AfasOnlineOmgevingsType"); }
            set { FieldPut("AfasOnlineOmgevingsType", value); }
        }
        public string Sage300Path
        {
            get { return FieldGetC("Sage300Path"); }
            set { FieldPut("Sage300Path", value); }
        }
        public string Sage300Company
        {
            get { return FieldGetC("Sage300Company"); }
            set { FieldPut("Sage300Company", value); }
        }
        public string AS400Path
        {
            get { return FieldGetC("AS400Path"); }
            set { FieldPut("AS400Path", value); }
        }
        public bool AFASVermijdNegatieveBedragen
        {
            get { return FieldGetL("AFASVermijdNegatieveBedragen"); }
            set { FieldPut("AFASVermijdNegatieveBedragen", value); }
        }
        public string BusinessCentralAuthToken
        {
            // Memo-read text that sits next to the DateTime column below. The two are independent
            // columns, and nothing in this class updates one when the other changes.
            get { return FieldGetMemo("BusinessCentralAuthToken"); }
            set { FieldPut("BusinessCentralAuthToken", value); }
        }
        public DateTime BusinessCentralAuthExpiration
        {
            // The only DateTime property in the class. It is read with FieldGetTS and written with
            // FieldPut's DateTime overload. DateTime is a value type, so the getter never yields
            // null, and any timezone or kind handling rests with FieldGetTS and FieldPut.
            get { return FieldGetTS("BusinessCentralAuthExpiration"); }
            set { FieldPut("BusinessCentralAuthExpiration", value); }
        }
        public Guid BusinessCentralClientId
        {
            // Another Guid column using the FieldGetG and FieldPut pair. The Guid properties in
            // this group are separate columns, with no link between them made here.
            get { return FieldGetG("BusinessCentralClientId"); }
            set { FieldPut("BusinessCentralClientId", value); }
        }
        public string BusinessCentralClientSecret
        {
            get { return FieldGetC("BusinessCentralClientSecret"); }
            set { FieldPut("BusinessCentralClientSecret", value); }
        }
        public short BusinessCentralEnvironment
        {
            get { return FieldGetSI("BusinessCentralEnvironment"); }
            set { FieldPut("BusinessCentralEnvironment", (int)value); }
        }
        public Guid BusinessCentralFinAdminId
        {
            get { return FieldGetG("BusinessCentralFinAdminId"); }
            set { FieldPut("BusinessCentralFinAdminId", value); }
        }
        public Guid BusinessCentralTenantId
        {
            get { return FieldGetG("BusinessCentralTenantId"); }
            set { FieldPut("BusinessCentralTenantId", value); }
        }
        public string BusinessCentralLocationCode
        {
            get { return FieldGetC("BusinessCentralLocationCode"); }
            set { FieldPut("BusinessCentralLocationCode", value); }
        }
        public bool BusinessCentralImportOpenItems
        {
            get { return FieldGetL("BusinessCentralImportOpenItems"); }
            set { FieldPut("BusinessCentralImportOpenItems", value); }
        }
        public short BusinessCentralImportOpenItemsType
        {
            get { return FieldGetSI("BusinessCentralImportOpenItemsType"); }
            set { FieldPut("BusinessCentralImportOpenItemsType", (int)value); }
        }
        public short BoekingsPeriode
        {
            get { return FieldGetSI("BoekingsPeriode"); }
            set { FieldPut("BoekingsPeriode", (int)value); }
        }
        public string ExactGlobeClickkerApiKey
        {
            get { return FieldGetC("ExactGlobeClickkerApiKey"); }
            set { FieldPut("ExactGlobeClickkerApiKey", value); }
        }
        public string ExactGlobeClickkerCurrency
        {
            get { return FieldGetC("ExactGlobeClickkerCurrency"); }
            set { FieldPut("ExactGlobeClickkerCurrency", value); }
        }
        public short ExactGlobeClickkerEnvironment
        {
            get { return FieldGetSI("ExactGlobeClickkerEnvironment"); }
            set { FieldPut("ExactGlobeClickkerEnvironment", (int)value); }
        }
        public string ExactGlobeClickkerAdministration
        {
            get { return FieldGetC("ExactGlobeClickkerAdministration"); }
            set { FieldPut("ExactGlobeClickkerAdministration", value); }
        }
        public string ExactGlobeClickkerJournalId
        {
            get { return FieldGetC("ExactGlobeClickkerJournalId"); }
            set { FieldPut("ExactGlobeClickkerJournalId", value); }
        }
        public string ExactGlobeClickkerPaymentJournalId
        {
            get { return FieldGetC("ExactGlobeClickkerPaymentJournalId"); }
            set { FieldPut("ExactGlobeClickkerPaymentJournalId", value); }
        }
        public string PaymentMethod
        {
            get { return FieldGetC("PaymentMethod"); }
            set { FieldPut("PaymentMethod", value); }
        }
        public long GlobalGapChainOfCustodyNumber
        {
            // Uses the same long-through-double write as FACTNR, so values round-trip exactly only
            // up to a magnitude of 2^53. FACTNR and this property are the only long properties in
            // the class.
            get { return FieldGetLI("GlobalGapChainOfCustodyNumber"); }
            set { FieldPut("GlobalGapChainOfCustodyNumber", (double)value); }
        }
        public string AnalyticalRowIdentification
        {
            get { return FieldGetC("AnalyticalRowIdentification"); }
            set { FieldPut("AnalyticalRowIdentification", value); }
        }
        public string ExactDagBoekNr
        {
            get { return FieldGetC("ExactDagBoekNr"); }
            set { FieldPut("ExactDagBoekNr", value); }
        }
        public string ExactOnlineDivision
        {
            get { return FieldGetC("ExactOnlineDivision"); }
            set { FieldPut("ExactOnlineDivision", value); }
        }
        public string ExactOnlineApiBankEntryBetCode
        {
            get { return FieldGetC("ExactOnlineApiBankEntryBetCode"); }
            set { FieldPut("ExactOnlineApiBankEntryBetCode", value); }
        }

        public string ExactOnlineApiBaseUrl
        {
            get { return FieldGetC("ExactOnlineApiBaseUrl"); }
            set { FieldPut("ExactOnlineApiBaseUrl", value); }
        }
        public string ExactOnlineApiClientId
        {
            get { return FieldGetC("ExactOnlineApiClientId"); }
            set { FieldPut("ExactOnlineApiClientId", value); }
        }
        public string ExactOnlineApiClientSecret
        {
            get { return FieldGetC("ExactOnlineApiClientSecret"); }
            set { FieldPut("ExactOnlineApiClientSecret", value); }
        }
        public string ExactOnlineApiRedirectUri
        {
            get { return FieldGetC("ExactOnlineApiRedirectUri"); }
            set { FieldPut("ExactOnlineApiRedirectUri", value); }
        }
        public string ExactOnlineApiAccessToken
        {
            get { return FieldGetC("ExactOnlineApiAccessToken"); }
            set { FieldPut("ExactOnlineApiAccessToken", value); }
        }
        public string ExactOnlineApiRefreshToken
        {
            get { return FieldGetC("ExactOnlineApiRefreshToken"); }
            set { FieldPut("ExactOnlineApiRefreshToken", value); }
        }
        public bool ExactOnlineApiUseSalesInvoices
        {
            get { return FieldGetL("ExactOnlineApiUseSalesInvoices"); }
            set { FieldPut("ExactOnlineApiUseSalesInvoices", value); }
        }
        public bool ExactOnlineApiAutoCreateMissingData
        {
            get { return FieldGetL("ExactOnlineApiAutoCreateMissingData"); }
            set { FieldPut("ExactOnlineApiAutoCreateMissingData", value); }
        }
        public int PeppolProvider
        {
            get { return FieldGetI("PeppolProvider"); }
            set { FieldPut("PeppolProvider", value); }
        }
        public string SoluzioApiKey
        {
            get { return FieldGetC("SoluzioApiKey"); }
            set { FieldPut("SoluzioApiKey", value); }
        }
        public string SoluzioBaseUrl
        {
            get { return FieldGetC("SoluzioBaseUrl"); }
            set { FieldPut("SoluzioBaseUrl", value); }
        }
        public int SoluzioPartyId
        {
            get { return FieldGetI("SoluzioPartyId"); }
            set { FieldPut("SoluzioPartyId", value); }
        }
        public string FiskalyAustriaFonParticipantId
        {
            get { return FieldGetC("FiskalyAustriaFonParticipantId"); }
            set { FieldPut("FiskalyAustriaFonParticipantId", value); }
        }
        public string FiskalyAustriaFonUserId
        {
            get { return FieldGetC("FiskalyAustriaFonUserId"); }
            set { FieldPut("FiskalyAustriaFonUserId", value); }
        }
        public string FiskalyAustriaFonUserPin
        {
            get { return FieldGetC("FiskalyAustriaFonUserPin"); }
            set { FieldPut("FiskalyAustriaFonUserPin", value); }
        }
        public Guid FiskalyAustriaSignatureCreationUnitId
        {
            get { return FieldGetG("FiskalyAustriaSignatureCreationUnitId"); }
            set { FieldPut("FiskalyAustriaSignatureCreationUnitId", value); }
        }
        public string UBLCompanyName
        {
            get { return FieldGetC("UBLCompanyName"); }
            set { FieldPut("UBLCompanyName", value); }
        }
        public bool EmailInvoiceCopyOnPayment
        {
            get { return FieldGetL("EmailInvoiceCopyOnPayment"); }
            set { FieldPut("EmailInvoiceCopyOnPayment", value); }
        }
        public string InvoiceCopyOnPaymentEmailAddress
        {
            get { return FieldGetC("InvoiceCopyOnPaymentEmailAddress"); }
            set { FieldPut("InvoiceCopyOnPaymentEmailAddress", value); }
        }
        public bool PeppolIncludePdf
        {
            get { return FieldGetL("PeppolIncludePdf"); }
            set { FieldPut("PeppolIncludePdf", value); }
        }
        public string Siret
        {
            get { return FieldGetC("Siret"); }
            set { FieldPut("Siret", value); }
        }
        public int UBLLegalEntityIdType
        {
            get { return FieldGetI("UBLLegalEntityIdType"); }
            set { FieldPut("UBLLegalEntityIdType", value); }
        }

        #endregion

        #region Set_Order_Fast

        /// <summary>
        /// Switches the wrapped table to the index named ID and returns SetOrderFast's bool result
        /// unchanged. Nothing here restores the previous order, so later navigation and seeks on
        /// the same table run in ID order until something else changes it.
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }
        /// <summary>
        /// Does the same for the index named IDREAL. No property in this class reads an IDREAL
        /// column, so this index can be chosen here, but its column has no typed accessor.
        /// </summary>
        public bool SetOrderFast_IDREAL()
        {
            return SetOrderFast("IDREAL");
        }

        #endregion

        #region Seek_By_Field

        /// <summary> 
        /// Search by indexed column "ID".
        /// </summary>
        public bool Seek_ID(SeekString id)
        {
            ((DbTable)this).SetOrderFast("ID");
            // The order call above goes through a cast to DbTable, so it binds to SetOrderFast as
            // DbTable declares it. A version hidden with new in a derived class is skipped, while
            // a virtual override would still run. That call's bool result is not used, so this
            // method returns only what SeekIgnoreNullValues reports for the key. The ID order
            // remains active after the call.
            return SeekIgnoreNullValues("id", id);
        }
        /// <summary> 
        /// Search by indexed column "IDREAL".
        /// </summary>
        public bool Seek_IDREAL(SeekString id)
        {
            ((DbTable)this).SetOrderFast("IDREAL");
            // Works like Seek_ID but switches to the IDREAL index before searching. It passes the
            // same first argument to SeekIgnoreNullValues as Seek_ID does, so the two methods
            // differ only in which order is in force when the seek runs. As in Seek_ID, the result
            // of the order switch is not used, and the IDREAL order stays set afterwards.
            return SeekIgnoreNullValues("id", id);
        }

        #endregion

    }
}
