using Pelvirel.Data.Meta;

namespace ZenviLio {
    /// <summary>VERKOPER (VERKOPER.DBF) - Accountmanager records</summary>
    public class VERKOPER : Table {
        /// <summary>8: Verkoper</summary>
        public FieldString VERKOOPNR;
        /// <summary>10: Naam</summary>
        public FieldString VERKOOPTXT;
        /// <summary>3: Geblokkeerd</summary>
        public FieldBoolean BLOCKED;
        /// <summary>200: E-mail</summary>
        public FieldString EMAIL;
        /// <summary>3: Alleen vertegenwoordiger's shops zien</summary>
        public FieldBoolean TVPRSHOGER;
        /// <summary>10: Primaire debiteurgroep (klant)</summary>
        public FieldInteger DEBGRPCOD;
        /// <summary>3: Mail naar debiteur bij factuur</summary>
        public FieldBoolean MAILFACT;
        /// <summary>3: Mail naar debiteur bij aanbieding</summary>
        public FieldBoolean MAILAANB;
        /// <summary>3: Mail naar debiteur bij aanmaning</summary>
        public FieldBoolean MAILOPM;
        /// <summary>3: Mail naar debiteur bij webinfo</summary>
        public FieldBoolean MAILWEB;
        /// <summary>3: Webinfo-mails door afzender versturen (flag)</summary>
        public FieldBoolean WEBAFZ;
        /// <summary>3: Mail naar debiteur bij pakbon</summary>
        public FieldBoolean MAILPAKL;
        /// <summary>3: Webinfopagina's terug mailen</summary>
        public FieldBoolean MAILWEBPG;
        /// <summary>3: Eigen aanbieding meesturen</summary>
        public FieldBoolean EIGENAANB;
        /// <summary>3: Actuele mededelingen meesturen</summary>
        public FieldBoolean ACTMAFZ;
        /// <summary>3: CC bij wachtwoordaanvraag</summary>
        public FieldBoolean CCPASSREC;
        /// <summary>3: Mail naar debiteur bij openstaande orders</summary>
        public FieldBoolean MAILOD;
        /// <summary>3: Mail naar debiteur bij ongecorrigeerde naslagbrieven</summary>
        public FieldBoolean MAILONG;
        /// <summary>20: Telefoonnummer</summary>
        public FieldString TLFNNR;
        /// <summary>20: Mobielnummer</summary>
        public FieldString MOBIELNUMMER;
        /// <summary>4: Pasnummer</summary>
        public FieldString PASNR;
        /// <summary>3: Administratieve/operationele pas</summary>
        public FieldBoolean ADMINPAS;
        /// <summary>3: Mail naar debiteur bij nieuwe correctieslip</summary>
        public FieldBoolean MAILVDCORR;
        /// <summary>3: Intern/Extern (Flexwerker)</summary>
        public FieldBoolean FLEX;
        /// <summary>-: Datum laatste pasbewerking</summary>
        public FieldDateTime PASGESCAND;
        /// <summary>6: Alternatief verkoopnummer</summary>
        public FieldString ALTVERKOP;
        /// <summary>3: Toegangsrecht: toegang tot debiteurenpagina web-info</summary>
        public FieldBoolean WEBLOGIN;
        /// <summary>8: Wachtwoord</summary>
        public FieldString PASSWORD;
        /// <summary>6: Nummer debiteur voor website pelvirel</summary>
        public FieldString WEBDEBNR;
        /// <summary>3: Toegangsrecht: cc toon open tegoeden</summary>
        public FieldBoolean CCTOONOPEN;
        /// <summary>3: Toegangsrecht: moet afzender van factuur zijn</summary>
        public FieldBoolean AFZFACTUUR;
        /// <summary>3: 0=verkoper, 1=agent</summary>
        public FieldBoolean ISAGENT;
        /// <summary>3: Toegangsrecht: mag debiteurkaart zien</summary>
        public FieldBoolean DEBKAART;
        /// <summary>3: Toegangsrecht: mag debiteurenoverzicht zien</summary>
        public FieldBoolean DEBOVERZ;
        /// <summary>3: Toegangsrecht: mag naslagbrieven en aanbiedingen zien</summary>
        public FieldBoolean AANBIED;
        /// <summary>3: Toegangsrecht: mag openstaande posten t/m 60 zien</summary>
        public FieldBoolean OPENPOST;
        /// <summary>3: Toegangsrecht: mag commissiepercentage zien</summary>
        public FieldBoolean COMMIS;
        /// <summary>3: Toegangsrecht: mag openstaande posten t/m 90 zien</summary>
        public FieldBoolean OPENDICHT;
        /// <summary>3: Toegangsrecht: Functionaliteiten</summary>
        public FieldBoolean VERKFUNC;
        /// <summary>2: Aanmaningtype</summary>
        public FieldShort CREDMLTYPE;
        /// <summary>3: Toegangsrecht: Pagina Werken bij PELVIREL</summary>
        public FieldBoolean WEBSETTING;
        /// <summary>3: Toegangsrecht: debiteur alleen goed</summary>
        public FieldBoolean WEBVERT;
        /// <summary>75: licenties</summary>
        public FieldString WEBTALEN;
        /// <summary>50: functie</summary>
        public FieldString FUNCTIE;
        /// <summary>3: Mail naar debiteur bij meer dan clearingafspraak</summary>
        public FieldBoolean MAILWEBCL;
        /// <summary>3: Dubbel verzenden pakbon</summary>
        public FieldBoolean AFZPAKFACT;
        /// <summary>3: Toegangsrecht: mag afschriften zien</summary>
        public FieldBoolean AFZFACTHIST;
        /// <summary>3: Toegangsrecht: open posten aanmaningen dubbel zenden</summary>
        public FieldBoolean AFZOPENPOST;
        /// <summary>3: P-vereenvoudigen factomg-toestemming nodig</summary>
        public FieldBoolean AFZFUSTADM;
        /// <summary>3: Toestaan crediteuren onder voorbehoud te wijzigen</summary>
        public FieldBoolean DEBEDIT;
        /// <summary>3: Toegangsrecht: inactief vink aan/uit</summary>
        public FieldBoolean INACTIEF;
        /// <summary>50: Personeelsnummer</summary>
        public FieldString PERSONEELID;
        /// <summary>20: Voornaam</summary>
        public FieldString VOORNAAM;
        /// <summary>3: Toegangsrecht: inzien of Default-dashboard aan/uit moet</summary>
        public FieldBoolean TOONDEFDASH;
        /// <summary>3: Toegangsrecht: debiteur toevoegen met default debiteurgroep</summary>
        public FieldBoolean ADDDEBITEUR;
        /// <summary>3: Toegangsrecht: Wachtwoord aanpassen</summary>
        public FieldBoolean EDITDEBPASW;
        /// <summary>3: Toegangsrecht: Adressen aanpassen</summary>
        public FieldBoolean EDITDEBADR;
        /// <summary>10: Lijnnummer via WebService koppelt met de KVK-code in het Branche-bestand</summary>
        public FieldInteger LIJNCODE;
        /// <summary>50: Ip-adres van printer</summary>
        public FieldString PRINTER;
        /// <summary>50: Printerinstellingen</summary>
        public FieldString PRINTFILE;
        /// <summary>3: mag financiële gegevens van debiteuren aanpassen</summary>
        public FieldBoolean EDITFINDEB;
        /// <summary>3: mag aflevergeg van debiteuren aanpassen</summary>
        public FieldBoolean EDITAFLEVDEB;
        /// <summary>3: mag Naam van debiteuren aanpassen</summary>
        public FieldBoolean EDITNAMEDEB;
        /// <summary>10: flrlgcnivo</summary>
        public FieldInteger FlorilogicNiveau;
        /// <summary>3: kan het verkoopoverzicht raadplegen?</summary>
        public FieldBoolean KoopOverzicht;
        /// <summary>500: welkomstbericht op het dashboard</summary>
        public FieldString WelkomstBericht;
        /// <summary>Double(@2): %Omzetcijfers</summary>
        public FieldDouble OmzetPercentage;
        /// <summary>3: mag naam contactpersoon van debiteuren aanpassen</summary>
        public FieldBoolean EDITMAINCONTACTDEB;
        /// <summary>3: mag hoofdcontact van debiteuren aanpassen</summary>
        public FieldBoolean EDITCONTACTPERSNAMEDEB;
        /// <summary>3: mag specifieke mails van debiteuren aanpassen</summary>
        public FieldBoolean EDITSPECIFICMAILSDEB;
        /// <summary>6: Braratonummer wat automatisch wordt ingevoerd bij een nieuwe debiteur die wordt ingeboekt</summary>
        public FieldString BRARATOINBOEKDEB;
        /// <summary>6: Braratonummer wat automatisch wordt ingevoerd bij een nieuwe debiteur die wordt uitgeboekt</summary>
        public FieldString BRARATOUITBOEKDEB;
        /// <summary>Double(@2): mag maximaal percentage wijzigen</summary>
        public FieldDouble MaximalePrijsVerlagingPercentage;
        /// <summary>3: mag ArtikelBeheer gebruiken</summary>
        public FieldBoolean ArtikelBeheer;
        /// <summary>3: mag exportdocbeheer gebruiken</summary>
        public FieldBoolean EXPORTDOCBEHEER;
        /// <summary>3: mag prijs aanpassen</summary>
        public FieldBoolean MagPrijzenAanpassen;
        /// <summary>3: Afzender mail wegens actie op accorderen factuur/credit (true)</summary>
        public FieldBoolean IsAfzenderVanAccorderenFactuurCreditsAkkoord;
        /// <summary>3: Afzender mail wegens actie op accorderen factuur/credit (false)</summary>
        public FieldBoolean IsAfzenderVanAccorderenFactuurCreditsAfwijzen;
        /// <summary>3: CC-ontvanger mail wegens actie op accorderen factuur/credit</summary>
        public FieldBoolean AccorderenFactuurCreditsCCNaarAccountManager;
        /// <summary>3: Afzender mail voor een copy van een versende factuur/e-mail (CC e-mail)</summary>
        public FieldBoolean IsAfzenderVanFactuurEMailsCC;
        /// <summary>3: Is inactief (gearchiveerd)</summary>
        public FieldBoolean Archived;
        /// <summary>3: mag branchecode wijzigen</summary>
        public FieldBoolean MagBrancheCodWijzigen;
        /// <summary>3: toont contactinstellingen</summary>
        public FieldBoolean ContactGegevensTonen;
        /// <summary>creating a new field with a memo field for storing a large comment or description</summary>
        public FieldMemo AutorisatieCodes;
        /// <summary>3: Kan debiteurennotities van debiteuren zien of toevoegen</summary>
        public FieldBoolean DebiteurNotities;

