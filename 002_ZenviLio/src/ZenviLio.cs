using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
	#region Tables

    /// <summary>
    /// Derivaat van tabel ASNVERWACHT voor inzicht in niet verwerkte aantallen. 
    /// </summary>
    public class AsnVerwachtWerkelijk : Table<AsnVerwachtWerkelijk>
    {
        /// <summary>
        /// Unieke key die door het systeem wordt gegenereerd. Nodig als unieke identifier. 
        /// </summary>
        public FieldPrimaryKey Id;
        /// <summary>
        /// Referentie naar ANS letterlijk overgenomen. Vrij opgebouwd en zonder format. 
        /// </summary>
        public FieldString Briefnummer;
        /// <summary>
        /// Fustcode van karren soort uit aankondiging. 
        /// </summary>
        public FieldString KarFustcod;
        /// <summary>
        /// Aantal karren uit aankondiging
        /// </summary>
        public FieldInteger KarAantal;
        /// <summary>
        /// Fustcode van plateau's soort uit aankondiging
        /// </summary>
        public FieldString PlaatFustcod;
        /// <summary>
        /// Aantal plateau's uit aankondiging. Verkoopeenheden worden niet bijgehouden.
        /// </summary>
        public FieldInteger PlaatAantal;
        /// <summary>
        /// Fustcode van karren soort uit binnenmelding. Kan afwijken van de aankondiging omdat leveranciers soms slordig zijn met deze gegevens.
        /// </summary>
        public FieldString WerkelijkKarFustcod;
        /// <summary>
        /// Aantal karren uit binnenmelding. Kan afwijken van de aankondiging omdat leveranciers soms slordig zijn met deze gegevens.
        /// </summary>
        public FieldInteger WerkelijkKarAantal;
        /// <summary>
        /// Fustcode van plateau's soort uit binnenmelding. Kan afwijken van de aankondiging omdat leveranciers soms slordig zijn met deze gegevens.
        /// </summary>
        public FieldString WerkelijkPlaatFustcod;
        /// <summary>
        /// Aantal plateau's uit binnenmelding. Kan afwijken van de aankondiging omdat leveranciers soms slordig zijn met deze gegevens.
        /// </summary>
        public FieldInteger WerkelijkPlaatAantal;
        /// <summary>
        /// Het systeem houdt bij welke binnenmeldingen door welke personeelsleden worden verwerkt.
        /// </summary>
        public FieldString Userid;
        /// <summary>
        /// De leverancier die deze gegevens heeft aangeleverd. 
        /// </summary>
        public FieldString Levcod;
        /// <summary>
        /// Tijdstip waarop de binnenmelding uitgevoerd wordt. 
        /// </summary>
        public FieldDateTime BinnenmeldDatumTijd;


        public AsnVerwachtWerkelijk() {
            Name = "AsnVerwachtWerkelijk";
        }

        /// <summary>
        /// Columns mirror announced (Kar/Plaat) and received (Werkelijk...) values side by side,
        /// each code 20 wide, so differences between announcement and arrival can be compared per
        /// row.
        /// </summary>
        public override void InitFields() {
            // Only the system key is indexed; lookups by Briefnummer or Levcod have no index in
            // this table.
            Id = PrimaryKeyAndIndex("Id");
            Briefnummer = String("Briefnummer", 20);
            KarFustcod = String("KarFustcod", 20);
            KarAantal = Integer("KarAantal");
            PlaatFustcod = String("PlaatFustcod", 20);
            PlaatAantal = Integer("PlaatAantal");
            WerkelijkKarFustcod = String("WerkelijkKarFustcod", 20);
            WerkelijkKarAantal = Integer("WerkelijkKarAantal");
            WerkelijkPlaatFustcod = String("WerkelijkPlaatFustcod", 20);
            WerkelijkPlaatAantal = Integer("WerkelijkPlaatAantal");
            Userid = String("Userid", 20);
            Levcod = String("Levcod", 20);
            BinnenmeldDatumTijd = DateTime("BinnenmeldDatumTijd");
        }
    }


    /// <summary>
    /// One batch within an AssetManagementSession, optionally tied to a single trolley from
    /// VERPAKKING, holding item lines per packaging type.
    /// </summary>
    public class AssetManagementBatch : Table<AssetManagementBatch>
    {
        public Relation BatchItems;
        public Relation Session;
        public Relation Trolley;
        /// <summary>
        /// Primary key
        /// </summary>
        public FieldPrimaryKey Id;
        public FieldInteger Sequence;
        public FieldInteger Type;
        /// <summary>
        /// Foreign key to AssetManagementSession
        /// </summary>
        public FieldLong SessionId;
        /// <summary>
        /// Verpakkingen ID van de trolley
        /// </summary>
        public FieldLong TrolleyId;
        public IndexBTree _TrolleyId;

        public AssetManagementBatch()
        {
            Name = "AssetManagementBatch";
        }

        public override void InitRelations()
        {
            // Joins this batch's Id to AssetManagementBatchItem.BatchId;
            // AssetManagementBatchItem.Batch is the reverse side on the same two columns.
            BatchItems = RelationToMany<AssetManagementBatchItem>("BatchItems")
                .WithSourceKeys(Id)
                .WithTargetKeys(i => i.BatchId);
            // Joins this batch's SessionId to AssetManagementSession.Id, the reverse side of the
            // Batches relation on the session.
            Session = RelationToOne<AssetManagementSession>("Session")
                .WithSourceKeys(SessionId)
                .WithTargetKeys(i => i.Id);
            Trolley = RelationToOne<VERPAKKING>("Trolley")
                .WithSourceKeys(TrolleyId)
                .WithTargetKeys(i => i.ID);
        }

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            Sequence = Integer("Sequence");
            Type = Integer("Type");
            // Declared with the same trailing arguments as TrolleyId and PackingListId; the
            // Batches relation on AssetManagementSession matches its Id to this column.
            SessionId = Long("SessionId", null, null, null, false);
            TrolleyId = Long("TrolleyId", null, null, null, false);
        }
        public override void InitIndexes()
        {
            // Unique only over rows with TrolleyId above zero, so any number of batches may have
            // no trolley (0 or below) while a real trolley can be linked to at most one batch.
            // Inserting a second batch for the same trolley fails on this index.
            _TrolleyId = Index("TrolleyId", Unique: true).Condition(r => TrolleyId[r] > 0)._(TrolleyId);
        }
    }


    /// <summary>
    /// Represents a line with a number of items of one packaging type
    /// </summary>
    public class AssetManagementBatchItem : Table<AssetManagementBatchItem>
    {
        public Relation Batch;
        public Relation Packaging;
        /// <summary>
        /// For users (no longer set for new rows)
        /// </summary>
        public Relation CreatedByRelation;
        /// <summary>
        /// For users (no longer set for new rows)
        /// </summary>
        public Relation ModifiedByRelation;
        /// <summary>
        /// In einde values equal to USERID
        /// </summary>
        public Relation CreatedByEmployee;
        /// <summary>
        /// In einde values equal to USERID
        /// </summary>
        public Relation LastModifiedByEmployee;
        /// <summary>
        /// Primary key
        /// </summary>
        public FieldPrimaryKey Id;
        /// <summary>
        /// Foreign key to AssetManagementBatch
        /// </summary>
        public FieldLong BatchId;
        /// <summary>
        /// Foreign key to the verpakkingscode (fust).
        /// </summary>
        public FieldString PackagingId;
        /// <summary>
        /// Date on which the batch item was created.
        /// </summary>
        public FieldDateTime CreatedAt;
        /// <summary>
        /// Date on which the batch item was last modified (refresh his count). This value is null if never modified
        /// </summary>
        public FieldDateTime ModifiedAt;
        /// <summary>
        /// Total count.
        /// </summary>
        public FieldInteger Quantity;
        /// <summary>
        /// The username of the user who created this batch item.
        /// </summary>
        public FieldString CreatedBy;
        /// <summary>
        /// The username of the user who modified this batch item.
        /// </summary>
        public FieldString ModifiedBy;
        /// <summary>
        /// Einde value equal to USERID
        /// </summary>
        public FieldString CreatedByEmployeeId;
        /// <summary>
        /// Einde value equal to USERID
        /// </summary>
        public FieldString LastModifiedByEmployeeId;

        public AssetManagementBatchItem()
        {
            Name = "AssetManagementBatchItem";
        }

        public override void InitRelations()
        {
            Batch = RelationToOne<AssetManagementBatch>("Batch")
                .WithSourceKeys(BatchId)
                .WithTargetKeys(i => i.Id);
            Packaging = RelationToOne<FUST>("Packaging")
                .WithSourceKeys(PackagingId)
                .WithTargetKeys(i => i.FUSTCOD);
            // CreatedBy and ModifiedBy join on USERID and are eight characters wide; the employee
            // columns below join on VERKCOD and are six wide, so a value never fits both pairs
            // interchangeably.
            CreatedByRelation = RelationToOne<USERS>("CreatedByRelation")
                .WithSourceKeys(CreatedBy)
                .WithTargetKeys(i => i.USERID);
            ModifiedByRelation = RelationToOne<USERS>("ModifiedByRelation")
                .WithSourceKeys(ModifiedBy)
                .WithTargetKeys(i => i.USERID);
            // Joins on VERKCOD rather than USERID, so CreatedByEmployeeId holds a six-character
            // VERKCOD value, not a user name.
            CreatedByEmployee = RelationToOne<USERS>("CreatedByEmployee")
                .WithSourceKeys(CreatedByEmployeeId)
                .WithTargetKeys(i => i.VERKCOD);
            LastModifiedByEmployee = RelationToOne<USERS>("LastModifiedByEmployee")
                .WithSourceKeys(LastModifiedByEmployeeId)
                .WithTargetKeys(i => i.VERKCOD);
        }

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            BatchId = Long("BatchId", null, null, null, false);
            // Length 6 must stay in step with FUST.FUSTCOD, which the Packaging relation matches
            // this column to.
            PackagingId = String("PackagingId", 6);
            CreatedAt = DateTime("CreatedAt");
            // Left empty until the count is changed for the first time, so readers must treat null
            // as never modified rather than as missing data.
            ModifiedAt = DateTime("ModifiedAt");
            Quantity = Integer("Quantity");
            CreatedBy = String("CreatedBy", 8);
            ModifiedBy = String("ModifiedBy", 8);
            // Assigned before CreatedByEmployeeId; the order of these calls is not the declaration
            // order, so column order follows the call order if the base class uses it.
            LastModifiedByEmployeeId = String("LastModifiedByEmployeeId", 6);
            CreatedByEmployeeId = String("CreatedByEmployeeId", 6);
        }
    }


    /// <summary>
    /// Top of the tracking hierarchy: a session owns batches (through
    /// AssetManagementBatch.SessionId), which own item lines with quantities per packaging.
    /// </summary>
    public class AssetManagementSession : Table<AssetManagementSession>
    {
        public Relation Customer;
        public Relation Batches;
        /// <summary>
        /// In einde values equal to USERID
        /// </summary>
        public Relation CreatedByEmployee;
        /// <summary>
        /// In einde values equal to USERID
        /// </summary>
        public Relation LastModifiedByEmployee;
        public Relation Order;
        public FieldPrimaryKey Id;
        public FieldDateTime Created;
        public FieldDateTime LastModified;
        public FieldString Comment;
        public FieldString ReferenceCode;
        [Obsolete("Use State instead")]
        public FieldBoolean IsActive;
        public FieldInteger State;
        public FieldInteger Type;
        public FieldString OrderNumber;
        public FieldString CustomerId;
        public FieldString CreatedBy;
        public FieldString LastModifiedBy;
        /// <summary>
        /// In einde values equal to USERID
        /// </summary>
        public FieldString CreatedByEmployeeId;
        /// <summary>
        /// In einde values equal to USERID
        /// </summary>
        public FieldString LastModifiedByEmployeeId;
        public FieldDateTime RegistrationDate;
        /// <summary>
        /// Packing list that this session will be linked to when all packagings will be confirmed in. 
        /// </summary>
        public FieldLong PackingListId;

        public AssetManagementSession()
        {
            Name = "AssetManagementSession";
        }

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            Created = DateTime("Created");
            LastModified = DateTime("LastModified");
            Comment = String("Comment", 1000);
            ReferenceCode = String("ReferenceCode", 100);
            // Still created as a column for existing data, but marked obsolete; State carries the
            // status, and nothing in this file keeps the two in agreement.
            IsActive = Boolean("IsActive");
            Type = Integer("Type");
            // Width 10 and CustomerId width 6 must match ORDERKOP.ORDNR/DEBNR and DEBITEUR.DEBNR
            // for the Customer and Order joins.
            OrderNumber = String("OrderNumber", 10);
            CustomerId = String("CustomerId", 6);
            CreatedBy = String("CreatedBy", 8);
            LastModifiedBy = String("LastModifiedBy", 8);
            LastModifiedByEmployeeId = String("LastModifiedByEmployeeId", 6);
            CreatedByEmployeeId = String("CreatedByEmployeeId", 6);
            RegistrationDate = DateTime("RegistrationDate");
            State = Integer("State");
            // Same trailing arguments as the other long foreign keys; stays unset until all
            // packagings are confirmed in, per the field comment.
            PackingListId = Long("PackingListId", null, null, null, false);
        }

        public override void InitRelations()
        {
            Customer = RelationToOne<DEBITEUR>("Customer")
                .WithSourceKeys(CustomerId)
                .WithTargetKeys(i => i.DEBNR);
            Batches = RelationToMany<AssetManagementBatch>("Batches")
                .WithSourceKeys(Id)
                .WithTargetKeys(i => i.SessionId);
            CreatedByEmployee = RelationToOne<USERS>("CreatedByEmployee")
                .WithSourceKeys(CreatedByEmployeeId)
                .WithTargetKeys(i => i.VERKCOD);
            LastModifiedByEmployee = RelationToOne<USERS>("LastModifiedByEmployee")
                .WithSourceKeys(LastModifiedByEmployeeId)
                .WithTargetKeys(i => i.VERKCOD);
            // Composite join: both CustomerId and OrderNumber must match DEBNR and ORDNR of one
            // ORDERKOP row, so an order number alone never identifies the order.
            Order = RelationToOne<ORDERKOP>("Order")
                .WithSourceKeys(CustomerId, OrderNumber)
                .WithTargetKeys(r => r.DEBNR, r => r.ORDNR);
        }
    }

    /// <summary>
    /// Tabel voor assortimenten.
    /// LET OP! Vanwege performance, tabel conversies hebben alleen een klasse representatie.
    /// </summary>
    public class ASSORT : Table<ASSORT>
    {
        /// <summary>
        /// De maximale lengte van de ARTNR kolom, wat doorgebruikt wordt
        /// bij het aanmaken van Foreign Key velden.
        /// </summary>
        public const int ArtnrLenght = 10;

        /// <summary>
        /// Number of decimals of VERKOOP; public so other code can round sales prices to the same
        /// precision, e.g. 5 keeps 0.12345.
        /// </summary>
        public const int VerkoopDecimals = 5;

        /// <summary>
        /// Complete code van artikel of kenmerk.
        /// </summary>
        public FieldString ARTNR;

        /// <summary>
        /// Basis inkoopprijs, uitsluitend gebruikt bij gewogen artikelen.
        /// </summary>
        public FieldDouble INKOOP;

        /// <summary>
        /// Basisverkoopprijs, uitsluitend gebruikt bij gewogen artikelen.
        /// </summary>
        public FieldDouble VERKOOP;

        /// <summary>
        /// Omschrijving van artikel.
        /// </summary>
        public FieldString ARTTXT;

        /// <summary>
        /// Product groep code voor groeperen van artikelen.
        /// LET OP! dit veld bevat uitsluitend de eerste twee niveaus
        /// 20-01-02, en niet .20-01-02-
        /// </summary>
        public FieldString ARTGRPCOD;

        /// <summary>
        /// Afdeling A tot en met Z.
        /// </summary>
        public FieldString AFDELING;

        /// <summary>
        /// Vinkje voor kan gecrediteerd worden t.b.v. credit naturawaarden.
        /// </summary>
        public FieldBoolean ISCREDIT;

        /// <summary>
        /// Creditbaar aantal dat van assort wordt overgenomen naar orderartikel naturawaarden.
        /// </summary>
        public FieldInteger CREDITAANT;

        public FieldBoolean NOCBS;

        /// <summary>
        /// Wordt gebruikt bij modeteksten gekoppelt aan kenoverzicht
        /// </summary>
        public FieldMemo MODTEXT;

        public FieldBoolean UITGEBREID;
        public FieldBoolean SPECIAL;
        public FieldString LINKASSORT;
        public FieldInteger PRIJSSTAF;
        public FieldBoolean KIESBAAR;
        public FieldString TEXT_D;
        public FieldString TEXT_E;
        public FieldString TEXT_F;
        public FieldString TEXT_G;
        public FieldString TEXT_H;
        public FieldString TEXT_I;
        public FieldString TEXT_J;
        public FieldString TEXT_K;
        public FieldString TEXT_L;
        public FieldBoolean HASLICAANTAL;

        /// <summary>
        /// Ind of op BSC besteding met dit artnr een alert & run, gekoppeld met Mi-Xpert programma, kan worden aangemaakt
        /// </summary>
        public FieldBoolean NODOCX;

        public FieldBoolean NOMODNAME;

        /// <summary>
        /// Aantal benodigde minuten voor het maken van een snijbos of middenplantje
        /// </summary>
        public FieldInteger MINUUT;

        /// <summary>
        /// Artikel dat gebrarato bevat, dit kan zowel naturawaarde artikelen betreffen als kenmerken
        /// </summary>
        public FieldBoolean BRARATO;

        /// <summary>
        /// Ordernummer waarnaar artikel is gerelateerd
        /// </summary>
        public FieldString ORDNR;
        
        /// <summary>
        /// Wordt gezien als mantel artikelen
        /// </summary>
        public FieldBoolean MANTEL;
        
        /// <summary>
        /// CommetsLicentie Artikelnummer
        /// </summary>
        public FieldInteger LICNR;
        
        /// <summary>
        /// Wordt gezien als mobiel artikel (1 ARTNR op meerdere orders, bvb jaarcontract)
        /// </summary>
        public FieldBoolean MOBILE;
        
        /// <summary>
        /// Wordt gezien als App artikelen
        /// </summary>
        public FieldBoolean APPMODULE;

        /// <summary>
        /// Geen waarde is Waarde 1: Verwerkt naar het productcijfer als valuta. Waarde 2: Het productcijfer wordt benoemd als een hoeveelheid in plaats van valuta. 
        /// </summary>
        public FieldInteger CommunicatieVerwerkType;

        /// <summary>
        /// 1= Artikel wordt gebruikt in factuurregels, 2= Artikel wordt gebruikt bij heffingen
        /// </summary>
        public FieldShort FactuurType;

        /// <summary>
        /// Geeft aan dat dit artikel gebruikt wordt voor producten met het oogmerk voor de douane. De gegevens van deze producten worden meegenomen in de douanepapieren.
        /// </summary>
        public FieldBoolean DouaneZichtbaar;

        /// <summary>
        /// 0 = verkoopprijs (van aanbieding of plandatum) 1 = gemiddelde verkoopprijs plandatum 2 = gemiddelde verkoopprijs incl inkoop plandatum 3 = Inkooporder van verkoper 4 = Inkoop L van verkoper 5 = vaste prijs, altijd van assort.
        /// </summary>
        public FieldInteger BoeketPrijsBepalenType;

        /// <summary>
        /// Landcode welke als standaard suggestie getoond dient te worden bij een nieuwe orderregel. Deze gaat vervolgens over naar bovenliggende objecten. 3-letterige ISO-code
        /// </summary>
        public FieldString StandaardLandVanHerkomst;

        /// <summary>
        /// Primary key: ARTNR
        /// </summary>
        public IndexBTree _ARTNR;

        /// <summary>
        /// Recordverzameling van artikelen die gecrediteerd kunnen worden.
        /// </summary>
        public IndexBTree _ISCREDIT;

        /// <summary>
        /// Index op KIESBAAR
        /// </summary>
        public IndexBTree _KIESBAAR;
        
        public ASSORT() 
        {
            Name = "ASSORT";
        }

        /// <summary>
        /// ARTNR is declared the key here, yet the _ARTNR index below is not unique, so uniqueness
        /// of article numbers rests on this key rather than on the index.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ARTNR };
        }

        public override void InitFields()
        {
            // ArtnrLenght is reused for LINKASSORT below, so changing it widens both columns
            // together; ASSORTGP.ARTNR and ASSORTLINK.ASSORTINR use a literal 10 and would not
            // follow.
            ARTNR = String("ARTNR", ArtnrLenght);
            // Purchase price stored with 2 decimals, while the sales price uses VerkoopDecimals
            // (5); for example 1.23456 keeps all digits in VERKOOP but not in INKOOP.
            INKOOP = Double("INKOOP", 2);
            VERKOOP = Double("VERKOOP", VerkoopDecimals);
            ARTTXT = String("ARTTXT", 100);
            // Width 8 holds the two-level code in the form 20-01-02 from the field comment; the
            // dotted form with extra level does not fit.
            ARTGRPCOD = String("ARTGRPCOD", 8);
            AFDELING = String("AFDELING", 1);
            ISCREDIT = Boolean("ISCREDIT");
            CREDITAANT = Integer("CREDITAANT");
            NOCBS = Boolean("NOCBS");
            MODTEXT = Memo("MODTEXT");
            UITGEBREID = Boolean("UITGEBREID");
            SPECIAL = Boolean("SPECIAL");
            LINKASSORT = String("LINKASSORT", ArtnrLenght);
            PRIJSSTAF = Integer("PRIJSSTAF");
            KIESBAAR = Boolean("KIESBAAR");
            TEXT_D = String("TEXT_D", 150);
            TEXT_E = String("TEXT_E", 150);
            TEXT_F = String("TEXT_F", 150);
            TEXT_G = String("TEXT_G", 150);
            TEXT_H = String("TEXT_H", 150);
            TEXT_I = String("TEXT_I", 150);
            TEXT_J = String("TEXT_J", 150);
            TEXT_K = String("TEXT_K", 150);
            TEXT_L = String("TEXT_L", 150);
            HASLICAANTAL = Boolean("HASLICAANTAL");
            NODOCX = Boolean("NODOCX");
            NOMODNAME = Boolean("NOMODNAME");
            MINUUT = Integer("MINUUT");
            BRARATO = Boolean("BRARATO");
            ORDNR = String("ORDNR", 6);
            MANTEL = Boolean("MANTEL");
            LICNR = Integer("LICNR");
            MOBILE = Boolean("MOBILE");
            APPMODULE = Boolean("APPMODULE");
            CommunicatieVerwerkType = Integer("CommunicatieVerwerkType");
            FactuurType = Short("FactuurType");
            DouaneZichtbaar = Boolean("DouaneZichtbaar");
            BoeketPrijsBepalenType = Integer("BoeketPrijsBepalenType");
            // Three characters for the three-letter ISO country code named in the field comment.
            StandaardLandVanHerkomst = String("StandaardLandVanHerkomst", 3);
        }

        public override void InitIndexes()
        {
            // Unique is false even though ARTNR is the primary key.
            _ARTNR = Index("ARTNR", Unique: false)._(ARTNR);
            // ARTNR as second column keeps articles sorted by number within each ISCREDIT value,
            // so the set of creditable articles can be listed in article order from the index
            // alone.
            _ISCREDIT = Index("ISCREDIT", Unique: false)._(ISCREDIT)._(ARTNR);
            _KIESBAAR = Index("KIESBAAR", Unique: false)._(KIESBAAR);
        }
    }

    /// <summary>
    /// Tabel met het aantal artikelen dat per groep gekozen moet worden.
    /// </summary>
    public class ASSORTGP : Table<ASSORTGP>
    {
        public Relation Assort;

        /// <summary>
        /// Artikelnummer.
        /// </summary>
        public FieldString ARTNR;

        /// <summary>
        /// Grepnummber.
        /// </summary>
        public FieldString GROEPCOD;

        /// <summary>
        /// Aantal dat in de groep gekozen moet worden.
        /// </summary>
        public FieldInteger ASSORTAANTAL;

        /// <summary>
        /// Index op grepnummmer.
        /// </summary>
        public IndexBTree _GROEPCOD;

        /// <summary>
        /// Index op het artikelnummer.
        /// </summary>
        public IndexBTree _ARTNR;

        public ASSORTGP()
        { 
            Name = "ASSORTGP";
        }

        public override void InitRelations()
        {
            // Many ASSORTGP rows may point at one ASSORT row; no index enforces that an ARTNR here
            // exists in ASSORT.
            Assort = RelationToOne<ASSORT>("Assort").WithSourceKeys(ARTNR).WithTargetKeys(a => a.ARTNR);
        }

        public override void InitFields()
        {
            // Literal 10 instead of ASSORT.ArtnrLenght; it matches today but does not follow a
            // change to that constant.
            ARTNR = String("ARTNR", 10);
            GROEPCOD = String("GROEPCOD", 10);
            ASSORTAANTAL = Integer("ASSORTAANTAL");
        }

        public override void InitIndexes()
        {
            _GROEPCOD = Index("GROEPCOD", Unique: false)._(GROEPCOD);
            _ARTNR = Index("ARTNR", Unique: false)._(ARTNR);
        }
    }

    /// <summary>
    /// Tabel met de groepen van een assortiment.
    /// </summary>
    public class ASSORTGROEP : Table<ASSORTGROEP>
    {
        public Relation AssortGp;

        /// <summary>
        /// Groepcode.
        /// </summary>
        public FieldString GROEPCOD;

        /// <summary>
        /// Omschrijving van groep.
        /// </summary>
        public FieldString GROEPTXT;

        /// <summary>
        /// Als verplicht aangevinkt is, moeten deze artikelen worden ingevuld.
        /// </summary>
        public FieldBoolean VERPLICHT;

        /// <summary>
        /// Index op of de groep verplicht is.
        /// </summary>
        public IndexBTree _VERPLICHT;

        /// <summary>
        /// Index op de groepcode.
        /// </summary>
        public IndexBTree _GROEPCOD;
        
        public ASSORTGROEP()
        { 
            Name = "ASSORTGROEP";
        }

        /// <summary>
        /// GROEPCOD is the key, yet _GROEPCOD below is declared non-unique, like _ARTNR on ASSORT.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { GROEPCOD };
        }

        public override void InitRelations()
        {
            // One group links to every ASSORTGP row with the same GROEPCOD; both columns are 10
            // wide and must stay equal for the join.
            AssortGp = RelationToMany<ASSORTGP>("AssortGp").WithSourceKeys(GROEPCOD).WithTargetKeys(a => a.GROEPCOD);
        }

        public override void InitFields()
        {
            GROEPCOD = String("GROEPCOD", 10);
            GROEPTXT = String("GROEPTXT", 25);
            VERPLICHT = Boolean("VERPLICHT");
        }

        public override void InitIndexes()
        {
            _VERPLICHT = Index("VERPLICHT", Unique: false)._(VERPLICHT);
            _GROEPCOD = Index("GROEPCOD", Unique: false)._(GROEPCOD);
        }
    }

    /// <summary>
    /// Tabel met de relaties tussen het assortiment en de details / verdeling.
    /// </summary>
    public class ASSORTLINK : Table
    {
        /// Unieke boekingsrelatie waarmee het artikel is ingekocht.
        public FieldLong BESTID;

        /// Unieke verdeelrelatie waarmee het artikel is toegekend aan het assortiment.
        public FieldLong VERDEELID;

        /// Artikelnummer in assortiment.
        public FieldString ASSORTINR;

        /// Kleurcode in het assortiment.
        public FieldInteger COLID;

        /// Index op bestid.
        public IndexBTree _BESTID;

        /// Index op verdeelid.
        public IndexBTree _VERDEELID;

        
        public ASSORTLINK() 
        {
            Name = "ASSORTLINK";
        }

        public override void InitFields()
        {
            // Declared without the extra arguments used for the long foreign keys in the
            // AssetManagement tables.
            BESTID = Long("BESTID");
            VERDEELID = Long("VERDEELID");
            // Width 10, the same as ASSORT.ArtnrLenght, but as a literal that does not follow that
            // constant.
            ASSORTINR = String("ASSORTINR", 10);
            COLID = Integer("COLID");
        }

        public override void InitIndexes()
        {
            _BESTID = Index("BESTID", Unique: false)._(BESTID);
            _VERDEELID = Index("VERDEELID", Unique: false)._(VERDEELID);
        }
    }


	#endregion


}
