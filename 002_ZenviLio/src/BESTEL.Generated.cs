using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	/// <summary>
	/// Table definition for purchase lots: fields, primary key, relations and indexes are built by
	/// InitFields, GetPrimaryKey and InitRelations rather than in the constructor.
	/// </summary>
	public partial class BESTEL : Pelvirel.Data.Meta.Table<BESTEL>
	{
		/// <summary>
		/// Relation fields stay null until InitRelations has run.
		/// </summary>
		public Relation Artikel;
		public Relation Bestellingen;
		public Relation PartijenOpCartNr;
		public Relation Fustcod2Fust;
		public Relation Bestellijst;
		public Relation BestBossen;
		public Relation Leverancier;
		public Relation ProductGroep;
		public Relation Kleur;
		public Relation BestBosComponenten;
		public Relation LandVanHerkomst;
		public Relation Kwekers;
		public Relation BerekendeBestelWaarden;
		public Relation CombinedArticles;
		public Relation PartijenOpBestelPartijNr;
		public Relation PartijenOpFloridayOrderParcelId;
		public Relation SorteringsKenmerken;
		public Relation ExLeverancier;
		
		/// <summary>
		/// PERSESITIES KENMERKPARTIJ (MIG_ONLY DATABASEMODEL?)
		/// </summary>
		public FieldLong PPARTIJNR;
		/// <summary>
		/// VERKENNER - VERKENNER
		/// </summary>
		public FieldLong VPARTIJNR;
		/// <summary>
		/// Nummer van deze BESETLPARTIJ.
		/// </summary>
		public FieldLong PARTIJNR;
		/// <summary>
		/// BESTELLIJST (AANVR PARTIJ) ( DOM: BESTCOD ) VAN DE BESTELLIJST WAARIN DEZE BESTELLING KOMT
		/// </summary>
		public FieldString DEVISIE;
		/// <summary>
		/// EIGCEL
		/// </summary>
		public FieldString EIGCELCOD;
		/// <summary>
		/// CELNUMMER VAN DEZE BESTELPARTIJ
		/// </summary>
		public FieldString CELCOD;
		public FieldString ARTKEY;
		public FieldString LIJNARTNR;
		/// <summary>
		/// ORIGINEEL PARTIJNR, TOT 28 FEBR 2007 WERD VEEL GEBRUIK BOMPARTIJEN
		/// </summary>
		public FieldLong ORGPARTNR;
		/// <summary>
		/// ARTIKELCODE VAN DE KWEKER, BV 20634706 VOOR BEGONIA HELMUT - OPTEL
		/// </summary>
		public FieldString KWEKARTNR;
		/// <summary>
		/// EVT EXTERN ARTIKELNUMMER, GOLDCODE, NAAR LEVER.
		/// OOK IN ARTIKEL.EXARTNR. DIT VELD IS (NOG) NIET NODIG, NAST JE
		/// </summary>
		public FieldString EXARTNR;
		/// <summary>
		/// ARTIKELNUMMER (ARTIKEL.ARTNR)
		/// </summary>
		public FieldString ARTNR;
		/// <summary>
		/// TEKS NA ARTIKELNUMMER, 1E REGEL OBSOLEET, 2E REGEL OK
		/// </summary>
		public FieldString SUBARTTXT;
		/// <summary>
		/// ARTIKELTEKST: SOORT VARIETEIT MAAT
		/// </summary>
		public FieldString ARTTXT;
		/// <summary>
		/// ARTIKELLENGTE
		/// </summary>
		public FieldShort ARTLEN;
		/// <summary>
		/// GEWICHT X 100
		/// </summary>
		public FieldShort GEWICHT;
		/// <summary>
		/// POTMAAT X 100 HIER GAAT HET DAN OM HET POTMAAT WAARIN GĒLEVERD WORDT
		/// </summary>
		public FieldShort POTMAAT;
		/// <summary>
		/// ARTIKEL KWALITEITSCODE; OPLSPEC.CODE SOORT = 'Z'
		/// </summary>
		public FieldString KWALCOD;
		/// <summary>
		/// EXTERN LEVERANCIERSCODE
		/// </summary>
		public FieldString EXLEVCOD;
		/// <summary>
		/// LEVERANCIERSCODE: REKLEV.LEVCOD
		/// </summary>
		public FieldString LEVCOD;
		public FieldDouble BASISPRIJS;
		public FieldDouble MAPRIJS;
		public FieldDouble DIPRIJS;
		public FieldDouble WOPRIJS;
		public FieldDouble DOPRIJS;
		/// <summary>
		/// VRIJDAGPRIJS (5 DEC)
		/// </summary>
		public FieldDouble VRPRIJS;
		/// <summary>
		/// VR PRIJS T.B.V. OPSLAG-WAARDE
		/// </summary>
		public FieldDouble CONSPRIJS;
		public FieldDouble KALEPRIJS;
		/// <summary>
		/// VRIJDAG PRIJS BRON COMPONENT
		/// </summary>
		public FieldDouble ADVPRIJS;
		/// <summary>
		/// KOSTPRIJS: WORD ERIN OPGESLAGEN HET DAGEN VOORRAAD PRIJS
		/// </summary>
		public FieldDouble KOSTPRIJS;
		public FieldDouble PRIJS;
		/// <summary>
		/// HOEVEEL STELEN ZIJN ER IN INHAKE (“DOOS”)
		/// </summary>
		public FieldInteger INHKOLLI;
		public FieldString FUSTCOD;
		/// <summary>
		/// FUST OM MEE TE SORTEREN
		/// </summary>
		public FieldString FUSTCOD2;
		/// <summary>
		/// VEILING ("VEILGRP") (olim VEILING)
		/// </summary>
		public FieldString VEILGRP;
		/// <summary>
		/// PER INKOOPEENHEID UIT DE ORDERPARTIJ
		/// </summary>
		public FieldDouble VOLUME;
		/// <summary>
		/// HEEFT DEZE PARTIJ VARIATIES IN LENGTE
		/// </summary>
		public FieldBoolean VARI;
		/// <summary>
		/// HEEFT MEN ARTIKEL DESELECT
		/// </summary>
		public FieldBoolean DESELECT;
		/// <summary>
		/// HOEVEEL STELEN ZIJN ER IN DUS IN EEN FUST
		/// </summary>
		public FieldInteger INHFUST;
		public FieldBlob PICTURE;
		/// <summary>
		/// Do not use anymore. NOT DB Width =16 386
		/// </summary>
		public FieldMemo OPMERKING;
		public FieldString EXCODE;
		/// <summary>
		/// Orignineel voor gebruik door plannadoptie!
		/// AANVULLING OP ARTIKEL.NEWDATE. mig: zal het database.source.exe spel doen?
		/// </summary>
		public FieldDate NEWDATE;
		/// <summary>
		/// Nieuwe scancode of aanvult op het primary key.
		/// </summary>
		public FieldString SCANCODE;
		/// <summary>
		/// Kompat code (maar effectieve code als ARTNR ontbreekt)
		/// </summary>
		public FieldString CODE;
		public FieldLong EPARTIJNR;
		public FieldBoolean VALID;
		/// <summary>
		/// INKOOPPRIJS / PRIJS = MARGE
		/// </summary>
		public FieldDouble INKOOPPRIJS;
		/// <summary>
		/// INITIALS VAN DE INKOPER
		/// </summary>
		public FieldString INKOPERNR;
		/// <summary>
		/// XXX DEZE KOLOM KAN WORDEN BENUT ALS AFWIJKING IN AANTAL VAN INHKOLLI
		/// </summary>
		public FieldInteger MINAFNAME;
		/// <summary>
		/// XXX DEZE KOLOM KAN WORDEN BENUT VOOR EVT ALLERLEI GEVRAAG EN AANGEVULD MET TOELICHTING
		/// </summary>
		public FieldInteger AANTAL2;
		/// <summary>
		/// XXX DEZE KOLOM KAN WORDEN BENUT VOOR EVT ALLERLEI GEVRAAG EN AANGEVULD MET TOELICHTING
		/// </summary>
		public FieldInteger AANTAL3;
		/// <summary>
		/// XXX DEZE KOLOM KAN WORDEN BENUT VOOR EERDER BESTELDE PRIJZEN MAW MOGELIJKE KORTING T.O.V. VORIG JAAR
		/// </summary>
		public FieldDouble INFOPRIJS2;
		/// <summary>
		/// XXX DEZE KOLOM KAN WORDEN BENUT VOOR EER DERE BESTELDE PRIJZEN MAW MOGELIJKE KORTING T.O.V. VORIG JAAR
		/// </summary>
		public FieldDouble PRIJS2;
		/// <summary>
		/// XXX DEZE KOLOM KAN WORDEN BENUT
		/// </summary>
		public FieldDouble PRIJS3;
		/// <summary>
		/// EVT TOPGROUP EN HEEFT OOK NIKS TE MAKEN MET DE STARTSORTERINDEX ZOALS AANGENOMEN OP FORUM
		/// EVT TOPGROUP EN HEEFT OOK NIKS TE MAKEN MET DE STARTSORTERINDEX ZOALS AANGENOMEN OP FORUM
		/// </summary>
		public FieldInteger SORTINDEX;
		/// <summary>
		/// XXX DATUM = DGN + 400 * (JAAR-1797);
		/// </summary>
		public FieldInteger BESTDATKEY;
		public FieldInteger INHBOS;
		public FieldInteger INHPLAAT;
		/// <summary>
		/// prijs periode vd v2.6 levering
		/// </summary>
		public FieldDouble INFOPRIJS1;
		public FieldInteger INHKAR;
		/// <summary>
		/// Lotnummer, na Mig logica in Flostart vanaf oktober 2018 ook in UNASST
		/// </summary>
		public FieldShort S1;
		public FieldShort S2;
		/// <summary>
		/// mig 7 Feb 2017 droppen!
		/// </summary>
		public FieldShort S3;
		/// <summary>
		/// mig 7 Feb 2017 droppen!
		/// </summary>
		public FieldShort S4;
		/// <summary>
		/// mig 7 Feb 2017 droppen!
		/// </summary>
		public FieldShort S5;
		/// <summary>
		/// mig 7 Feb 2017 droppen!
		/// </summary>
		public FieldShort S6;
		/// <summary>
		/// mig 7 Feb 2017 droppen!
		/// </summary>
		public FieldShort S7;
		public FieldShort SCODE1;
		public FieldShort SCODE2;
		public FieldShort SCODE3;
		public FieldShort SCODE4;
		public FieldShort SCODE5;
		public FieldShort SCODE6;
		public FieldShort SCODE7;
		/// <summary>
		/// STAP: post aanvoer ander percentage dat van opslagwaarden wordt gerekend
		/// </summary>
		public FieldDouble OPSLAGC;
		/// <summary>
		/// VERSIE BESTELKLEPPER bv om inkooptips op te exporteren
		/// </summary>
		public FieldInteger PARTIJVE;
		/// <summary>
		/// Besteling onvoldoende. vanuit WMS, aanvoer als cheker mb,co,bx e.d.
		/// We beschoeren het nieuwe WMS zo dat belangrijke info als BLOCKUSE bij gewone mb eennader vallen.
		/// </summary>
		public FieldBoolean BLOCKUSE;
		public FieldDate LEVERBAAR;
		/// <summary>
		/// LANDCODE
		/// </summary>
		public FieldString LAND;
		/// <summary>
		/// VERKOPER
		/// </summary>
		public FieldString VERKCOD;
		/// <summary>
		/// NOB prijsgroepen
		/// </summary>
		public FieldDouble PRIJSGRP_1;
		public FieldDouble PRIJSGRP_2;
		public FieldDouble PRIJSGRP_3;
		public FieldDouble PRIJSGRP_4;
		public FieldDouble PRIJSGRP_5;
		public FieldDouble PRIJSGRP_6;
		public FieldDouble PRIJSGRP_7;
		public FieldDouble PRIJSGRP_8;
		public FieldDouble PRIJSGRP_9;
		public FieldDouble PRIJSGRP10;
		public FieldDouble PRIJSGRP11;
		public FieldDouble PRIJSGRP12;
		public FieldDouble PRIJSGRP13;
		public FieldDouble PRIJSGRP14;
		public FieldDouble PRIJSGRP15;
		public FieldDouble PRIJSGRP16;
		public FieldDouble PRIJSGRP17;
		public FieldDouble PRIJSGRP18;
		public FieldDouble PRIJSGRP19;
		public FieldDouble PRIJSGRP20;
		/// <summary>
		/// NOB prijsgroepen
		/// </summary>
		public FieldDouble PRGRPKAR_1;
		public FieldDouble PRGRPKAR_2;
		public FieldDouble PRGRPKAR_3;
		public FieldDouble PRGRPKAR_4;
		public FieldDouble PRGRPKAR_5;
		public FieldDouble PRGRPKAR_6;
		public FieldDouble PRGRPKAR_7;
		public FieldDouble PRGRPKAR_8;
		public FieldDouble PRGRPKAR_9;
		public FieldDouble PRGRPKAR10;
		public FieldDouble PRGRPKAR11;
		public FieldDouble PRGRPKAR12;
		public FieldDouble PRGRPKAR13;
		public FieldDouble PRGRPKAR14;
		public FieldDouble PRGRPKAR15;
		public FieldDouble PRGRPKAR16;
		public FieldDouble PRGRPKAR17;
		public FieldDouble PRGRPKAR18;
		public FieldDouble PRGRPKAR19;
		public FieldDouble PRGRPKAR20;
		public FieldInteger EXTVE;
		/// <summary>
		/// voorspelde prijs (exp N bij ik)
		/// </summary>
		public FieldDouble VOORSPELD;
		/// <summary>
		/// eigenlijk prys of blok modidy, waann de prijzen gemaakt geactualiseerd.
		/// </summary>
		public FieldDateTime PRYSMODIFY;
		/// <summary>
		/// Prysbepaling indicator. Indien actief niet aan prysbepaling deelgeneem.
		/// </summary>
		public FieldBoolean NOTPREDICT;
		public FieldInteger FLOSERVCOD;
		public FieldString EXOMSCHR;
		public FieldInteger KENMERK;
		public FieldDateTime CREATIE;
		public FieldBoolean WSKOLLI;
		public FieldString KWEKEREAN;
		/// <summary>
		/// LAATSTE MODIFICATIE
		/// </summary>
		public FieldDateTime MODIFIED;
		/// <summary>
		/// INHAKE IN DOZEN
		/// </summary>
		public FieldShort INHDOOS;
		/// <summary>
		/// VOLUME IN KILOGRAM
		/// </summary>
		public FieldDouble VOLKILO;
		/// <summary>
		/// Voor BUP minimaal gewenst aantal stelen of stuks, de stelen per bos gaan in varitem voor product uit weide
		/// </summary>
		public FieldInteger DEFAANTAL;
		/// <summary>
		/// Voor BUP minimaal gewenst aantal kollo's
		/// </summary>
		public FieldInteger DEFKOLLI;
		/// <summary>
		/// Voor BUP minimaal gewenst aantal dozen
		/// </summary>
		public FieldInteger DEFDOZEN;
		/// <summary>
		/// USER DIE PRIJS HEEFT GEMODIFIED
		/// </summary>
		public FieldString PRSMODUSR;
		public FieldLong AANVKOPID;
		/// <summary>
		/// WAT IS BUPBES::SRCE VAN DEZE RECORD?
		/// </summary>
		public FieldInteger BESTORIGIN;
		public FieldDouble VOLUMELOS;
		/// <summary>
		/// Best nr bouwen in boeket, hulp informatie obv bptexts en longtxt.
		/// </summary>
		public FieldBoolean BOEKET;
		public FieldDouble FUTUREPRS;
		public FieldDouble PRMINVE;
		public FieldInteger AANTALWEEK;
		public FieldMemo EXFOTOURL;
		public FieldDouble OPSLAGP;
		public FieldBoolean BVERDNOWS;
		public FieldShort FEATURECOD;
		public FieldInteger COLORNR;
		public FieldMemo OPMERKING2;
		public FieldInteger MINRESTANT;
		public FieldDouble PRIJSINVAL;
		/// <summary>
		/// nog controleren op boemen als component niet meer bestaat.
		/// </summary>
		public FieldBoolean CTRLBOMS;
		/// <summary>
		/// Leveranbestellen, uitgesloten van BATCH levering.
		/// </summary>
		public FieldBoolean LEVBESTEL;
		/// <summary>
		/// Context beschorrbaarheid
		/// </summary>
		public FieldInteger AVAILSTART;
		public FieldInteger AVAILEND;
		public FieldBoolean PERSISTENT;
		public FieldString LOCATIE;
		public FieldInteger DESVRDAANT;
		public FieldDateTime FUTPRSMOD;
		public FieldString FUTPRSUSER;
		/// <summary>
		/// nil: lege, 0: punt al gesneden, x: wacht
		/// </summary>
		public FieldDateTime HOLD;
		/// <summary>
		/// Totaal verkocht ongeacht tv-datum bestelpartijaantal, of totaal nettogewinst via tv-paar:
		/// PRIJS =beste gemiddelde prijs * totstuks, PRIJS2 =verkocht!, PRIJS3 =winst!.
		/// </summary>
		public FieldLong TOTVERKX;
		/// <summary>
		/// regio prioriteit
		/// </summary>
		public FieldInteger XDAGEN;
		/// <summary>
		/// MIGDICH: Materializessignal indien ongelijk 0 een setprijsdata aktie plannen die monopaaspart op basis van matrix en default bepaalt
		/// LEVMOD: Betreffende het leveringsmodel (ConsignatieBase/PriceBase) van het keurbos/boeket op basis van de verkoopprijs van ?
		/// WGGRENS wanner gewicht meer over grens is leveringsmodel PriceBase anders consignatieBase
		/// </summary>
		public FieldString MONOBKTXT;
		public FieldInteger MONOBKINH;
		/// <summary>
		/// MIGDICH: Materializessignaal
		/// PAASACTPRIO=inhkeurbosmonopaasactie: keurbos is niet standaard (dus iets anders is de default)
		/// PRIJS=Actieprijs voor de monopaasactie
		/// </summary>
		public FieldBoolean OBIPRIO;
		/// <summary>
		/// PRODUCERDAYNOTSET=masterplanner kan niet worden geactiveerd omdat de productie datum (DGN) niet is gezet
		/// INKOOPDGN <> gezette datum, aan of verdelen niet toegestaan: methode TELinkDGN_EnIndelenToegestaanInkMrk
		/// </summary>
		public FieldShort PRODDGN;
		public FieldShort INKDGN;
		public FieldDate GELDIGVAN;
		public FieldDate GELDIGTOT;
		public FieldString EXTURL;
		/// <summary>
		/// Inkoop pallin
		/// </summary>
		public FieldDouble INKPALLIN;
		public FieldString IMPVALCOD;
		public FieldString EENHEIDCOD;
		public FieldBoolean VERPCOMP;
		/// <summary>
		/// Vrije velden voor info bres,sorm,ztd,uitv,mond
		/// </summary>
		public FieldString TEXT_D;
		public FieldString TEXT_E;
		public FieldString TEXT_F;
		public FieldString TEXT_G;
		public FieldString TEXT_H;
		public FieldString TEXT_I;
		public FieldString TEXT_J;
		public FieldString TEXT_K;
		public FieldString TEXT_L;
		/// <summary>
		/// Actie handmatig bijgewerkt in beheerprijzenonderhoud
		/// </summary>
		public FieldBoolean KALEPRMOD;
		/// <summary>
		/// Inkoop prijs valutacode
		/// </summary>
		public FieldDouble INVINKOOP;
		/// <summary>
		/// Extern aantal, wat bij het aanvoeren bij pirma wordt ingelezen
		/// </summary>
		public FieldInteger EXAANTAL;
		/// <summary>
		/// Doordraai voor deelnemer c.v
		/// </summary>
		public FieldDouble DOORDRAAI;
		/// <summary>
		/// Velden voor plukpakker
		/// </summary>
		public FieldInteger K01;
		public FieldInteger K02;
		public FieldInteger K03;
		public FieldInteger K04;
		public FieldInteger K05;
		public FieldInteger K06;
		public FieldInteger K07;
		public FieldInteger P01;
		public FieldInteger P02;
		public FieldInteger P03;
		/// <summary>
		/// Gemiddelde partijprijs
		/// </summary>
		public FieldDouble GEMPARTPRS;
		/// <summary>
		/// Publieksprijs own shop
		/// </summary>
		public FieldDouble PUBLPRIJS;
		/// <summary>
		/// Publicatie datum en tijd Happy Deel
		/// </summary>
		public FieldDateTime PUBLDTIME;
		/// <summary>
		/// Kopers of bestelaantal
		/// </summary>
		public FieldInteger MOQ;
		public FieldLong ORPARTNRC;
		public FieldString LEVARTNR;
		/// <summary>
		/// KOPIE vh reeds gemaakte boeking mbt de inboekverkoop.
		/// </summary>
		public FieldBoolean BOEKNKOPIE;
		/// <summary>
		/// Begin periode kortingstelling traploos bv vanaf 800 stelen gratis/kortings %
		/// </summary>
		public FieldInteger VRDSTEEL;
		/// <summary>
		/// 0=boekMV;1=boekPJ;2=boek HC;3=boekSC
		/// </summary>
		public FieldInteger AANSTLBOEK;
		/// <summary>
		/// BPTEXTS.MEMO1=Opmerking 1
		/// dagpijs stel is: ORIGINELE PARTIJNR BIJ WMS EN MIX DOOS
		/// </summary>
		public FieldDouble DAMPRIJS;
		public FieldInteger DAGENHOUDB;
		/// <summary>
		/// Prognose: aankoop
		/// </summary>
		public FieldInteger PRVERD;
		public FieldInteger PRVOORRAAD;
		/// <summary>
		/// Prognose: qprognose
		/// </summary>
		public FieldInteger PRTOTAAL;
		/// <summary>
		/// Prognose
		/// </summary>
		public FieldDouble PR3DEC;
		/// <summary>
		/// Prognose: mandag	deel12
		/// </summary>
		public FieldInteger PRVERDMA;
		/// <summary>
		/// Prognose: dinsdag	deel12
		/// </summary>
		public FieldInteger PRVERDDI;
		/// <summary>
		/// Prognose: woensdag	deel12
		/// </summary>
		public FieldInteger PRVERDWO;
		/// <summary>
		/// Prognose: donderdag	deel12
		/// </summary>
		public FieldInteger PRVERDDO;
		/// <summary>
		/// Prognose: vrijdag	deel12
		/// </summary>
		public FieldInteger PRVERDVR;
		/// <summary>
		/// Prognose: zaterdag	deel12
		/// </summary>
		public FieldInteger PRVERDZA;
		/// <summary>
		/// Prognose: zondag	deel12
		/// </summary>
		public FieldInteger PRVERDZO;
		/// <summary>
		/// Prognose in aantal: mandag	deel34
		/// </summary>
		public FieldInteger ORDVRDMA;
		/// <summary>
		/// Prognose in aantal: dinsdag	deel34
		/// </summary>
		public FieldInteger ORDVRDDI;
		/// <summary>
		/// Prognose in aantal: woensdag	deel34
		/// </summary>
		public FieldInteger ORDVRDWO;
		/// <summary>
		/// Prognose in aantal: donderdag	deel34
		/// </summary>
		public FieldInteger ORDVRDDO;
		/// <summary>
		/// Prognose in aaantal: vrijdag	deel34
		/// </summary>
		public FieldInteger ORDVRDVR;
		/// <summary>
		/// Prognose in aantal: zaterdag	deel34
		/// </summary>
		public FieldInteger ORDVRDZA;
		/// <summary>
		/// Prognose in aantal: zondag	deel 34
		/// </summary>
		public FieldInteger ORDVRDZO;
		/// <summary>
		/// Saldo per dag. positief is te veel, negatief = te weinig
		/// </summary>
		public FieldInteger BALVRDMA;
		public FieldInteger BALVRDDI;
		public FieldInteger BALVRDWO;
		public FieldInteger BALVRDDO;
		public FieldInteger BALVRDVR;
		public FieldInteger BALVRDZA;
		public FieldInteger BALVRDZO;
		/// <summary>
		/// Geen gebruik van ARRIVAL.PRIJS2 en ARRIVAL.PRIJS3 bij O, S,  (1) of (5).
		/// </summary>
		public FieldBoolean NOPRIJSSTK;
		public FieldString DOOSFUST;
		public FieldLong BRONCOMPNR;
		public FieldBoolean COMPLEVBES;
		public FieldString EANCODE;
		public FieldDouble GEBKOLOPS;
		public FieldString FDAYGUID;
		/// <summary>
		/// sn: starttijd nivo voor prijzenplaatser
		/// </summary>
		public FieldDateTime SDATETIME;
		/// <summary>
		/// Kale prija stel prstel
		/// </summary>
		public FieldDouble KLPRSSTL;
		public FieldLong FROMPARTNR;
		public FieldLong AANCOPBEST;
		public FieldInteger STARS;
		public FieldString SUPGUID;
		public FieldInteger VAASLEVEN;
		/// <summary>
		/// Raamcontractprijzen actualiseren indien waar.
		/// </summary>
		public FieldBoolean TIMERBESTLISTPRIJZENACTUALISEREN;
		public FieldBoolean FLORIDAYACTIVEREN;
		/// <summary>
		/// Kaleprijs in Valuta:  NULLvalidbestelsregel
		/// </summary>
		public FieldDouble KalePrijsInValuta;
		public FieldLong FloridaySequence;
		public FieldString FotoUrl;
		public FieldInteger BestellingAantalGeprint;
		public FieldInteger BestellingKolliGeprint;
		/// <summary>
		/// Wanneer er een verplaatsing gevraagd wordt, dan komt deze artikel in het verplaatsingsveld te staan (totdat de DAGINHOLD op hol staat en er dan verplaatst wordt)
		/// </summary>
		public FieldString VerplaatsenNaarBestellijstCode;
		/// <summary>
		/// Gebruikt door eCommerce om foto's te koppelen aan producten, of het product foto's heeft tijdens het inladen en updaten
		/// </summary>
		public FieldString FloridayMediaReferenceGuid;
		public FieldDouble VoorraadVerwerkingsKosten;
		/// <summary>
		/// Opgeslagen CARTNR van nog verplaatst zijnde partij
		/// </summary>
		public FieldString CARTNR;
		/// <summary>
		/// Datum tijd van de laatste handmatige of geautomatiseerde inlezing. Wordt gebruikt voor o.a. eCommerce.
		/// </summary>
		public FieldDateTime LaatsteInleesDatum;
		/// <summary>
		/// Optioneel door leverancier verstrekt object om de exacte handsaal te bepalen
		/// </summary>
		public FieldDateTime BepaaldeHoudbaarheidsDatum;
		/// <summary>
		/// Bij levering op volume - aantal dragers per inhoudsfust
		/// </summary>
		public FieldDouble AantalDragersPerInhFust;
		/// <summary>
		/// Volume drager - indien ingevuld betekend dit het volume drager model gebruiken
		/// </summary>
		public FieldString VolumeDragerFustCode;
		public FieldInteger SynchroniseerAssortimentHash;
		public FieldInteger WmsVerdelingType;
		/// <summary>
		/// Handmatige of door een masterplanner gezette verdeelt instructie, dit overruled de standaard verdeling methode.
		/// </summary>
		public FieldString VerdeelInstructie;
		/// <summary>
		/// Optelinie alleen opnemen indien het product met bestelpartijnr overeenkomt. Componeer product selecteert niet meer op productgroep maar op bestelpartijnr
		/// </summary>
		public FieldBoolean BestelpartijOverslaanBijAssortimentAanmaken;
		/// <summary>
		/// Product niet automatisch samenvoegen met ander product, uitsluiten bij selectie bk
		/// </summary>
		public FieldBoolean AutomaticCtrlBAllowed;
		/// <summary>
		/// KI-aanvoerdossiers.
		/// </summary>
		public FieldInteger KarindelerInhFust;
		/// <summary>
		/// Datum en tijd ingevoerd door product selectie. Draagt bij in prioritering
		/// </summary>
		public FieldDateTime LaatstBevestigdDatumTijd;
		/// <summary>
		/// Wanneer de prijs op kwekerniveau vast is meegegeven, zal deze niet meer worden gewijzigd
		/// </summary>
		public FieldBoolean FixedPrice;
		public FieldInteger KWEKERINHFUST;
		public FieldInteger KWEKERINHKAR;
		public FieldInteger KWEKERINHPLAAT;
		public FieldInteger MaxAantal;
		public FieldInteger GeldigeOrderDagVan;
		public FieldInteger GeldigeOrderDagTM;
		public FieldInteger GeldigeLeverDagVan;
		public FieldInteger GeldigeLeverDagTM;
		public FieldBoolean PlantScout;
		public FieldInteger MinKoop;
		public FieldBoolean MinKoopHandmatig;
		public FieldInteger KarindelerHoogte;
		public FieldDateTime DeselectVeranderDatum;
		public FieldDateTime KalePrijsVeranderDatum;
		public FieldDouble VorigeKalePrijs;
		public FieldInteger BeschikbaarPeriodeVerwachtAantal;
		public FieldBoolean PrijsJaarRond;
		public FieldString Debnr;
		public FieldString DefaultBoeketDragerCode;
		public FieldShort BoeketPrintVolgorde;
		public FieldDateTime ProductExpirationDate;
		public FieldInteger ShelfLife;
		/// <summary>
		/// Extra EPARTIJNR wat bv is gebruikt bij een leverancier om EPARTIJNR te mappen naar een ander nummer op leverancier niveau, en EPARTIJNR2 te mappen naar bv Partij of SerialNumber op product niveau 
		/// </summary>
		public FieldString EPARTIJNR2;
		/// <summary>
		/// Wanneer er een decomposeer actie gevraagd wordt, dan komt deze partijnr in het decomposeer veld te staan (totdat het artikel verplaatst is en er weer gecomponeerd kan worden)
		/// </summary>
		public FieldString FloridayDoelBestellijstCode;
		public FieldInteger SFilterDisableReasonId;
		public FieldInteger KarindelerLosIndelenAantal;
		public FieldDate SeasonalFrom;
		public FieldDate SeasonalTo;
		public FieldBoolean UpdateFloridayTradeItem;
		public FieldDouble VoorraadPrijs;
		public FieldDateTime DatumVoorraadPrijs;
		/// <summary>
		/// Opslag informatief 1
		/// </summary>
		public FieldDouble OpslagInformatief1;
		/// <summary>
		/// Opslag informatief 2
		/// </summary>
		public FieldDouble OpslagInformatief2;
		public FieldBoolean Purchased;
		public FieldBoolean KwekerKanStickeren;
		/// <summary>
		/// Globally Trade Identification Number - international product code
		/// </summary>
		public FieldString GTIN;
		public FieldLong BestBosId;
		public FieldInteger FloridaySupplyLineType;
		public FieldString FloridaySupplierLeverancierCode;
		public FieldLong FloridayOriginalOrderParcelId;
		public FieldLong FloridayAssortmentSourceOrderParcelId;
		public FieldBoolean FloridaySupplierTradeItemUploaded;
		public FieldBoolean PrefixOrder;
		public FieldBoolean NooitStickeren;
		public FieldInteger BouquetVersion;
		/// <summary>
		/// BTW code voor inkomende facturen volgens EU naamgeving (BTWCOD is verkoop naamconventie Frankrijk)
		/// </summary>
		public FieldShort InBTWCode;
		/// <summary>
		/// ID van de bot die deze BESTEL record heeft geïmporteerd. 0 = niet geïmporteerd door een bot
		/// </summary>
		public FieldInteger BotId;
		/// <summary>
		/// Parcel no van het originele MixDoos artikel, wat wordt gebruikt om in loterij geteld te worden
		/// </summary>
		public FieldLong OriginalMixBoxParcelNo;
		/// <summary>
		/// Tekst van waarbij deze partij gereserveerd is, wat op de etiketten wordt afgedrukt
		/// </summary>
		public FieldLong ReservationTextId;
		/// <summary>
		/// Indicatie wanneer bij een actie zaken niet goed zijn gegaan. Bv bij uploaden keurbos of bij uploaden nieuwe partij voor nieuwe mixbox
		/// </summary>
		public FieldBoolean FloridayTradeItemUploadFailed;
		/// <summary>
		/// PreInkoop prijs. prijs voordat uitgemaald is (bv3 bollen met prijs 0.20, 2 bollen met prijs 0.10 -worden in qlik gedetailleerd getoond. )
		/// </summary>
		public FieldDouble PreInkoop;
		/// <summary>
		/// Melding dat deze partij niet meer aangevuld moet worden, al gebeurd
		/// </summary>
		public FieldBoolean ComponentenAlGekopieerd;
		/// <summary>
		/// PRODUCT GRAM GEWICHT in gram - gebruikt om totaal gewicht te berekenen op basis van aantalObject unit
		/// </summary>
		public FieldInteger GramGewicht;
		/// <summary>
		/// AANTAL BOEKETTEN OF MIXBOXEN IN PRODUCTIELIJN (OPSTELLING)
		/// 
		/// 
		/// <!-- Begin Deprecated/{DeprecationMessage}[ColumnNode:L11] -->
		/// OBSOLETE: Deprecated: inhbos hanteren
		/// <!-- End Deprecated/{DeprecationMessage}[ColumnNode:L11] -->
		/// </summary>
		[System.Obsolete("Inhbos hanteren")]
		public FieldInteger L11;
		/// <summary>
		/// AANTAL BOEKETTEN OF MIXBOXEN IN OPSTELLING (GROTE MACHINE)
		/// </summary>
		public FieldInteger L12;
		/// <summary>
		/// EAN case code (GTIN code) van de verwachtte componenten in mixdoos
		/// </summary>
		public FieldString ASSORTINR;
		/// <summary>
		/// Hoe compositie van mixboxen in productieschema en etiketten opgenomen moet worden
		/// </summary>
		public FieldInteger CompositieType;
		/// <summary>
		/// Geeft aan dat een mixdoos verkocht kan worden zonder retourneren van producten die er in kunnen zitten
		/// </summary>
		public FieldBoolean MixDoosVerkoopOpWater;
		/// <summary>
		/// Het handlinglabel dat op het product komt
		/// </summary>
		public FieldString Handling;
		/// <summary>
		/// VALUTA ALERT:
		/// Aantal uitgedraaide per overhevelde inhkollo, default waarde 1
		/// </summary>
		public FieldInteger OverhevelInhkolli;
		/// <summary>
		/// Het zichtbaarheids categorie van het product voor externe gebruikers
		/// </summary>
		public FieldString ExternalVisibilityCategory;
		
		/// <summary>
		/// Indexes are exposed as public fields so queries can name them directly; the columns each
		/// index covers are not set in this file.
		/// </summary>
		public Pelvirel.Data.Meta.IndexBTree _CELCOD2;
		public Pelvirel.Data.Meta.IndexBTree _CODE;
		public Pelvirel.Data.Meta.IndexBTree _VEILCEL;
		public Pelvirel.Data.Meta.IndexBTree _ARTIKEL;
		public Pelvirel.Data.Meta.IndexBTree _VEILGRP;
		public Pelvirel.Data.Meta.IndexBTree _CELCOD;
		/// <summary>
		/// The _PARTIJNR index sits beside the primary key declared in GetPrimaryKey.
		/// </summary>
		public Pelvirel.Data.Meta.IndexBTree _PARTIJNR;
		public Pelvirel.Data.Meta.IndexBTree _LEVCOD;
		public Pelvirel.Data.Meta.IndexBTree _EXLEVCOD;
		public Pelvirel.Data.Meta.IndexBTree _INKOPER;
		public Pelvirel.Data.Meta.IndexBTree _ARTIKEL2;
		public Pelvirel.Data.Meta.IndexBTree _DESELECT;
		public Pelvirel.Data.Meta.IndexBTree _ORGPARTNR;
		public Pelvirel.Data.Meta.IndexBTree _KWEKEREAN;
		public Pelvirel.Data.Meta.IndexBTree _ARTNR;
		public Pelvirel.Data.Meta.IndexBTree _BESTEXCOD;
		public Pelvirel.Data.Meta.IndexBTree _LEVEXCOD;
		public Pelvirel.Data.Meta.IndexBTree _BESTEXART;
		public Pelvirel.Data.Meta.IndexBTree _BEXCODCOD;
		public Pelvirel.Data.Meta.IndexBTree _FROMPARTNR;
		public Pelvirel.Data.Meta.IndexBTree _FDAYGUID;
		public Pelvirel.Data.Meta.IndexBTree _STARS;
		public Pelvirel.Data.Meta.IndexBTree _SUPGUID;
		public Pelvirel.Data.Meta.IndexBTree _BESTCODFLORIDAYACTIEF;
		public Pelvirel.Data.Meta.IndexBTree _CArtnr;
		public Pelvirel.Data.Meta.IndexBTree _DEVCARTNR;
		public Pelvirel.Data.Meta.IndexBTree _EXCODE;
		public Pelvirel.Data.Meta.IndexBTree _FDAYSOURCE;


/// <summary>
/// The table name given here must match the stored table, since the generated fields and indexes
/// are bound under it.
/// </summary>
public BESTEL() {
	Name = "BESTEL";
	// AddVersion is called once, after the name is set and before any field or relation setup
	// runs.
	AddVersion();
}

		public override Field[] GetPrimaryKey()
		{
			// PARTIJNR alone is the primary key, so every BESTEL row is identified by one lot
			// number; the child tables BESTVERD, BESTBOS, BerekendeBestelWaarden,
			// BestelSorteringsKenmerk and PARTIJ all join on it, so it must never be reused or
			// changed once those rows exist.
			return new Pelvirel.Data.Meta.Field[]{PARTIJNR};
		}


		/// <summary>
		/// Runs separately from InitFields and uses the field objects created there, so it can only
		/// work once InitFields has filled them in.
		/// </summary>
		public override void InitRelations()
		{
			// Relations without WithTargetKeys rely on the target table's own key: ARTNR for
			// ARTIKEL here, and likewise FUSTCOD2, LEVCOD, CELCOD and COLORNR below.
			Artikel = RelationToOne<ARTIKEL>("Artikel").WithSourceKeys(ARTNR);
			// Bestellingen is a to-many relation on PARTIJNR, so one lot can have any number of
			// BESTVERD rows, including none.
			Bestellingen = RelationToMany<BESTVERD>("Bestellingen").WithSourceKeys(PARTIJNR).WithTargetKeys(s=>s.PARTIJNR);
			// The source key is CARTNR, which is a plain string column of length 10 and not part
			// of the primary key; several lots sharing a CARTNR will each see the same PARTIJ
			// rows.
			PartijenOpCartNr = RelationToMany<PARTIJ>("PartijenOpCartNr").WithSourceKeys(CARTNR).WithTargetKeys(s=>s.CARTNR);
			Fustcod2Fust = RelationToOne<FUST>("Fustcod2Fust").WithSourceKeys(FUSTCOD2);
			// DEVISIE holds the order list code and is matched against BESTLIST.BESTCOD; only the
			// target key is renamed, the source column keeps its older name.
			Bestellijst = RelationToOne<BESTLIST>("Bestellijst").WithSourceKeys(DEVISIE).WithTargetKeys(a=>a.BESTCOD);
			// BestBossen and BestBosComponenten both point at BESTBOS from PARTIJNR but through
			// different target columns: here the lot is matched against BPARTIJNR, below against
			// PARTIJNR, so the two relations return different sets of BESTBOS rows and are not
			// interchangeable.
			BestBossen = RelationToMany<BESTBOS>("BestBossen").WithSourceKeys(PARTIJNR).WithTargetKeys(a=>a.BPARTIJNR);
			Leverancier = RelationToOne<LEVER>("Leverancier").WithSourceKeys(LEVCOD);
			ProductGroep = RelationToOne<CEL>("ProductGroep").WithSourceKeys(CELCOD);
			// COLORNR is an Integer field, so the COLOR key it is matched against must be numeric
			// too.
			Kleur = RelationToOne<COLOR>("Kleur").WithSourceKeys(COLORNR);
			// Same target table as BestBossen, but matched on BESTBOS.PARTIJNR instead of
			// BPARTIJNR; swapping the target key would silently return the other set.
			BestBosComponenten = RelationToMany<BESTBOS>("BestBosComponenten").WithSourceKeys(PARTIJNR).WithTargetKeys(a=>a.PARTIJNR);
			// The source column LAND and the target table LAND share a name; the target key is
			// LANDCOD, and only the three-character column declared below can hold the code.
			LandVanHerkomst = RelationToOne<LAND>("LandVanHerkomst").WithSourceKeys(LAND).WithTargetKeys(a=>a.LANDCOD);
			// A to-many relation on KWEKEREAN against KWEKER.EANCODE, so more than one grower row
			// may share the same EAN and all of them are returned.
			Kwekers = RelationToMany<KWEKER>("Kwekers").WithSourceKeys(KWEKEREAN).WithTargetKeys(a=>a.EANCODE);
			BerekendeBestelWaarden = RelationToMany<BerekendeBestelWaarden>("BerekendeBestelWaarden").WithSourceKeys(PARTIJNR).WithTargetKeys(b=>b.BestelPartijNr);
			// CombinedArticles is keyed on ARTNR, so every lot with the same article sees the same
			// SGART rows regardless of its own lot number.
			CombinedArticles = RelationToMany<SGART>("CombinedArticles").WithSourceKeys(ARTNR).WithTargetKeys(sgart => sgart.ARTNR);
			// PARTIJ rows are reached from this lot in three ways: by CARTNR, by BESTELPARTIJNR
			// and by FloridayOrderParcelId, the last two both sourced from PARTIJNR; a lookup must
			// pick the relation that matches how the PARTIJ row was linked.
			PartijenOpBestelPartijNr = RelationToMany<PARTIJ>("PartijenOpBestelPartijNr").WithSourceKeys(PARTIJNR).WithTargetKeys(partij => partij.BESTELPARTIJNR);
			// The lot number is compared here with PARTIJ.FloridayOrderParcelId, not with a BESTEL
			// column of a similar name, so FloridayOriginalOrderParcelId plays no part in this
			// relation.
			PartijenOpFloridayOrderParcelId = RelationToMany<PARTIJ>("PartijenOpFloridayOrderParcelId").WithSourceKeys(PARTIJNR).WithTargetKeys(partij => partij.FloridayOrderParcelId);
			SorteringsKenmerken = RelationToMany<BestelSorteringsKenmerk>("SorteringsKenmerken").WithSourceKeys(PARTIJNR).WithTargetKeys(kenmerk => kenmerk.OrderParcelNumber);
			// Leverancier and ExLeverancier both point at LEVER; the first uses LEVCOD, this one
			// EXLEVCOD matched against LEVER.LEVCOD, so one lot can have two different suppliers.
			ExLeverancier = RelationToOne<LEVER>("ExLeverancier").WithSourceKeys(EXLEVCOD).WithTargetKeys(lever => lever.LEVCOD);

		}

		/// <summary>
		/// The order of the declarations below is the column order of the table; new columns are
		/// appended at the end, before the index section.
		/// </summary>
		public override void InitFields()
		{
			PPARTIJNR = Long("PPARTIJNR", null, null, null);//UInt32
			VPARTIJNR = Long("VPARTIJNR", null, null, null);//UInt32
			// PARTIJNR is declared with 0 and 9 where the other Long fields pass null, making it
			// the one Long here with explicit bounds; a key of more than nine digits would not fit
			// this declaration.
			PARTIJNR = Long("PARTIJNR",0, 9, null);//UInt32
			DEVISIE = String("DEVISIE",6);//String
			EIGCELCOD = String("EIGCELCOD",6);//String
			CELCOD = String("CELCOD",6);//String
			ARTKEY = String("ARTKEY",15);//String
			LIJNARTNR = String("LIJNARTNR",6);//String
			ORGPARTNR = Long("ORGPARTNR", null, null, null);//UInt32
			KWEKARTNR = String("KWEKARTNR",20);//String
			EXARTNR = String("EXARTNR",20);//String
			ARTNR = String("ARTNR",10);//String
			SUBARTTXT = String("SUBARTTXT",25);//String
			ARTTXT = String("ARTTXT",50);//String
			// S1 and the length, weight and pot size shorts pass 0 as a second argument while S2
			// to S7 and SCODE1 to SCODE7 do not, so only the former carry that extra setting.
			ARTLEN = Short("ARTLEN",0);//Int16
			// GEWICHT and POTMAAT are stored as 100 times the value in an Int16, so a weight of
			// 1.25 is stored as 125, and the largest storable value is 327.67.
			GEWICHT = Short("GEWICHT",0);//Int16
			POTMAAT = Short("POTMAAT",0);//Int16
			KWALCOD = String("KWALCOD",6);//String
			// EXLEVCOD is the only string field here given a third argument, a single space, which
			// acts as its default value rather than an empty string.
			EXLEVCOD = String("EXLEVCOD",6," ");//String
			LEVCOD = String("LEVCOD",6);//String
			// The second argument of Double is the number of decimals kept: the day prices use 2,
			// while CONSPRIJS, KALEPRIJS, VOLUME, the INFOPRIJS fields and the valuta prices use
			// 5, so a price copied from a 5-decimal column into a 2-decimal one loses precision.
			BASISPRIJS = Double("BASISPRIJS", 2);
			MAPRIJS = Double("MAPRIJS", 2);
			DIPRIJS = Double("DIPRIJS", 2);
			WOPRIJS = Double("WOPRIJS", 2);
			DOPRIJS = Double("DOPRIJS", 2);
			VRPRIJS = Double("VRPRIJS", 2);
			// CONSPRIJS and KALEPRIJS keep 5 decimals, unlike the other prices in this group.
			CONSPRIJS = Double("CONSPRIJS", 5);
			KALEPRIJS = Double("KALEPRIJS", 5);
			ADVPRIJS = Double("ADVPRIJS", 2);
			KOSTPRIJS = Double("KOSTPRIJS", 2);
			PRIJS = Double("PRIJS", 2);
			INHKOLLI = Integer("INHKOLLI");//Int32
			FUSTCOD = String("FUSTCOD",6);//String
			FUSTCOD2 = String("FUSTCOD2",6);//String
			VEILGRP = String("VEILGRP",4);//String
			VOLUME = Double("VOLUME", 5);
			VARI = Boolean("VARI");//Boolean
			DESELECT = Boolean("DESELECT");//Boolean
			INHFUST = Integer("INHFUST");//Int32
			// PICTURE is the only Blob column; its true flag is the second argument of Blob.
			PICTURE = Blob("PICTURE",true);//Blob
			OPMERKING = Memo("OPMERKING");//Memo
			EXCODE = String("EXCODE",20);//String
			NEWDATE = Date("NEWDATE");//DateTime
			SCANCODE = String("SCANCODE",25);//String
			CODE = String("CODE",10);//String
			EPARTIJNR = Long("EPARTIJNR", null, null, null);//UInt32
			VALID = Boolean("VALID");//Boolean
			INKOOPPRIJS = Double("INKOOPPRIJS", 2);
			// INKOPERNR is only two characters long, matching buyer initials.
			INKOPERNR = String("INKOPERNR",2);//String
			MINAFNAME = Integer("MINAFNAME");//Int32
			AANTAL2 = Integer("AANTAL2");//Int32
			AANTAL3 = Integer("AANTAL3");//Int32
			INFOPRIJS2 = Double("INFOPRIJS2", 5);
			PRIJS2 = Double("PRIJS2", 2);
			PRIJS3 = Double("PRIJS3", 2);
			SORTINDEX = Integer("SORTINDEX");//Int32
			// BESTDATKEY packs a date as day number plus 400 times the year offset from 1797, per
			// the column comment: day 10 in 1800 gives 10 + 400 * 3 = 1210. It is an Int32, so the
			// year range is wide but the day number must stay below 400 to keep years apart.
			BESTDATKEY = Integer("BESTDATKEY");//Int32
			INHBOS = Integer("INHBOS");//Int32
			INHPLAAT = Integer("INHPLAAT");//Int32
			INFOPRIJS1 = Double("INFOPRIJS1", 5);
			INHKAR = Integer("INHKAR");//Int32
			S1 = Short("S1",0);//Int16
			S2 = Short("S2");//Int16
			S3 = Short("S3");//Int16
			S4 = Short("S4");//Int16
			S5 = Short("S5");//Int16
			S6 = Short("S6");//Int16
			S7 = Short("S7");//Int16
			SCODE1 = Short("SCODE1");//Int16
			SCODE2 = Short("SCODE2");//Int16
			SCODE3 = Short("SCODE3");//Int16
			SCODE4 = Short("SCODE4");//Int16
			SCODE5 = Short("SCODE5");//Int16
			SCODE6 = Short("SCODE6");//Int16
			SCODE7 = Short("SCODE7");//Int16
			OPSLAGC = Double("OPSLAGC", 2);
			PARTIJVE = Integer("PARTIJVE");//Int32
			BLOCKUSE = Boolean("BLOCKUSE");//Boolean
			LEVERBAAR = Date("LEVERBAAR");//DateTime
			LAND = String("LAND",3);//String
			VERKCOD = String("VERKCOD",6);//String
			PRIJSGRP_1 = Double("PRIJSGRP_1", 2);
			PRIJSGRP_2 = Double("PRIJSGRP_2", 2);
			PRIJSGRP_3 = Double("PRIJSGRP_3", 2);
			PRIJSGRP_4 = Double("PRIJSGRP_4", 2);
			PRIJSGRP_5 = Double("PRIJSGRP_5", 2);
			PRIJSGRP_6 = Double("PRIJSGRP_6", 2);
			PRIJSGRP_7 = Double("PRIJSGRP_7", 2);
			PRIJSGRP_8 = Double("PRIJSGRP_8", 2);
			PRIJSGRP_9 = Double("PRIJSGRP_9", 2);
			PRIJSGRP10 = Double("PRIJSGRP10", 2);
			PRIJSGRP11 = Double("PRIJSGRP11", 2);
			PRIJSGRP12 = Double("PRIJSGRP12", 2);
			PRIJSGRP13 = Double("PRIJSGRP13", 2);
			PRIJSGRP14 = Double("PRIJSGRP14", 2);
			PRIJSGRP15 = Double("PRIJSGRP15", 2);
			PRIJSGRP16 = Double("PRIJSGRP16", 2);
			PRIJSGRP17 = Double("PRIJSGRP17", 2);
			PRIJSGRP18 = Double("PRIJSGRP18", 2);
			PRIJSGRP19 = Double("PRIJSGRP19", 2);
			PRIJSGRP20 = Double("PRIJSGRP20", 2);
			PRGRPKAR_1 = Double("PRGRPKAR_1", 2);
			PRGRPKAR_2 = Double("PRGRPKAR_2", 2);
			PRGRPKAR_3 = Double("PRGRPKAR_3", 2);
			PRGRPKAR_4 = Double("PRGRPKAR_4", 2);
			PRGRPKAR_5 = Double("PRGRPKAR_5", 2);
			PRGRPKAR_6 = Double("PRGRPKAR_6", 2);
			PRGRPKAR_7 = Double("PRGRPKAR_7", 2);
			PRGRPKAR_8 = Double("PRGRPKAR_8", 2);
			PRGRPKAR_9 = Double("PRGRPKAR_9", 2);
			PRGRPKAR10 = Double("PRGRPKAR10", 2);
			PRGRPKAR11 = Double("PRGRPKAR11", 2);
			PRGRPKAR12 = Double("PRGRPKAR12", 2);
			PRGRPKAR13 = Double("PRGRPKAR13", 2);
			PRGRPKAR14 = Double("PRGRPKAR14", 2);
			PRGRPKAR15 = Double("PRGRPKAR15", 2);
			PRGRPKAR16 = Double("PRGRPKAR16", 2);
			PRGRPKAR17 = Double("PRGRPKAR17", 2);
			PRGRPKAR18 = Double("PRGRPKAR18", 2);
			PRGRPKAR19 = Double("PRGRPKAR19", 2);
			PRGRPKAR20 = Double("PRGRPKAR20", 2);
			EXTVE = Integer("EXTVE");//Int32
			VOORSPELD = Double("VOORSPELD", 2);
			PRYSMODIFY = DateTime("PRYSMODIFY");//DateTime
			NOTPREDICT = Boolean("NOTPREDICT");//Boolean
			FLOSERVCOD = Integer("FLOSERVCOD");//Int32
			EXOMSCHR = String("EXOMSCHR",100);//String
			KENMERK = Integer("KENMERK");//Int32
			CREATIE = DateTime("CREATIE");//DateTime
			WSKOLLI = Boolean("WSKOLLI");//Boolean
			KWEKEREAN = String("KWEKEREAN",16);//String
			MODIFIED = DateTime("MODIFIED");//DateTime
			INHDOOS = Short("INHDOOS");//Int16
			// VOLKILO is the only Double declared here without a decimal count, so it falls back
			// to whatever default Double applies.
			VOLKILO = Double("VOLKILO");
			DEFAANTAL = Integer("DEFAANTAL");//Int32
			DEFKOLLI = Integer("DEFKOLLI");//Int32
			DEFDOZEN = Integer("DEFDOZEN");//Int32
			PRSMODUSR = String("PRSMODUSR",8);//String
			AANVKOPID = Long("AANVKOPID", null, null, null);//UInt32
			BESTORIGIN = Integer("BESTORIGIN");//Int32
			VOLUMELOS = Double("VOLUMELOS", 5);
			BOEKET = Boolean("BOEKET");//Boolean
			FUTUREPRS = Double("FUTUREPRS", 2);
			PRMINVE = Double("PRMINVE", 2);
			AANTALWEEK = Integer("AANTALWEEK");//Int32
			EXFOTOURL = Memo("EXFOTOURL");//Memo
			OPSLAGP = Double("OPSLAGP", 2);
			BVERDNOWS = Boolean("BVERDNOWS");//Boolean
			FEATURECOD = Short("FEATURECOD");//Int16
			COLORNR = Integer("COLORNR");//Int32
			OPMERKING2 = Memo("OPMERKING2");//Memo
			MINRESTANT = Integer("MINRESTANT");//Int32
			PRIJSINVAL = Double("PRIJSINVAL", 5);
			CTRLBOMS = Boolean("CTRLBOMS");//Boolean
			LEVBESTEL = Boolean("LEVBESTEL");//Boolean
			AVAILSTART = Integer("AVAILSTART");//Int32
			AVAILEND = Integer("AVAILEND");//Int32
			PERSISTENT = Boolean("PERSISTENT");//Boolean
			// The length of LOCATIE is taken from GlobalSettings at the time InitFields runs, so
			// the column size follows that setting rather than a fixed number.
			LOCATIE = String("LOCATIE",GlobalSettings.LocatieLengte);//String
			DESVRDAANT = Integer("DESVRDAANT");//Int32
			FUTPRSMOD = DateTime("FUTPRSMOD");//DateTime
			FUTPRSUSER = String("FUTPRSUSER",8);//String
			HOLD = DateTime("HOLD");//DateTime
			// TOTVERKX is declared through Long although its trailing note says Int32.
			TOTVERKX = Long("TOTVERKX", null, null, null);//Int32
			XDAGEN = Integer("XDAGEN");//Int32
			MONOBKTXT = String("MONOBKTXT",50);//String
			MONOBKINH = Integer("MONOBKINH");//Int32
			OBIPRIO = Boolean("OBIPRIO");//Boolean
			PRODDGN = Short("PRODDGN");//Int16
			INKDGN = Short("INKDGN");//Int16
			GELDIGVAN = Date("GELDIGVAN");//DateTime
			GELDIGTOT = Date("GELDIGTOT");//DateTime
			EXTURL = String("EXTURL",100);//String
			INKPALLIN = Double("INKPALLIN", 2);
			IMPVALCOD = String("IMPVALCOD",6);//String
			EENHEIDCOD = String("EENHEIDCOD",3);//String
			VERPCOMP = Boolean("VERPCOMP");//Boolean
			TEXT_D = String("TEXT_D",150);//String
			TEXT_E = String("TEXT_E",150);//String
			TEXT_F = String("TEXT_F",150);//String
			TEXT_G = String("TEXT_G",150);//String
			TEXT_H = String("TEXT_H",150);//String
			TEXT_I = String("TEXT_I",150);//String
			TEXT_J = String("TEXT_J",150);//String
			TEXT_K = String("TEXT_K",150);//String
			TEXT_L = String("TEXT_L",150);//String
			KALEPRMOD = Boolean("KALEPRMOD");//Boolean
			INVINKOOP = Double("INVINKOOP", 2);
			EXAANTAL = Integer("EXAANTAL");//Int32
			DOORDRAAI = Double("DOORDRAAI", 2);
			K01 = Integer("K01");//Int32
			K02 = Integer("K02");//Int32
			K03 = Integer("K03");//Int32
			K04 = Integer("K04");//Int32
			K05 = Integer("K05");//Int32
			K06 = Integer("K06");//Int32
			K07 = Integer("K07");//Int32
			P01 = Integer("P01");//Int32
			P02 = Integer("P02");//Int32
			P03 = Integer("P03");//Int32
			GEMPARTPRS = Double("GEMPARTPRS", 2);
			PUBLPRIJS = Double("PUBLPRIJS", 2);
			PUBLDTIME = DateTime("PUBLDTIME");//DateTime
			MOQ = Integer("MOQ");//Int32
			// ORPARTNRC, FROMPARTNR and AANCOPBEST pass 0 as the first bound where the other Long
			// fields pass null.
			ORPARTNRC = Long("ORPARTNRC", 0, null, null);//UInt32
			LEVARTNR = String("LEVARTNR",30);//String
			BOEKNKOPIE = Boolean("BOEKNKOPIE");//Boolean
			VRDSTEEL = Integer("VRDSTEEL");//Int32
			AANSTLBOEK = Integer("AANSTLBOEK");//Int32
			DAMPRIJS = Double("DAMPRIJS", 2);
			DAGENHOUDB = Integer("DAGENHOUDB");//Int32
			PRVERD = Integer("PRVERD");//Int32
			PRVOORRAAD = Integer("PRVOORRAAD");//Int32
			PRTOTAAL = Integer("PRTOTAAL");//Int32
			// PR3DEC keeps 3 decimals, as does KLPRSSTL.
			PR3DEC = Double("PR3DEC", 3);
			PRVERDMA = Integer("PRVERDMA");//Int32
			PRVERDDI = Integer("PRVERDDI");//Int32
			PRVERDWO = Integer("PRVERDWO");//Int32
			PRVERDDO = Integer("PRVERDDO");//Int32
			PRVERDVR = Integer("PRVERDVR");//Int32
			PRVERDZA = Integer("PRVERDZA");//Int32
			PRVERDZO = Integer("PRVERDZO");//Int32
			ORDVRDMA = Integer("ORDVRDMA");//Int32
			ORDVRDDI = Integer("ORDVRDDI");//Int32
			ORDVRDWO = Integer("ORDVRDWO");//Int32
			ORDVRDDO = Integer("ORDVRDDO");//Int32
			ORDVRDVR = Integer("ORDVRDVR");//Int32
			ORDVRDZA = Integer("ORDVRDZA");//Int32
			ORDVRDZO = Integer("ORDVRDZO");//Int32
			BALVRDMA = Integer("BALVRDMA");//Int32
			BALVRDDI = Integer("BALVRDDI");//Int32
			BALVRDWO = Integer("BALVRDWO");//Int32
			BALVRDDO = Integer("BALVRDDO");//Int32
			BALVRDVR = Integer("BALVRDVR");//Int32
			BALVRDZA = Integer("BALVRDZA");//Int32
			BALVRDZO = Integer("BALVRDZO");//Int32
			NOPRIJSSTK = Boolean("NOPRIJSSTK");//Boolean
			DOOSFUST = String("DOOSFUST",6);//String
			BRONCOMPNR = Long("BRONCOMPNR", null, null, null);//UInt32
			COMPLEVBES = Boolean("COMPLEVBES");//Boolean
			EANCODE = String("EANCODE",20);//String
			GEBKOLOPS = Double("GEBKOLOPS", 2);
			// FDAYGUID, SUPGUID and FloridayMediaReferenceGuid are 36 characters, the length of a
			// GUID written with hyphens.
			FDAYGUID = String("FDAYGUID",36);//String
			SDATETIME = DateTime("SDATETIME");//DateTime
			KLPRSSTL = Double("KLPRSSTL", 3);
			FROMPARTNR = Long("FROMPARTNR", 0, null, null);//UInt32
			AANCOPBEST = Long("AANCOPBEST", 0, null, null);//UInt32
			STARS = Integer("STARS");//Int32
			SUPGUID = String("SUPGUID",36);//String
			VAASLEVEN = Integer("VAASLEVEN");//Int32
			TIMERBESTLISTPRIJZENACTUALISEREN = Boolean("TIMERBESTLISTPRIJZENACTUALISEREN");//Boolean
			FLORIDAYACTIVEREN = Boolean("FLORIDAYACTIVEREN");//Boolean
			KalePrijsInValuta = Double("KalePrijsInValuta", 5);
			FloridaySequence = Long("FloridaySequence", null, null, null);//UInt32
			// FotoUrl allows 400 characters while EXTURL allows 100; the longer web addresses go
			// in EXFOTOURL, which is a memo.
			FotoUrl = String("FotoUrl",400);//String
			BestellingAantalGeprint = Integer("BestellingAantalGeprint");//Int32
			BestellingKolliGeprint = Integer("BestellingKolliGeprint");//Int32
			VerplaatsenNaarBestellijstCode = String("VerplaatsenNaarBestellijstCode",6);//String
			FloridayMediaReferenceGuid = String("FloridayMediaReferenceGuid",36);//String
			VoorraadVerwerkingsKosten = Double("VoorraadVerwerkingsKosten", 2);
			CARTNR = String("CARTNR",10);//String
			LaatsteInleesDatum = DateTime("LaatsteInleesDatum");//DateTime
			BepaaldeHoudbaarheidsDatum = DateTime("BepaaldeHoudbaarheidsDatum");//DateTime
			AantalDragersPerInhFust = Double("AantalDragersPerInhFust", 2);
			VolumeDragerFustCode = String("VolumeDragerFustCode",6);//String
			SynchroniseerAssortimentHash = Integer("SynchroniseerAssortimentHash");//Int32
			WmsVerdelingType = Integer("WmsVerdelingType");//Int32
			VerdeelInstructie = String("VerdeelInstructie",200);//String
			BestelpartijOverslaanBijAssortimentAanmaken = Boolean("BestelpartijOverslaanBijAssortimentAanmaken");//Boolean
			AutomaticCtrlBAllowed = Boolean("AutomaticCtrlBAllowed");//Boolean
			KarindelerInhFust = Integer("KarindelerInhFust");//Int32
			LaatstBevestigdDatumTijd = DateTime("LaatstBevestigdDatumTijd");//DateTime
			FixedPrice = Boolean("FixedPrice");//Boolean
			KWEKERINHFUST = Integer("KWEKERINHFUST");//Int32
			KWEKERINHKAR = Integer("KWEKERINHKAR");//Int32
			KWEKERINHPLAAT = Integer("KWEKERINHPLAAT");//Int32
			MaxAantal = Integer("MaxAantal");//Int32
			GeldigeOrderDagVan = Integer("GeldigeOrderDagVan");//Int32
			GeldigeOrderDagTM = Integer("GeldigeOrderDagTM");//Int32
			GeldigeLeverDagVan = Integer("GeldigeLeverDagVan");//Int32
			GeldigeLeverDagTM = Integer("GeldigeLeverDagTM");//Int32
			PlantScout = Boolean("PlantScout");//Boolean
			MinKoop = Integer("MinKoop");//Int32
			MinKoopHandmatig = Boolean("MinKoopHandmatig");//Boolean
			KarindelerHoogte = Integer("KarindelerHoogte");//Int32
			DeselectVeranderDatum = DateTime("DeselectVeranderDatum");//DateTime
			KalePrijsVeranderDatum = DateTime("KalePrijsVeranderDatum");//DateTime
			VorigeKalePrijs = Double("VorigeKalePrijs", 5);
			BeschikbaarPeriodeVerwachtAantal = Integer("BeschikbaarPeriodeVerwachtAantal");//Int32
			PrijsJaarRond = Boolean("PrijsJaarRond");//Boolean
			Debnr = String("Debnr",6);//String
			DefaultBoeketDragerCode = String("DefaultBoeketDragerCode",6);//String
			BoeketPrintVolgorde = Short("BoeketPrintVolgorde");//Int16
			ProductExpirationDate = DateTime("ProductExpirationDate");//DateTime
			ShelfLife = Integer("ShelfLife");//Int32
			EPARTIJNR2 = String("EPARTIJNR2",50);//String
			FloridayDoelBestellijstCode = String("FloridayDoelBestellijstCode",6);//String
			SFilterDisableReasonId = Integer("SFilterDisableReasonId");//Int32
			KarindelerLosIndelenAantal = Integer("KarindelerLosIndelenAantal");//Int32
			SeasonalFrom = Date("SeasonalFrom");//DateTime
			SeasonalTo = Date("SeasonalTo");//DateTime
			UpdateFloridayTradeItem = Boolean("UpdateFloridayTradeItem");//Boolean
			VoorraadPrijs = Double("VoorraadPrijs", 5);
			DatumVoorraadPrijs = DateTime("DatumVoorraadPrijs");//DateTime
			OpslagInformatief1 = Double("OpslagInformatief1", 2);
			OpslagInformatief2 = Double("OpslagInformatief2", 2);
			Purchased = Boolean("Purchased");//Boolean
			KwekerKanStickeren = Boolean("KwekerKanStickeren");//Boolean
			GTIN = String("GTIN",50);//String
			BestBosId = Long("BestBosId", null, null, null);//UInt32
			FloridaySupplyLineType = Integer("FloridaySupplyLineType");//Int32
			FloridaySupplierLeverancierCode = String("FloridaySupplierLeverancierCode",6);//String
			FloridayOriginalOrderParcelId = Long("FloridayOriginalOrderParcelId", null, null, null);//UInt32
			FloridayAssortmentSourceOrderParcelId = Long("FloridayAssortmentSourceOrderParcelId", null, null, null);//UInt32
			FloridaySupplierTradeItemUploaded = Boolean("FloridaySupplierTradeItemUploaded");//Boolean
			PrefixOrder = Boolean("PrefixOrder");//Boolean
			NooitStickeren = Boolean("NooitStickeren");//Boolean
			BouquetVersion = Integer("BouquetVersion");//Int32
			InBTWCode = Short("InBTWCode");//Int16
			BotId = Integer("BotId");//Int32
			OriginalMixBoxParcelNo = Long("OriginalMixBoxParcelNo", null, null, null);//UInt32
			ReservationTextId = Long("ReservationTextId", null, null, null);//UInt32
			FloridayTradeItemUploadFailed = Boolean("FloridayTradeItemUploadFailed");//Boolean
			PreInkoop = Double("PreInkoop", 2);
			ComponentenAlGekopieerd = Boolean("ComponentenAlGekopieerd");//Boolean
			GramGewicht = Integer("GramGewicht");//Int32
			// L11 is marked obsolete above, so any use of this field produces a compiler warning;
			// INHBOS is the column to use instead.
			L11 = Integer("L11");//Int32
			L12 = Integer("L12");//Int32
			ASSORTINR = String("ASSORTINR",10);//String
			MixDoosVerkoopOpWater = Boolean("MixDoosVerkoopOpWater");//Boolean
			CompositieType = Integer("CompositieType");//Int32
			Handling = String("Handling",5);//String
			// OverhevelInhkolli has a documented default of 1, but no default value is passed in
			// this declaration.
			OverhevelInhkolli = Integer("OverhevelInhkolli");//Int32
			ExternalVisibilityCategory = String("ExternalVisibilityCategory",20);//String
			//index section:
			_CELCOD2 = AddIndexBtree();
			_CODE = AddIndexBtree();
			_VEILCEL = AddIndexBtree();
			_ARTIKEL = AddIndexBtree();
			_VEILGRP = AddIndexBtree();
			_CELCOD = AddIndexBtree();
			_PARTIJNR = AddIndexBtree();
			_LEVCOD = AddIndexBtree();
			_EXLEVCOD = AddIndexBtree();
			_INKOPER = AddIndexBtree();
			_ARTIKEL2 = AddIndexBtree();
			_DESELECT = AddIndexBtree();
			_ORGPARTNR = AddIndexBtree();
			_KWEKEREAN = AddIndexBtree();
			_ARTNR = AddIndexBtree();
			_BESTEXCOD = AddIndexBtree();
			_LEVEXCOD = AddIndexBtree();
			_BESTEXART = AddIndexBtree();
			_BEXCODCOD = AddIndexBtree();
			_FROMPARTNR = AddIndexBtree();
			_FDAYGUID = AddIndexBtree();
			_STARS = AddIndexBtree();
			_SUPGUID = AddIndexBtree();
			_BESTCODFLORIDAYACTIEF = AddIndexBtree();
			_CArtnr = AddIndexBtree();
			_DEVCARTNR = AddIndexBtree();
			_EXCODE = AddIndexBtree();
			_FDAYSOURCE = AddIndexBtree();


		}


}
}
