namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>/// Verpakkingen en karren/// </summary>
    public class FUST : Table<FUST>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public FUST()
        {
            Name = "FUST";

            // AddVersion is called after Name is set, in the constructor. It is not part of
            // InitFields.
            AddVersion();
        }

        /// <inheritdoc />
        public override Field[] GetPrimaryKey()
        {
			// FUSTCOD alone is the primary key, so each packaging code appears only once.
			return new Field[] { FUSTCOD };
        }

        #region Relaties
        /// <summary>
        /// Relatie met FUSTLAND via FustLanden, samenhangend met _FUSTCOD
        /// </summary>
        public Relation FustLanden;
        /// <summary>
        /// Relatie met FustBarcode via FustBarcode, samenhangend met _FUSTCOD.
        /// </summary>
        public Relation FustBarcode;
        /// <summary>
        /// Set up in InitRelations. It points at the FUST row whose FUSTCOD equals DRAAGCOD.
        /// </summary>
        public Relation LadingDrager;
        /// <summary>
        /// Set up in InitRelations. It points at FUST through KarindelerGebrokenKolliFustCode.
        /// </summary>
        public Relation KarindelerGebrokenKolliFust;
        #endregion

        #region Velden
        /// <summary>
        /// Code
        /// </summary>
        public FieldString FUSTCOD;
        /// <summary>
        /// Omschrijving
        /// </summary>
        public FieldString FUSTTXT;
        /// <summary>
        /// Omschrijving (taalkolom D)
        /// </summary>
        public FieldString TEXT_D;
        /// <summary>
        /// Omschrijving (taalkolom E)
        /// </summary>
        public FieldString TEXT_E;
        /// <summary>
        /// Omschrijving (taalkolom F)
        /// </summary>
        public FieldString TEXT_F;
        /// <summary>
        /// Produkten op deze verpakking kunnen niet in andere verpakkingen zitten
        /// </summary>
        public FieldBoolean ONDEROP;
        /// <summary>
        /// Hoogte in mm als deze verpakkingen op elkaar worden gestapeld
        /// </summary>
        public FieldInteger STAPELHOOGTE;
        /// <summary>
        /// Breedte in mm als deze verpakkingen op elkaar worden gestapeld
        /// </summary>
        public FieldInteger STAPELBREEDTE;
        /// <summary>
        /// Lengte in mm als deze verpakkingen op elkaar worden gestapeld
        /// </summary>
        public FieldInteger STAPELLENGTE;
        /// <summary>
        /// Sorteervolgorde
        /// </summary>
        public FieldShort FUSTSRT;
        /// <summary>
        /// Alternative lookup key, up to 15 characters, backed by the FUSTKEY index.
        /// </summary>
        public FieldString FUSTKEY;
        /// <summary>
        /// Fust verkoopprijs
        /// </summary>
        public FieldDouble FUSTPRIJS;
        /// <summary>
        /// Fust verkoopprijs 2
        /// </summary>
        public FieldDouble FUSTPRIJS2;
        /// <summary>
        /// BTW verkoop (zie BTW-TAB)
        /// </summary>
        public FieldShort FUSTBTWCOD;
        /// <summary>
        /// Fust huurprijs
        /// </summary>
        public FieldDouble FUSTHPRIJS;
        /// <summary>
        /// Fust huurprijs 2
        /// </summary>
        public FieldDouble FUSTHPRS2;
        /// <summary>
        /// BTW huur (zie BTW-TAB)
        /// </summary>
        public FieldShort FUSTBTWHCD;
        /// <summary>
        /// Netto gewicht (voertuigen)
        /// </summary>
        public FieldDouble FUSTNETGEW;
        /// <summary>
        /// Bruto gewicht (voertuigen)
        /// </summary>
        public FieldDouble FUSTBTOGEW;
        /// <summary>
        /// Volume in kubieke meters
        /// </summary>
        public FieldDouble FUSTVOL;
        /// <summary>
        /// Lengte in mm
        /// </summary>
        public FieldDouble FUSTLEN;
        /// <summary>
        /// Breedte in mm
        /// </summary>
        public FieldDouble FUSTBREED;
        /// <summary>
        /// Hoogte in mm
        /// </summary>
        public FieldDouble FUSTHOOG;
        /// <summary>
        /// Hoeveelheid op dit transportmiddel per palet
        /// </summary>
        public FieldDouble PERPALLET;
        /// <summary>
        /// Niet in administratie opnemen
        /// </summary>
        public FieldBoolean FUSTADMIN;
        /// <summary>
        /// Geschatte vervuilings-/veroudering- en vermissingspercentage
        /// </summary>
        public FieldDouble FUSTVERW;
        /// <summary>
        /// Statiegeld regelgeving
        /// </summary>
        public FieldString DW;
        /// <summary>
        /// VERZCOD is 6 characters and has its own index.
        /// </summary>
        public FieldString VERZCOD;
        /// <summary>
        /// Materiaal
        /// </summary>
        public FieldString MATERIAAL;
        /// <summary>
        /// Samenstelling (31-10-2005 : combi is naam veld kan max. 6 cijfers bevatten)
        /// </summary>
        public FieldString COMBI1;
        /// <summary>
        /// Samenstelling (31-10-2005 : combi is naam veld kan max. 6 cijfers bevatten)
        /// </summary>
        public FieldString COMBI2;
        /// <summary>
        /// Huurpalet
        /// </summary>
        public FieldBoolean HUUR;
        /// <summary>
        /// Gebroken kolli
        /// </summary>
        public FieldString GBREK;
        /// <summary>
        /// Normtelling innersPerKolli
        /// </summary>
        public FieldInteger NORMKOLINH;
        /// <summary>
        /// Normtelling innerseekheiden per laag
        /// </summary>
        public FieldInteger NORMLGINH;
        /// <summary>
        /// Normtelling innerspelen per karton
        /// </summary>
        public FieldInteger NORMKARINH;
        /// <summary>
        /// Karrenbouw afdeling A, B, het veld wordt gebruikt door choise bij het bepalen van
        /// de uitstapplaats op de karrenkaart.
        /// </summary>
        public FieldString KKAFDELING;
        /// <summary>
        /// Karrenbouw standaard bericote plaats
        /// </summary>
        public FieldString KKBERCOD;
        /// <summary>
        /// Transportprijs
        /// </summary>
        public FieldDouble TRANSPRIJS;
        /// <summary>
        /// Financiering, toegestane relatieve betalingsachterstand
        /// </summary>
        public FieldDouble FINKPRIJS;
        /// <summary>
        /// Ruimte verwerken bij orderinvoer
        /// </summary>
        public FieldBoolean BEPAALVOL;
        /// <summary>
        /// In deze verpakking mag de inhoud van meerdere orders worden gestopt.
        /// </summary>
        public FieldInteger MNSTRVETYP;
        /// <summary>
        /// Code voor de collicode (tbv sticker afdrukken)
        /// </summary>
        public FieldString DRAAGCOD;
        /// <summary>
        /// In deze verpakking mogen geen producten <> 0 worden gestopt.
        /// </summary>
        public FieldBoolean ISDOOS;
        /// <summary>
        /// Schoenendoos
        /// </summary>
        public FieldBoolean AVALANCHE;
        /// <summary>
        /// EAN barcode
        /// </summary>
        public FieldString EAN;
        /// <summary>
        /// Hoeveelheid labels per lage tbv sticker afdrukken
        /// </summary>
        public FieldInteger MAXLABLAAG;
        /// <summary>
        /// Kan voor de berekening van het oppervlak van de producten <> dan 0 op deze verpakking worden gebruikt. 
        /// </summary>
        public FieldBoolean NIETOGPROD;
        /// <summary>
        /// Omschrijving (taalkolom G)
        /// </summary>
        public FieldString TEXT_G;
        /// <summary>
        /// Omschrijving (taalkolom H)
        /// </summary>
        public FieldString TEXT_H;
        /// <summary>
        /// Omschrijving (taalkolom I)
        /// </summary>
        public FieldString TEXT_I;
        /// <summary>
        /// Omschrijving (taalkolom J)
        /// </summary>
        public FieldString TEXT_J;
        /// <summary>
        /// Omschrijving (taalkolom K)
        /// </summary>
        public FieldString TEXT_K;
        /// <summary>
        /// Omschrijving (taalkolom L)
        /// </summary>
        public FieldString TEXT_L;
        /// <summary>
        /// Opnemen in FustSaldoCheck (Pelvirelhandling)
        /// </summary>
        public FieldBoolean SALDOCHECK;
        /// <summary>
        /// Mag worden gebruikt bij een interactief saldo van 'FUSTCOD'
        /// </summary>
        public FieldString VEILFUST;
        /// <summary>
        /// Overschrijf transport volume van product met transport volume van pallet bij gebruik van 'MCv1'
        /// </summary>
        public FieldBoolean SLTPLTDV;
        /// <summary>
        /// Dit typen fust niet gebruiken in de ingepakt doos vul module
        /// </summary>
        public FieldBoolean NODOOSVUL;
        /// <summary>
        /// Gebruik van deze verpakking is niet toestaatbaar bij fust inname goederen
        /// </summary>
        public FieldBoolean NOFUSTIN;
        /// <summary>
        /// Gebruik deze fust niet bij fust uitname goederen
        /// </summary>
        public FieldBoolean NOFUSTUIT;
        /// <summary>
        /// Kleurcode tbv Mastercase optimizer
        /// </summary>
        public FieldInteger KLEUR;
        public FieldBoolean AUTOSLTPLT;
        /// <summary>
        /// Aantal bandstraps 0 = geen bandstraps
        /// </summary>
        public FieldShort BANDSTRAPS;
        /// <summary>
        /// Fust verkoopprijs 3
        /// </summary>
        public FieldDouble FUSTPRIJS3;
        /// <summary>
        /// Fust verkoopprijs 4
        /// </summary>
        public FieldDouble FUSTPRIJS4;
        public FieldBoolean SHOWPRINT;
        /// <summary>
        /// Fust groepscode
        /// </summary>
        public FieldString FUSTGRPCOD;
        /// <summary>
        /// Ladingdrager volume
        /// </summary>
        public FieldDouble NUMFB;
        /// <summary>
        /// Nieuwe Flowline emailadres aanmaken
        /// </summary>
        public FieldBoolean AUTONEW;
        /// <summary>
        /// Ladingdrager label layout 
        /// </summary>
        /// <remarks>
        /// FPL004: Flowline Pallet 241,5 x 127 mm
        /// </remarks>
        public FieldString LAYOUTCOD;
        /// <summary>
        /// Ladingdrager printnr (PRTT-TAB)
        /// </summary>
        public FieldShort PRINTNR;
        /// <summary>
        /// SLTPLT is 9 characters and has its own index.
        /// </summary>
        public FieldString SLTPLT;
        /// <summary>
        /// Samenstelling-2 (31-10-2005 : combi is naam veld kan max. 6 cijfers bevatten)
        /// </summary>
        public FieldString COMBI3;
        /// <summary>
        /// Samenstelling-3 (31-10-2005 : combi is naam veld kan max. 6 cijfers bevatten)
        /// </summary>
        public FieldString COMBI4;
        /// <summary>
        /// Transporttypes: audit-file, ritplanner, PayLoad-trailers......
        /// 1     Gemengd (test of bejaardenverpakking gebruikt, 31-01-2002)
        /// 2     Droog
        /// 3     Diepvries
        /// 4     Staal palletrail
        /// 5     Thermo palletrail
        /// 6     Vriescompartiment palletrail
        /// 7     Koelcompartiment palletrail
        /// </summary>
        public FieldShort TRANSPTYPE;
        public FieldBoolean VERSCHEPING;
        /// <summary>
        /// Leveranciercode (vervoerder) waarvan deze verpakking wordt gebruikt
        /// </summary>
        public FieldString LEVCOD;
        /// <summary>
        /// Codenummer aangeleverd door externe leverancier
        /// </summary>
        public FieldString EXLEVCOD;
        /// <summary>
        /// Code aangeleverd door externe leverancier (voor verpakkingsfuncties (L321,L322,L323))
        /// </summary>
        public FieldString EXCODE;
        /// <summary>
        /// Plaathoogte bij palletteren opdracht
        /// </summary>
        public FieldInteger PLAATHOOG;
        /// <summary>
        /// Hoeveelheid platen op lading
        /// </summary>
        public FieldInteger MAXPLATEN;
        /// <summary>
        /// Verpakking eigendom van het bedrijf
        /// </summary>
        public FieldBoolean EIGENFUST;
        /// <summary>
        /// Fust inname comb. positief
        /// </summary>
        public FieldBoolean INCFUSTH;
        /// <summary>
        /// Verpakking eigendom van de klant
        /// </summary>
        public FieldBoolean KLANTEIGEN;
        public FieldString GERVBN;
        /// <summary>
        /// Fust niet controleren in fustscanhandling
        /// </summary>
        public FieldBoolean NOFUSTCHK;
        /// <summary>
        /// Bowden berekenen van het volume in kubieke meters
        /// </summary>
        public FieldDouble VOLKAR;
        /// <summary>
        /// Gebruik van deze verpakking is niet van toepassing bij de conventionele scan procedure.
        /// </summary>
        public FieldBoolean NONCONV;
        /// <summary>
        /// Prefix voor barcode sticker op ladingdrager
        /// </summary>
        public FieldString BarcodePrefix;
        /// <summary>
        /// Adressticker ordernummer kopie op ladingdrager afdrukken
        /// </summary>
        public FieldString FustStickerOrdNr;
        /// <remarks>
        /// Issue 1005089: Track-online-scangebruik ondersteuning conventionele doos en anti-dief ladingdragers (CNE120)
        /// </remarks>
        public FieldString DouaneFustCode;
        /// <summary>
        /// Ingepakte goederen op ladingdrager
        /// </summary>
        public FieldBoolean IsIngepakt;
        /// <summary>
        /// Aantal stuks per kar bij gebruik van lege karren
        /// </summary>
        public FieldInteger AantalLegePerKar;
        /// <summary>
        /// De kosten drager van de ladingdrager.
        /// </summary>
        public FieldString KostenDrager;
        /// <summary>
        /// De kosten drager van de huur van de ladingdrager.
        /// </summary>
        public FieldString KostenDragerHuur;
        /// <summary>
        /// Lufgrachtfust- en koelelement-code
        /// </summary>
        public FieldString LuchtVrachtFustCode;
        /// <summary>
        /// Markeringscode
        /// 0 - Geen Markeringscode
        /// 1 - Losse karren
        /// 2 - Eurokarren
        /// 3 - FAO karren
        /// 4 - Magazijn karren//
        /// </summary>
        public FieldInteger MarkeringsCode;
        /// <summary>
        /// Waarde van het veld 'FUSTTXT' of 'POJTXT' voor de export in XML tbv ritplan exporten.
        /// </summary>
        public FieldShort RitplanExportType;
        /// <summary>
        /// Schoenendozen moeten in een omdoos, figuur 263655
        /// </summary>
        public FieldBoolean MoetInOmdoos;
        /// <summary>
        /// Integer type code. Its companion fields KarEenheidTypeBerfactID and
        /// KarEenheidTypeAfdeling follow it.
        /// </summary>
        public FieldInteger KarEenheidType;
        /// <summary>
        /// De afdelingscode waarop de karrenindeling gebaseerd is
        /// </summary>
        public FieldLong KarEenheidTypeBerfactID;
        /// <summary>
        /// KarEenheidTypeAfdeling is a single character.
        /// </summary>
        public FieldString KarEenheidTypeAfdeling;
        public FieldBoolean TrackOnlineExcludeFustIn;
        public FieldBoolean ToonInKaropbouw;
        /// <summary>
        /// Issue 1081677: Track-online: Kar-eenheden op basis van karindeler-volumes (SRV029, SRV227):
        /// </summary>
        public FieldBoolean VolumeViaKarindeler;
        /// <summary>
        /// Issue 1081603: Track-online: Ingestelde kar-barcode verplicht in te scannen (SRV230):
        /// </summary>
        public FieldBoolean VerplichtKarbarcodeViaKaropbouw;
        /// <summary>
        /// Issue 1081610: Track-online: Andere karsoort voor karindelers indien de bovenste kar niet gevuld is (SRV231):
        /// </summary>
        public FieldBoolean KarindelerNietBovenop;
        /// <summary>
        /// Issue 1081672: Track-online: Pallet-/karsoorten bij artikelen, wel of niet op het standaard (SRV228):
        /// </summary>
        public FieldBoolean VerpakkingNietOpFactuur;
        /// <summary>
        /// Kostenplaats rekening nummer indien de fust niet op de factuur mag staan
        /// Veld 'BXXX' uit het ini-bestand moet ingevuld zijn
        /// </summary>
        /// <remarks>
        /// Issue 1081680: Track-online: Alternatieve kostenplaats indien fust niet wordt gefactureerd (SRV235):
        /// Benodigde ini-waarde: BXXX=0008051010
        /// Rekening nummer wordt gestuurd in Audit-file element 70 - veld: FUST-GA-AFD-VERPL-CD
        /// </remarks>
        public FieldString GrootboekRekening2;
        /// <summary>
        /// Issue 1081680: Track-online: Alternatieve kostenplaats indien fust niet wordt gefactureerd (SRV235):
        /// </summary>
        public FieldBoolean FustNietOpFactuurBijInname;
        /// <summary>
        /// Issue 1082600: Berechnung der Hilfsverpackungen bei Halbkoli (op basis van karinden SRV233, SRV348)
        /// </summary>
        public FieldString KarindelerGebrokenKolliFustCode;
        /// <summary>
        /// The field is marked obsolete but is still created in InitFields. The column therefore
        /// stays in the table layout, and removing it would change the stored schema.
        /// </summary>
        [System.Obsolete]
        public FieldBoolean KarindelerMeerDanHeleKolliLosOpPlaat;
        /// <summary>
        /// Issue 1565710: ATO-SRV401: Karinden: Halve kolli niet los indelen maar op volle kar zetten (SRV401)
        /// </summary>
        public FieldBoolean KarindelerSamenvoegenVoorGebrokenKolli;

        /// <summary>
        /// Issue 1565710: ATO-SRV401: Karinden: Halve kolli niet los indelen maar op volle kar zetten (SRV401)
        /// </summary>
        public FieldInteger KarindelerLosOpPlaatType;

        /// <summary>
        /// Issue 1566174: ATO-SRV400: Karinden: Aantallen per kolli afkappen op hele kolli (SRV400)
        /// </summary>
        public FieldInteger KarindelerVanafAantalKolliLosIndelen;
        /// <summary>
        /// Volume stored with five decimal places.
        /// </summary>
        public FieldDouble InternalVolume;
        public FieldBoolean UseFustCodeForSaldoMails;
        /// <summary>
        /// Issue 1625756: Flows richting oneindig bouwen (SRV463):
        /// </summary>
        public FieldInteger ASNKarType;
        /// <summary>
        /// VerzamelFustCode is a 6-character packaging code, the same width as FUSTCOD.
        /// </summary>
        public FieldString VerzamelFustCode;
        /// <summary>
        /// Height stored with one decimal place.
        /// </summary>
        public FieldDouble OnderstelHoogte;
        public FieldBoolean VerkoopOpWater;
        /// <summary>
        /// Issue 1689381: Setup Floriday archiefbestanden; 
        /// Geen doos/doos, doos/karton, karton/karton, karton/doos.
        /// </summary>
        public FieldInteger FloridayLadingDragerType;
        #endregion

        #region Indexen
        /// <summary>
        /// Index
        /// </summary>
        public IndexBTree _HUUR;
        /// <summary>
        /// Index
        /// </summary>
        public IndexBTree _VERZCOD;
        /// <summary>
        /// The index on FUSTKEY.
        /// </summary>
        public IndexBTree _FUSTKEY;
        /// <summary>
        /// Index
        /// </summary>
        public IndexBTree _FUSTCOD;
        /// <summary>
        /// Index
        /// </summary>
        public IndexBTree _SLTPLT;
        /// <summary>
        /// Index
        /// </summary>
        public IndexBTree _FUSTGRPCOD;
        /// <summary>
        /// Index
        /// </summary>
        public IndexBTree _FUSTCOD2;
        /// <summary>
        /// Index
        /// </summary>
        public IndexBTree _EXLEVCOD;
        #endregion
        
        /// <summary>
        /// The FUSTCOD field length and the padding width of the FUSTCOD index both come from this
        /// one constant. The code fields that point at a FUSTCOD elsewhere (DRAAGCOD, VEILFUST,
        /// KarindelerGebrokenKolliFustCode, VerzamelFustCode and FustBarcode.FUSTCOD) use a literal
        /// 6 instead. If this value changes, those lengths have to change with it or longer codes
        /// no longer fit.
        /// </summary>
        public const int FUSTCODLENGTH = 6;

        /// <inheritdoc />
        public override void InitRelations()
        {
            // One-to-many relation from FUSTCOD to FUSTLAND. The column on the FUSTLAND side is
            // spelled FUSTCODE, not FUSTCOD.
            FustLanden = RelationToMany<FUSTLAND>(nameof(FustLanden))
                .WithSourceKeys(FUSTCOD)
                .WithTargetKeys(p => p.FUSTCODE);

            // One-to-many relation from FUSTCOD to FustBarcode.FUSTCOD. A packaging code can have
            // any number of barcode rows, including none.
            FustBarcode = RelationToMany<FustBarcode>(nameof(FustBarcode))
                .WithSourceKeys(FUSTCOD)
                .WithTargetKeys(b => b.FUSTCOD);

            // This links FUST back to itself. A row's DRAAGCOD names another FUST row by its
            // FUSTCOD, and the 6-character DRAAGCOD matches FUSTCODLENGTH.
            LadingDrager = RelationToOne<FUST>(nameof(LadingDrager))
                .WithSourceKeys(DRAAGCOD)
                .WithTargetKeys(b => b.FUSTCOD);
            // This links FUST back to itself through KarindelerGebrokenKolliFustCode, a
            // 6-character code. LadingDrager names its target key; this relation gives no target
            // key.
            KarindelerGebrokenKolliFust = RelationToOne<FUST>(nameof(KarindelerGebrokenKolliFust))
                .WithSourceKeys(KarindelerGebrokenKolliFustCode);
        }

        ///<inheritdoc/>
        public override void InitFields()
        {
            // The length comes from FUSTCODLENGTH, so the field width and the padded index key
            // always stay the same size.
            FUSTCOD = String(nameof(FUSTCOD), FUSTCODLENGTH);
            FUSTTXT = String(nameof(FUSTTXT), 30);
            TEXT_D = String(nameof(TEXT_D), 50);
            TEXT_E = String(nameof(TEXT_E), 50);
            TEXT_F = String(nameof(TEXT_F), 50);
            ONDEROP = Boolean(nameof(ONDEROP));
            STAPELHOOGTE = Integer(nameof(STAPELHOOGTE));
            STAPELBREEDTE = Integer(nameof(STAPELBREEDTE));
            STAPELLENGTE = Integer(nameof(STAPELLENGTE));
            FUSTSRT = Short(nameof(FUSTSRT));
            FUSTKEY = String(nameof(FUSTKEY), 15);
            FUSTPRIJS = Double(nameof(FUSTPRIJS));
            FUSTPRIJS2 = Double(nameof(FUSTPRIJS2));
            FUSTBTWCOD = Short(nameof(FUSTBTWCOD));
            FUSTHPRIJS = Double(nameof(FUSTHPRIJS));
            FUSTHPRS2 = Double(nameof(FUSTHPRS2));
            FUSTBTWHCD = Short(nameof(FUSTBTWHCD));
            FUSTNETGEW = Double(nameof(FUSTNETGEW));
            FUSTBTOGEW = Double(nameof(FUSTBTOGEW));
            FUSTVOL = Double(nameof(FUSTVOL));
            // The dimensions are kept to one decimal place of a millimetre, so 1200.25 is stored
            // rounded to one decimal.
            FUSTLEN = Double(nameof(FUSTLEN), 1);
            FUSTBREED = Double(nameof(FUSTBREED), 1);
            FUSTHOOG = Double(nameof(FUSTHOOG), 1);
            // PERPALLET is kept to one decimal place as well, so a fractional count per pallet
            // such as 2.5 can be stored.
            PERPALLET = Double(nameof(PERPALLET), 1);
            FUSTADMIN = Boolean(nameof(FUSTADMIN));
            FUSTVERW = Double(nameof(FUSTVERW));
            // DW is a single character.
            DW = String(nameof(DW), 1);
            VERZCOD = String(nameof(VERZCOD), 6);
            // MATERIAAL is a single character.
            MATERIAAL = String(nameof(MATERIAAL), 1);
            // The COMBI fields are 6 characters, matching the six-digit limit given in their
            // summaries.
            COMBI1 = String(nameof(COMBI1), 6);
            COMBI2 = String(nameof(COMBI2), 6);
            HUUR = Boolean(nameof(HUUR));
            GBREK = String(nameof(GBREK), 10);
            NORMKOLINH = Integer(nameof(NORMKOLINH));
            NORMLGINH = Integer(nameof(NORMLGINH));
            NORMKARINH = Integer(nameof(NORMKARINH));
            // KKAFDELING is a single character.
            KKAFDELING = String(nameof(KKAFDELING), 1);
            KKBERCOD = String(nameof(KKBERCOD), 6);
            TRANSPRIJS = Double(nameof(TRANSPRIJS));
            // Precision 0 stores this value as a whole number, so a fraction such as 0.5 is
            // rounded away.
            FINKPRIJS = Double(nameof(FINKPRIJS), 0);
            BEPAALVOL = Boolean(nameof(BEPAALVOL));
            MNSTRVETYP = Integer(nameof(MNSTRVETYP));
            // DRAAGCOD is the source key of the LadingDrager relation, so its length must stay
            // equal to FUSTCODLENGTH.
            DRAAGCOD = String(nameof(DRAAGCOD), 6);
            ISDOOS = Boolean(nameof(ISDOOS));
            AVALANCHE = Boolean(nameof(AVALANCHE));
            // EAN holds at most 13 characters, the length of an EAN-13 code.
            EAN = String(nameof(EAN), 13);
            MAXLABLAAG = Integer(nameof(MAXLABLAAG));
            NIETOGPROD = Boolean(nameof(NIETOGPROD));
            TEXT_G = String(nameof(TEXT_G), 50);
            TEXT_H = String(nameof(TEXT_H), 50);
            TEXT_I = String(nameof(TEXT_I), 50);
            TEXT_J = String(nameof(TEXT_J), 50);
            TEXT_K = String(nameof(TEXT_K), 50);
            TEXT_L = String(nameof(TEXT_L), 50);
            SALDOCHECK = Boolean(nameof(SALDOCHECK));
            VEILFUST = String(nameof(VEILFUST), 6);
            SLTPLTDV = Boolean(nameof(SLTPLTDV));
            NODOOSVUL = Boolean(nameof(NODOOSVUL));
            NOFUSTIN = Boolean(nameof(NOFUSTIN));
            NOFUSTUIT = Boolean(nameof(NOFUSTUIT));
            KLEUR = Integer(nameof(KLEUR));
            AUTOSLTPLT = Boolean(nameof(AUTOSLTPLT));
            BANDSTRAPS = Short(nameof(BANDSTRAPS));
            FUSTPRIJS3 = Double(nameof(FUSTPRIJS3));
            FUSTPRIJS4 = Double(nameof(FUSTPRIJS4));
            SHOWPRINT = Boolean(nameof(SHOWPRINT));
            FUSTGRPCOD = String(nameof(FUSTGRPCOD), 10);
            NUMFB = Double(nameof(NUMFB));
            AUTONEW = Boolean(nameof(AUTONEW));
            LAYOUTCOD = String(nameof(LAYOUTCOD), 16);
            PRINTNR = Short(nameof(PRINTNR));
            SLTPLT = String(nameof(SLTPLT), 9);
            COMBI3 = String(nameof(COMBI3), 6);
            COMBI4 = String(nameof(COMBI4), 6);
            TRANSPTYPE = Short(nameof(TRANSPTYPE));
            VERSCHEPING = Boolean(nameof(VERSCHEPING));
            LEVCOD = String(nameof(LEVCOD), 6);
            EXLEVCOD = String(nameof(EXLEVCOD), 6);
            EXCODE = String(nameof(EXCODE), 20);
            PLAATHOOG = Integer(nameof(PLAATHOOG));
            MAXPLATEN = Integer(nameof(MAXPLATEN));
            EIGENFUST = Boolean(nameof(EIGENFUST));
            INCFUSTH = Boolean(nameof(INCFUSTH));
            KLANTEIGEN = Boolean(nameof(KLANTEIGEN));
            GERVBN = String(nameof(GERVBN), 10);
            NOFUSTCHK = Boolean(nameof(NOFUSTCHK));
            VOLKAR = Double(nameof(VOLKAR));
            NONCONV = Boolean(nameof(NONCONV));
            // This prefix is limited to 6 characters, while FustBarcode.BarcodePrefix allows 100.
            BarcodePrefix = String(nameof(BarcodePrefix), 6);
            FustStickerOrdNr = String(nameof(FustStickerOrdNr), 10);
            // DouaneFustCode holds only two characters.
            DouaneFustCode = String(nameof(DouaneFustCode), 2);
            IsIngepakt = Boolean(nameof(IsIngepakt));
            AantalLegePerKar = Integer(nameof(AantalLegePerKar));
            KostenDrager = String(nameof(KostenDrager), 10);
            KostenDragerHuur = String(nameof(KostenDragerHuur), 10);
            LuchtVrachtFustCode = String(nameof(LuchtVrachtFustCode), 10);
            MarkeringsCode = Integer(nameof(MarkeringsCode));
            RitplanExportType = Short(nameof(RitplanExportType));
            MoetInOmdoos = Boolean(nameof(MoetInOmdoos));
            KarEenheidType = Integer(nameof(KarEenheidType));
            // This is the only Long field in FUST.
            KarEenheidTypeBerfactID = Long(nameof(KarEenheidTypeBerfactID));
            // KarEenheidTypeAfdeling is a single character.
            KarEenheidTypeAfdeling = String(nameof(KarEenheidTypeAfdeling), 1);
            TrackOnlineExcludeFustIn = Boolean(nameof(TrackOnlineExcludeFustIn));
            ToonInKaropbouw = Boolean(nameof(ToonInKaropbouw));
            VolumeViaKarindeler = Boolean(nameof(VolumeViaKarindeler));
            VerplichtKarbarcodeViaKaropbouw = Boolean(nameof(VerplichtKarbarcodeViaKaropbouw));
            KarindelerNietBovenop = Boolean(nameof(KarindelerNietBovenop));
            VerpakkingNietOpFactuur = Boolean(nameof(VerpakkingNietOpFactuur));
            GrootboekRekening2 = String(nameof(GrootboekRekening2), 10);
            FustNietOpFactuurBijInname = Boolean(nameof(FustNietOpFactuurBijInname));
            // This is the source key of the KarindelerGebrokenKolliFust relation and is sized like
            // FUSTCOD.
            KarindelerGebrokenKolliFustCode = String(nameof(KarindelerGebrokenKolliFustCode), 6);
            // This field is still created even though it is obsolete, so existing data keeps its
            // column.
            KarindelerMeerDanHeleKolliLosOpPlaat = Boolean(nameof(KarindelerMeerDanHeleKolliLosOpPlaat));
            KarindelerSamenvoegenVoorGebrokenKolli = Boolean(nameof(KarindelerSamenvoegenVoorGebrokenKolli));
            KarindelerLosOpPlaatType = Integer(nameof(KarindelerLosOpPlaatType));
            KarindelerVanafAantalKolliLosIndelen = Integer(nameof(KarindelerVanafAantalKolliLosIndelen));
            // InternalVolume keeps five decimal places, enough for volumes like 0.01234.
            InternalVolume = Double(nameof(InternalVolume), precision: 5);
            UseFustCodeForSaldoMails = Boolean(nameof(UseFustCodeForSaldoMails));
            ASNKarType = Integer(nameof(ASNKarType));
            VerzamelFustCode = String(nameof(VerzamelFustCode), 6);
            // OnderstelHoogte keeps one decimal place.
            OnderstelHoogte = Double(nameof(OnderstelHoogte), precision: 1);
            VerkoopOpWater = Boolean(nameof(VerkoopOpWater));
            FloridayLadingDragerType = Integer(nameof(FloridayLadingDragerType));

        }

        /// <inheritdoc />
        public override void InitIndexes()
        {
            // HUUR is sorted descending, so a walk over this index meets rental (true) rows before
            // the others.
            _HUUR = Index(nameof(HUUR))._(HUUR, Direction.Descending);
            // Plain index on VERZCOD.
            _VERZCOD = Index(nameof(VERZCOD))._(VERZCOD);
            // Plain index on FUSTKEY, with no trimming or padding applied.
            _FUSTKEY = Index(nameof(FUSTKEY))._(FUSTKEY);
            // The key is the code trimmed and then left-padded to FUSTCODLENGTH characters, so
            // "12" and " 12 " give the same key. A lookup through this index must build its value
            // the same way, trim then pad to 6, or it will not match the stored keys.
            _FUSTCOD = Index(nameof(FUSTCOD))._(x => PADL(TRIM(FUSTCOD[x]), FUSTCODLENGTH));
            // Plain index on the 9-character SLTPLT.
            _SLTPLT = Index(nameof(SLTPLT))._(SLTPLT);
            // Composite key, group first and then code. It lists the packaging of one FUSTGRPCOD
            // in code order.
            _FUSTGRPCOD = Index(nameof(FUSTGRPCOD))._(FUSTGRPCOD)._(FUSTCOD);
            // This indexes the raw FUSTCOD value, with no trim or padding. It sits next to the
            // padded FUSTCOD index, so a search on the exact stored text still has an index to
            // use.
            _FUSTCOD2 = Index("FUSTCOD2")._(FUSTCOD);
            // Composite key, EXLEVCOD first and then EXCODE. A search on the supplier number alone
            // can use the leading part of the key.
            _EXLEVCOD = Index(nameof(EXLEVCOD))._(EXLEVCOD)._(EXCODE);
        }
    }
}