        /// <summary>BTREE index (VERKOPER.VERKOOPNR)</summary>
        public IndexBTree _VERKOOPNR;
        /// <summary>BTREE index (VERKOPER.PASNR)</summary>
        public IndexBTree _PASNR;
        /// <summary>BTREE index (VERKOPER.FLEX)</summary>
        public IndexBTree _FLEX;
        /// <summary>BTREE index (VERKOPER.EMAIL)</summary>
        public IndexBTree _EMAIL;
        /// <summary>BTREE index (VERKOPER.Archived)</summary>
        public IndexBTree _Archived;

        /// <summary>
        /// Table name used for storage; it matches the class name, so renaming one without the
        /// other breaks the link to the stored table.
        /// </summary>
        public VERKOPER() {
            Name = "VERKOPER";
        }

        /// <summary>
        /// Records are keyed on VERKOOPNR alone, so two account managers can never share a number;
        /// VerkoperDebiteurGroep looks them up by this value.
        /// </summary>
        public override Field[] GetPrimaryKey() {
            return new Field [] { VERKOOPNR };
        }

        public override void InitFields() {
            // Length 6 here although the summary says 8; VerkoperDebiteurGroep.VERKOOPNR and
            // VERKOPERHIST.VERKOOPNR are also 6 and must stay equal in width for lookups to match.
            VERKOOPNR = String("VERKOOPNR", 6);
            // In debug exports a filled name is replaced by 'Verkoper ' followed by the number,
            // e.g. number 12 gives 'Verkoper 12'; an empty or blank name is exported as it stands.
            VERKOOPTXT = String("VERKOOPTXT", 30).WithExportDebug(false, "iif(trim(VERKOOPTXT) <> '', 'Verkoper ' || VERKOOPNR, VERKOOPTXT)");
            BLOCKED = Boolean("BLOCKED");
            // A filled address is exported as one fixed test address, so every account manager
            // with mail shares it in a debug export; the EMAIL index then holds many equal keys
            // there.
            EMAIL = String("EMAIL", 200).WithExportDebug(false, "iif(trim(EMAIL) <> '', 'test@mail.example', EMAIL)");
            TVPRSHOGER = Boolean("TVPRSHOGER");
            DEBGRPCOD = Integer("DEBGRPCOD");
            MAILFACT = Boolean("MAILFACT");
            MAILAANB = Boolean("MAILAANB");
            MAILOPM = Boolean("MAILOPM");
            MAILWEB = Boolean("MAILWEB");
            WEBAFZ = Boolean("WEBAFZ");
            MAILPAKL = Boolean("MAILPAKL");
            MAILWEBPG = Boolean("MAILWEBPG");
            EIGENAANB = Boolean("EIGENAANB");
            ACTMAFZ = Boolean("ACTMAFZ");
            CCPASSREC = Boolean("CCPASSREC");
            MAILOD = Boolean("MAILOD");
            MAILONG = Boolean("MAILONG");
            // Phone numbers are exported as a fixed digit string when filled and left blank when
            // blank, so an empty field stays distinguishable from a filled one.
            TLFNNR = String("TLFNNR", 20).WithExportDebug(false, "iif(trim(TLFNNR) <> '', '123456789', TLFNNR)");
            MOBIELNUMMER = String("MOBIELNUMMER", 20).WithExportDebug(false, "iif(trim(MOBIELNUMMER) <> '', '123456789', MOBIELNUMMER)");
            // Four characters only, and indexed without being unique, so two records may carry the
            // same card number.
            PASNR = String("PASNR", 4);
            ADMINPAS = Boolean("ADMINPAS");
            MAILVDCORR = Boolean("MAILVDCORR");
            FLEX = Boolean("FLEX");
            PASGESCAND = DateTime("PASGESCAND");
            ALTVERKOP = String("ALTVERKOP", 6);
            WEBLOGIN = Boolean("WEBLOGIN");
            // Eight characters at most; a longer value does not fit this width.
            PASSWORD = String("PASSWORD", 8);
            WEBDEBNR = String("WEBDEBNR", 6);
            CCTOONOPEN = Boolean("CCTOONOPEN");
            AFZFACTUUR = Boolean("AFZFACTUUR");
            ISAGENT = Boolean("ISAGENT");
            DEBKAART = Boolean("DEBKAART");
            DEBOVERZ = Boolean("DEBOVERZ");
            AANBIED = Boolean("AANBIED");
            OPENPOST = Boolean("OPENPOST");
            COMMIS = Boolean("COMMIS");
            OPENDICHT = Boolean("OPENDICHT");
            VERKFUNC = Boolean("VERKFUNC");
            CREDMLTYPE = Short("CREDMLTYPE");
            WEBSETTING = Boolean("WEBSETTING");
            WEBVERT = Boolean("WEBVERT");
            WEBTALEN = String("WEBTALEN", 75);
            FUNCTIE = String("FUNCTIE", 50);
            MAILWEBCL = Boolean("MAILWEBCL");
            AFZPAKFACT = Boolean("AFZPAKFACT");
            AFZFACTHIST = Boolean("AFZFACTHIST");
            AFZOPENPOST = Boolean("AFZOPENPOST");
            AFZFUSTADM = Boolean("AFZFUSTADM");
            DEBEDIT = Boolean("DEBEDIT");
            INACTIEF = Boolean("INACTIEF");
            PERSONEELID = String("PERSONEELID", 50);
            // First name gets the same masking rule as the other contact fields: filled becomes
            // 'Voornaam', blank stays blank.
            VOORNAAM = String("VOORNAAM", 20).WithExportDebug(false, "iif(trim(VOORNAAM) <> '', 'Voornaam', VOORNAAM)");
            TOONDEFDASH = Boolean("TOONDEFDASH");
            ADDDEBITEUR = Boolean("ADDDEBITEUR");
            EDITDEBPASW = Boolean("EDITDEBPASW");
            EDITDEBADR = Boolean("EDITDEBADR");
            LIJNCODE = Integer("LIJNCODE");
            PRINTER = String("PRINTER", 50);
            PRINTFILE = String("PRINTFILE", 50);
            EDITFINDEB = Boolean("EDITFINDEB");
            EDITAFLEVDEB = Boolean("EDITAFLEVDEB");
            EDITNAMEDEB = Boolean("EDITNAMEDEB");
            FlorilogicNiveau = Integer("FlorilogicNiveau");
            KoopOverzicht = Boolean("KoopOverzicht");
            WelkomstBericht = String("WelkomstBericht", 500);
            // Stored with two decimals, so a value like 12.345 keeps only two places.
            OmzetPercentage = Double("OmzetPercentage", 2);
            EDITMAINCONTACTDEB = Boolean("EDITMAINCONTACTDEB");
            EDITCONTACTPERSNAMEDEB = Boolean("EDITCONTACTPERSNAMEDEB");
            EDITSPECIFICMAILSDEB = Boolean("EDITSPECIFICMAILSDEB");
            BRARATOINBOEKDEB = String("BRARATOINBOEKDEB", 6);
            BRARATOUITBOEKDEB = String("BRARATOUITBOEKDEB", 6);
            MaximalePrijsVerlagingPercentage = Double("MaximalePrijsVerlagingPercentage", 2);
            ArtikelBeheer = Boolean("ArtikelBeheer");
            EXPORTDOCBEHEER = Boolean("EXPORTDOCBEHEER");
            MagPrijzenAanpassen = Boolean("MagPrijzenAanpassen");
            // These two flags are created with the extra true argument, unlike the other booleans;
            // keep that argument when touching them so their behaviour stays aligned with each
            // other.
            IsAfzenderVanAccorderenFactuurCreditsAkkoord = Boolean("IsAfzenderVanAccorderenFactuurCreditsAkkoord", true);
            IsAfzenderVanAccorderenFactuurCreditsAfwijzen = Boolean("IsAfzenderVanAccorderenFactuurCreditsAfwijzen", true);
            AccorderenFactuurCreditsCCNaarAccountManager = Boolean("AccorderenFactuurCreditsCCNaarAccountManager");
            IsAfzenderVanFactuurEMailsCC = Boolean("IsAfzenderVanFactuurEMailsCC");
            Archived = Boolean("Archived");
            MagBrancheCodWijzigen = Boolean("MagBrancheCodWijzigen");
            ContactGegevensTonen = Boolean("ContactGegevensTonen");
            // Memo rather than String so the content is not limited to a fixed width.
            AutorisatieCodes = Memo("AutorisatieCodes");
            DebiteurNotities = Boolean("DebiteurNotities");
        }

        /// <summary>
        /// None of these indexes is marked unique, including the one on the primary key column, so
        /// uniqueness of VERKOOPNR rests on the primary key rather than on this index.
        /// </summary>
        public override void InitIndexes() {
            _VERKOOPNR = Index("VERKOOPNR", Direction.Ascending, false)._(VERKOOPNR, Direction.Ascending);
            _PASNR = Index("PASNR", Direction.Ascending, false)._(PASNR, Direction.Ascending);
            _FLEX = Index("FLEX", Direction.Ascending, false)._(FLEX, Direction.Ascending);
            _EMAIL = Index("EMAIL", Direction.Ascending, false)._(EMAIL, Direction.Ascending);
            _Archived = Index("Archived", Direction.Ascending, false)._(Archived, Direction.Ascending);
        }

    }
}
