/*
 * Describes the ORDERKOP table to the Pelvirel.Data.Meta layer as a schema class whose public
 * members are column fields, relations to other tables and B-tree indexes. The constructor only
 * sets the table name. InitFields creates the column objects from a column name plus size or
 * option arguments and stores them in the members. InitRelations then links this table to others
 * by passing those column members as source keys and lambdas over the target table's members as
 * target keys. GetPrimaryKey returns DEBNR and ORDNR, a pair that many relations reuse. Both
 * GetPrimaryKey and InitRelations read column members when called, so they depend on InitFields
 * having run first; before that they would hand on null references.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public partial class ORDERKOP : Table<ORDERKOP>
    {
        /// <summary>
        /// Relation members, assigned in InitRelations. Each relation is created with a name string
        /// equal to its member name, so renaming a member means changing that literal too;
        /// WmsKarren alone uses nameof for this.
        /// </summary>
        public Relation Orderregels;
        public Relation OpenPosten;
        public Relation Betalingen;
        public Relation Valuta;
        public Relation Debiteur;
        public Relation OrderKopA;
        public Relation TransportRoute;
        public Relation DouaneFactVoertuig;
        public Relation TransporteurVoertuig;
        public Relation Transporteur;
        public Relation BetaalInnen;
        public Relation Deb2;
        public Relation OrderkopLockDebiteurs;
        public Relation OrderkopLockHubs;
        public Relation ParentVerzamelOrder;
        public Relation Containers;
        public Relation TrolleyLoadingGroupContainers;
        public Relation WmsKarren;
        public Relation OrderKK;
        public Relation Sessions;
        public Relation Hub;
        public Relation FinAdmin;
        public Relation Returnables;

        /// <summary>
        /// Column members, assigned in InitFields. The declared subtype has to fit the factory used
        /// there for the assignment to compile: FieldShort HUBCODE is filled by Short(...),
        /// FieldMemo NOTITIE by Memo(...). Changing a column's kind therefore means editing both
        /// places.
        /// </summary>
        public FieldString EIGENDEBNR;
        public FieldString CLEDEBNR;
        public FieldString DEBNR;
        public FieldString DEBKEY;
        public FieldString VFACTNR;
        public FieldInteger GOFACTNR;
        public FieldString FACTNR;
        public FieldString CLEORDNR;
        public FieldString PAKBONNR;
        public FieldString ORDNR;
        public FieldDate VERZORDDAT;
        public FieldDate ORDDAT;
        public FieldString ORDNAAM;
        public FieldString ORDADRES;
        public FieldString ORDPC;
        public FieldString ORDPLAATS;
        public FieldString ORDLANDCOD;
        public FieldString ORDTFNR;
        public FieldString ORDFAXNR;
        public FieldString ORDCONT;
        public FieldString LVNAAMDB;
        public FieldString LVADRESDB;
        public FieldString LVPCDB;
        public FieldString LVPLAATSDB;
        public FieldString LVLANDCDDB;
        public FieldString LVTFNRDB;
        public FieldString LVFAXNRDB;
        public FieldString LVCONTDB;
        public FieldDate LVDAT;
        public FieldString PSTNAAM;
        public FieldString PSTADRES;
        public FieldString PSTPC;
        public FieldString PSTPLAATS;
        public FieldString PSTLANDCOD;
        public FieldString PSTTFNR;
        public FieldString PSTFAXNR;
        public FieldString PSTCONT;
        public FieldBoolean FCTPRNIND;
        public FieldShort FCTAANTAL;
        public FieldString FCTLAYOUT;
        public FieldString TAALCOD;
        public FieldString LANDCOD;
        public FieldString VALCOD;
        public FieldString FUSTREKCOD;
        public FieldDate FCTDAT;
        public FieldBoolean PBPRINTIND;
        public FieldDate PBDAT;
        public FieldInteger TOTSTUKS;
        public FieldInteger TOTKOLLI;
        public FieldDouble NETGEW;
        public FieldDouble BTOGEW;
        public FieldString FIXEDCAR;
        public FieldString ORDSORT;
        public FieldBoolean VERZFACT;
        public FieldBoolean VERZCOMP;
        public FieldString PK_VALCOD;
        public FieldString TRANSPORT;
        public FieldString GRENS;
        public FieldString BTWNRDEB;
        public FieldString DEBTAALCOD;
        public FieldBoolean VALCONVCOD;
        public FieldBoolean BTWOK;
        public FieldShort REKTABEL;
        public FieldShort BFSOORT;
        public FieldBoolean DISKETTE;
        public FieldString USERID;
        public FieldInteger INVTIJD;
        public FieldDouble COMMISSIE;
        public FieldDouble EMFUST;
        public FieldDouble MMFUST;
        public FieldDouble FUSTHUUR;
        public FieldDouble BTWLAAG;
        public FieldDouble BTWHOOG;
        public FieldDouble FACTTOTAAL;
        public FieldString LIJNCOD;
        public FieldString UNITCOD;
        public FieldString TRANSPTR;
        public FieldDate LEVDAT;
        public FieldBoolean OGVERREK;
        public FieldLong FACTIDENT;
        public FieldShort FACTKOPIE;
        public FieldBoolean ISHISTO;
        public FieldDouble FCTOPSLAG;
        public FieldLong RITNR;
        public FieldString LOCKEDBY;
        public FieldMemo NOTITIE;
        public FieldBlob FACTUURFILE;
        public FieldString INTERCHANGENR;
        public FieldDate VEILDATUM;
        public FieldString PRINTBY;
        public FieldDouble BTWLAAGOVER;
        public FieldDouble BTWHOOGOVER;
        public FieldDouble ADVIESDELTA;
        public FieldDouble USERKOSTEN;
        public FieldDouble USERCOMMISSIE;
        public FieldBlob FACTUURXLS;
        public FieldDouble EMFUSTLAAG;
        public FieldDouble EMFUSTHOOG;
        public FieldDouble MMFUSTLAAG;
        public FieldDouble MMFUSTHOOG;
        public FieldDouble HRFUSTLAAG;
        public FieldDouble HRFUSTHOOG;
        public FieldDouble COMLAAG;
        public FieldDouble COMHOOG;
        public FieldMemo FACTOPMRK;
        public FieldString MOKENTEKEN;
        public FieldString KENTEKEN;
        public FieldDouble DIVERSFUST;
        public FieldBoolean ISBACKUP;
        public FieldDouble COMMNOCBS;
        public FieldInteger FCTVERWERK;
        public FieldString EKTPAKLNR;
        public FieldBoolean FACTTOTBER;
        public FieldInteger PAKVERWERK;
        public FieldMemo EKTOPMRK;
        public FieldBoolean MOETVERZ;
        public FieldString VEILOGOV;
        public FieldBoolean FACTPRINT;
        public FieldBoolean FACTEMAIL;
        public FieldBoolean FACTFAX;
        public FieldBoolean AUTOEXPORT;
        public FieldBoolean ISEXPORTED;
        public FieldString LEVPAKLNR;
        public FieldString SHIPMNTNO;
        public FieldDateTime EXPORTDAT;
        public FieldDateTime PRINTTIJD;
        public FieldBoolean NOINCASSO;
        public FieldBoolean FDHSET;
        public FieldBoolean ISINCASSO;
        public FieldDouble VALVERK;
        public FieldDouble VALREAL;
        public FieldString FINADMIN;
        public FieldBoolean BBVERREK;
        public FieldString VEILCOD;
        public FieldString ORDTIME;
        public FieldString TRANSNOTE;
        public FieldInteger KOLLICACHE;
        public FieldDouble VOLCACHE;
        public FieldDouble PROCESSEDVOLCACHE;
        public FieldDateTime DOORBLOCK;
        public FieldString BRANCHECOD;
        public FieldString SUBROUTE;
        public FieldBlob AANVFILE;
        public FieldInteger LAADSTATUS;
        public FieldDateTime AKKOORD;
        public FieldBoolean ISRENTE;
        public FieldString FROMDEB;
        public FieldString FROMORD;
        public FieldBoolean AVALEXPORT;
        public FieldDouble TOTGOEDER;
        public FieldInteger TRANSOPDR;
        public FieldDateTime LOSDATTIME;
        public FieldInteger TRANSKAR;
        public FieldString TRANSBETID;
        public FieldMemo TRANSOPM;
        public FieldInteger AVALID;
        public FieldBoolean PTYVWD;
        public FieldInteger ONINGEPAKT;
        public FieldInteger AFSCANSTAT;
        public FieldInteger APERAKSTAT;
        public FieldInteger INPAKSTAT;
        public FieldInteger VERANTSTAT;
        public FieldBoolean DOOSVUL;
        public FieldBoolean EINDCHECK;
        public FieldInteger AANBRIEVEN;
        public FieldInteger AANPARTYEN;
        public FieldDouble BTWNULOVER;
        public FieldDouble INKCOMMIS;
        public FieldMemo FCTOPMERK2;
        public FieldMemo OPMERK2;
        public FieldDouble VALVERKNU;
        public FieldLong PAKBARCODE;
        public FieldShort VERZSPLITS;
        public FieldDouble TRANSPCC;
        public FieldDouble TRANSPEURO;
        public FieldDouble TRANSPPALL;
        public FieldDouble TRANSPKAR;
        public FieldDouble TRANSPTAR;
        public FieldDouble TOTWINST;
        public FieldString KARLOCATIE;
        public FieldString DOOSLOCATIE;
        public FieldBoolean BEZORGEN;
        public FieldMemo CMROPMERK;
        public FieldMemo OPMERK;
        public FieldString ORDERNAAM;
        public FieldDateTime VERTREKDAG;
        public FieldDate FCTPRNTDAT;
        public FieldBoolean GEPRIJSD;
        public FieldString EKTEXTIDEN;
        public FieldString VOLDRAGER;
        public FieldString VOLDRGR2;
        public FieldBoolean CMRPRINT;
        public FieldDateTime BESTELDAT;
        public FieldShort LOSSEDOOS;
        public FieldMemo BSTNDNM;
        public FieldString VERZAFD;
        public FieldMemo APERAKFILE;
        public FieldMemo NOTITIE2;
        public FieldString BONNUMMER;
        public FieldShort TRSPFIXED1;
        public FieldShort TRSPFIXED2;
        public FieldMemo FACTNOT;
        public FieldDate AANKOMST;
        public FieldShort CLESTATUS;
        public FieldBlob CMRDATA;
        public FieldDateTime INVOICPRNT;
        public FieldDateTime DESADVPRNT;
        public FieldBoolean PDAFACTUUR;
        public FieldInteger KOPERNR;
        public FieldShort DOOSINPK;
        public FieldDouble TRANSPALW;
        public FieldBoolean FACTCMR;
        public FieldTime DEADLINE;
        public FieldDouble WWBEDRAG;
        public FieldInteger TRANSPID;
        public FieldInteger TOTBESTEL;
        public FieldBoolean OP;
        public FieldInteger DEBCAT;
        public FieldMemo INPAKNOT;
        public FieldInteger FACTFILEID;
        public FieldBoolean CORRECTIE;
        public FieldString AKKOORDUSR;
        public FieldTime OPENTIJD1;
        public FieldTime DICHTTIJD1;
        public FieldTime OPENTIJD2;
        public FieldTime DICHTTIJD2;
        public FieldTime OPENTIJD3;
        public FieldString ACCTMNGR;
        public FieldString LASTLAYOUT;
        public FieldInteger PICKPRIO;
        public FieldString MODRIVER;
        public FieldShort MOVOLGORDE;
        public FieldDateTime MODELTIME;
        public FieldBoolean EXTRAELEM;
        public FieldBoolean AANMANEN;
        public FieldDouble FACTTOTVAL;
        public FieldShort WSLEVTIJD;
        public FieldString EKTPLTNR;
        public FieldShort PERIODE;
        public FieldDouble KOSTEN;
        public FieldDouble TRANSHUBK;
        public FieldBoolean AANBRFTIM;
        public FieldBoolean ANBRAUTSND;
        public FieldBoolean TRANSTVERZ;
        public FieldDateTime AANVBTIJD;
        public FieldDateTime EKTDATUM;
        public FieldShort ROUTEORDER;
        public FieldString WEEKUREN;
        public FieldDouble TASKSTAT;
        public FieldString ORORDNR;
        public FieldShort INDICATIE;
        public FieldDouble TOTINKP;
        public FieldDouble TOTVERKP;
        public FieldDouble TOTDELTA;
        public FieldDouble TRANSPTAR2;
        public FieldBoolean KOPIEFACT;
        public FieldBoolean PAKPROPRT;
        public FieldBoolean NORGLSENKK;
        public FieldBoolean FLORIZEND;
        public FieldBoolean FLVERZONDEN;
        public FieldDateTime FLVERZDATE;
        public FieldBoolean KLANTKLAAR;
        public FieldDateTime KKTIMESTMP;
        public FieldString KKGEBRUIK;
        public FieldShort INTERVAL;
        public FieldString ORDERREF;
        public FieldInteger FACTCONDID;
        public FieldString PICKPAKLNR;
        public FieldDateTime SPLITSDAT;
        public FieldBoolean ECUSTOMSAG;
        public FieldInteger SUBROUTEID;
        public FieldString VLUCHTFACTNR;
        public FieldDateTime VLUCHTAANKOMST;
        public FieldString VLUCHTNR;
        public FieldString DOUVERZDEB;
        public FieldBoolean INGEDEELD;
        public FieldDouble FACTTOTVORIGE;
        public FieldLong PROFFILEID;
        public FieldInteger LASTDOOSNR;
        public FieldBoolean NOPICKPRNT;
        public FieldShort DEBTOUR;
        public FieldDateTime LOGISTIEKAKKOORD;
        public FieldString LOGISTIEKAKKOORDUSER;
        public FieldShort FACTTYPE;
        public FieldDateTime HANDTEKEN;
        public FieldShort HUBCODE;
        public FieldDateTime KLANTKLDT;
        public FieldBoolean DOUANEVERZ;
        public FieldString DEFAFD;
        public FieldDouble TOTVERPMAT;
        public FieldInteger FACTCAT;
        public FieldDouble KKNOVERK;
        public FieldString INVORDNR;
        public FieldBoolean TRANSPKARSET;
        public FieldBoolean WEBNOVIS;
        public FieldString INVOICUSER;

        /// <summary>
        /// Mixed-case column names start here. InitFields assigns this group in a block of its own
        /// after the upper-case columns.
        /// </summary>
        public FieldDate OrderNrDatum;
        public FieldLong VolgNummer;
        public FieldDouble PrijsInclTotaal;
        public FieldLong FustVerplaatsFromFactIdent;
        public FieldBoolean ONHOLD;
        public FieldBoolean RoundUpFactuur;
        public FieldInteger ECustomsAangifteStatus;
        public FieldMemo ECustomsAangifteFouten;
        public FieldBoolean MagFactureren;
        public FieldString ECustomsExterneReferentie;
        public FieldString MrnNummer;
        public FieldInteger AantalInDouaneVerzamelfactuur;
        public FieldInteger SomAantalInOrderregels;
        public FieldString ZendingNummer;
        public FieldInteger DouaneVoertuigNr;
        public FieldLong TransporteurVoertuigId;
        public FieldInteger VluchtenDezeWeek;
        public FieldInteger VluchtenVandaag;
        public FieldDateTime VluchtVertrek;
        public FieldString VluchtHouseFactNr;
        public FieldString VluchtMaatschappij;
        public FieldString VluchtClearingAgent;
        public FieldString VoertuigNrPDA;
        public FieldString BookingReference;
        public FieldString TrailerNummer;
        public FieldString FytoCertificaatNummer;
        public FieldDouble TotaalHoesWerkKosten;
        public FieldBoolean IsFloridayFactuur;
        public FieldString FloridayLeveranciersCode;
        public FieldString FloridayFulfillmentOrderId;
        public FieldBoolean NaarBoekhouding;
        public FieldBoolean FustGeexporteerd;
        public FieldBoolean KlantKlaarOrderCompleet;
        public FieldString Referentienummer;
        public FieldString GoederenLocatie;
        public FieldString AfleverEmail;
        public FieldBlob CMRFile;
        public FieldString LaatstePaklijstNr;
        public FieldInteger InProces;
        public FieldBoolean PlantScout;
        public FieldString PickorderLoper;
        public FieldInteger AantalStelenCache;
        public FieldDouble GoederenBedragCache;
        public FieldString ImportOrdnr;
        public FieldBoolean BraratoReceived;
        public FieldBoolean PickorderPrioHandmatig;
        public FieldDateTime InProcesTimeStamp;
        public FieldString InProcesUser;
        public FieldString AfleverGLN;
        public FieldLong InklaringsAgentId;
        public FieldString BedrijfsGLN;
        public FieldString AfleverOpmerking;
        public FieldBoolean TransptarVoorafBepaald;
        public FieldString AlternatieveFustDebNr;
        public FieldString ArtikelgroepHoofdklant;
        public FieldString FloridayConnectLayoutDebNr;
        public FieldString LeveringsWijze;
        public FieldInteger DeadlineNr;
        public FieldDateTime ReleaseTimeStamp;
        public FieldString ReleaseUser;
        public FieldTime VertrekTijd;
        public FieldBoolean ManualFCTPRNTDAT;
        public FieldBoolean ExportKlaarMaken;
        public FieldString VervolgTransporteur;
        public FieldMemo XOrderOpmerking;
        public FieldString AfleverLocatieVeilingKlant;
        public FieldString MrnNummerImport;
        public FieldInteger CCOpFactuur;
        public FieldShort PackInvoiceSpecLoadCarrier;
        public FieldShort PackInvoiceSpecLoadCarrierSep;
        public FieldDouble GemiddeldRisicoVolCache;
        public FieldDouble HoogRisicoVolCache;
        public FieldString ChedpNummer;
        public FieldInteger AanvoerKopStatussen;
        public FieldBoolean PaymentsRegistered;
        public FieldString TransporterLandCodeOverride;
        public FieldString EmployeeID;
        public FieldBoolean VerdeelLock;
        public FieldDateTime EInvoiceExportedDate;
        public FieldDouble CommissieKostenKortingTotalen;
        public FieldString StratechFRN;
        public FieldGuid StratechDocumentId;
        public FieldBoolean ManuallyLocked;
        public FieldString DockId;
        public FieldString DockLocation;
        public FieldString ExternalReferenceNumber;
        public FieldInteger VluchtAirportFrom;
        public FieldInteger VluchtAirportVia;
        public FieldInteger VluchtAirportTo;
        public FieldDouble VolKiloEstimate;
        public FieldDouble VolKiloActual;
        public FieldDouble VolKiloCalc;
        public FieldDouble SumAmountInPaymentsInDefCurrency;
        public FieldString LosTransporteur;
        public FieldLong FinalOutboundCheckPhotoGroupKey;
        public FieldLong ScopeKeyID;
        public FieldString MoveReason;
        public FieldDouble PercentagePickordersGeprint;
        public FieldBoolean HasParcelsWithNegativeAmounts;
        public FieldString IncoTerm;
        public FieldString ReferentieAfzender;
        public FieldString ReferentieOntvanger;
        public FieldBoolean BorgOK;
        public FieldInteger CachedCarrierStatus;

        /// <summary>
        /// B-tree index members. The leading underscore keeps them apart from columns of the same
        /// name, such as _DEBNR beside DEBNR and _FACTNR beside FACTNR. Several, like _DATUM or
        /// _HUBORDNR, have no column of the same name.
        /// </summary>
        public IndexBTree _DEBKEY;
        public IndexBTree _VWDEBNR;
        public IndexBTree _DEBNR;
        public IndexBTree _FACTNR;
        public IndexBTree _ORDNAAM;
        public IndexBTree _LANDCODE;
        public IndexBTree _DATUM;
        public IndexBTree _ORDNR;
        public IndexBTree _PAKBON;
        public IndexBTree _VEILOGOV;
        public IndexBTree _VERWERK;
        public IndexBTree _LEVPAKLNR;
        public IndexBTree _SHIPMNTNO;
        public IndexBTree _FCTPRNTDAT;
        public IndexBTree _FustVerplaatsFromFactIdent;
        public IndexBTree _InvoiceOrdNr;
        public IndexBTree _AfleverGLN;
        public IndexBTree _BedrijfsGLN;
        public IndexBTree _StratechFRN;
        public IndexBTree _ScopeKeyID;
        public IndexBTree _HUBORDNR;

        /// <summary>
        /// Only sets the Name member to the same identifier as the class. Columns and relations are
        /// not created here; they come from InitFields and InitRelations.
        /// </summary>
        public ORDERKOP()
        {
            Name = "ORDERKOP";
        }

        /// <summary>
        /// Builds a new two-element array on each call, with DEBNR first and ORDNR second. Rows are
        /// told apart by this pair, so two rows may have the same ORDNR as long as their DEBNR
        /// differs.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            // DEBNR and ORDNR in this order are also the source keys of Orderregels, OrderKopA,
            // DouaneFactVoertuig, OrderkopLockDebiteurs, ParentVerzamelOrder, OrderKK, Sessions
            // and Returnables. Changing the key or its order affects those relations as well.
            return new Field[] { DEBNR, ORDNR };
        }

        /// <summary>
        /// Each relation is built with a fluent chain. RelationToOne or RelationToMany picks the
        /// target type. WithSourceKeys takes column members of this table, which are read now and
        /// must already be assigned. WithTargetKeys takes lambdas that select members of the target
        /// type. The lambdas are not run on this line, so the target table's columns do not have to
        /// exist yet.
        /// </summary>
        public override void InitRelations()
        {
            // Source and target keys are paired by position. For a row with DEBNR "D1" and ORDNR
            // "42", DEBNR meets ORDERREG.DEBNR and ORDNR meets ORDERREG.ORDNR, which selects the
            // ORDERREG rows holding "D1" and "42".
            Orderregels = RelationToMany<ORDERREG>("Orderregels").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(r => r.DEBNR, r => r.ORDNR);
            // Matches on DEBNR plus FACTNR instead of ORDNR, as Betalingen and BetaalInnen do
            // below. These rows follow the invoice number stored on the order: two orders of one
            // debtor that carry the same FACTNR reach the same OPENPOST rows.
            OpenPosten = RelationToMany<OPENPOST>("OpenPosten").WithSourceKeys(DEBNR, FACTNR)
                .WithTargetKeys(op => op.DEBNR, op => op.FACTNR);
            Betalingen = RelationToMany<BETAAL>("Betalingen").WithSourceKeys(DEBNR, FACTNR)
                .WithTargetKeys(b => b.DEBNR, b => b.FACTNR);
            // Target keys are given before source keys here, unlike the other relations. This
            // table's VALCOD column is paired with VALUTA.VALCOD.
            Valuta = RelationToOne<VALUTA>("Valuta").WithTargetKeys(a => a.VALCOD).WithSourceKeys(VALCOD);
            // Gives only a source key, DEBNR, with no WithTargetKeys call. Transporteur and
            // FinAdmin are built the same way.
            Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR);
            // Uses the full DEBNR and ORDNR pair like Orderregels, but as a to-one relation.
            // DouaneFactVoertuig on the line after follows the same pattern.
            OrderKopA = RelationToOne<ORDERKOPA>("OrderKopA").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(r => r.DEBNR, r => r.ORDNR);
            // TRANSPID is an Integer column on this table, paired with TRANSROUTE.TRANSPID.
            TransportRoute = RelationToOne<TRANSROUTE>("TransportRoute").WithSourceKeys(TRANSPID).WithTargetKeys(t => t.TRANSPID);
            DouaneFactVoertuig = RelationToOne<DOUFACTVRT>("DouaneFactVoertuig").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(d => d.DEBNR, d => d.ORDNR);
            // Follows the Long column TransporteurVoertuigId to the ID member of the target. As a
            // type argument, TransporteurVoertuig names the table type. As a member of this class,
            // the same name holds the relation being assigned.
            TransporteurVoertuig = RelationToOne<TransporteurVoertuig>("TransporteurVoertuig").WithSourceKeys(TransporteurVoertuigId).WithTargetKeys(d => d.ID);
            // In the type argument, TRANSPTR is the target table type. Inside WithSourceKeys it is
            // this table's string column of the same name, created with size 6. C# resolves the
            // name by its position, type versus expression.
            Transporteur = RelationToOne<TRANSPTR>("Transporteur").WithSourceKeys(TRANSPTR);
            BetaalInnen = RelationToMany<BETAALIN>("BetaalInnen").WithSourceKeys(DEBNR, FACTNR)
                .WithTargetKeys(b => b.DEBNR, b => b.FACTNR);
            // Keyed by DEBNR alone, like Debiteur, but this one names the target member explicitly
            // as DEB2.DEBNR.
            Deb2 = RelationToOne<DEB2>("Deb2").WithSourceKeys(DEBNR).WithTargetKeys(d => d.DEBNR);
            // Locks per debtor and order, keyed by the same pair as the primary key. The target
            // members use different casing: DebNr and OrdNr.
            OrderkopLockDebiteurs = RelationToMany<OrderkopLockDebiteur>("OrderkopLockDebiteurs").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(o => o.DebNr, o => o.OrdNr);
            // Keyed by HUBCODE and ORDNR, without DEBNR. An order with HUBCODE 3 and ORDNR "42"
            // reaches the same lock rows as any other order with those two values, whatever its
            // DEBNR.
            OrderkopLockHubs = RelationToMany<OrderkopLockHub>("OrderkopLockHubs").WithSourceKeys(HUBCODE, ORDNR).WithTargetKeys(o => o.HubCode, o => o.OrdNr);
            // Matches the VERZORD row whose FROMDEB and FROMORD equal this order's DEBNR and
            // ORDNR. The link goes through the target's FROM members, not through this table's own
            // FROMDEB and FROMORD columns, even though those have the same sizes, 6 and 10.
            ParentVerzamelOrder = RelationToOne<VERZORD>("ParentVerzamelOrder").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(o => o.FROMDEB, o => o.FROMORD);
            // The only relation here given a second name string, "Trolleys". No WithSourceKeys
            // call is made, only target keys VERPAKKING.DEBNR and ORDNR; WmsKarren below is built
            // the same way.
            Containers = RelationToMany<VERPAKKING>("Containers", "Trolleys").WithTargetKeys(o => o.DEBNR, o => o.ORDNR);
            // A second relation to VERPAKKING, keyed by the Long column ScopeKeyID instead of the
            // order pair. It reaches every container with the same ScopeKeyID, whatever that
            // container's DEBNR or ORDNR.
            TrolleyLoadingGroupContainers = RelationToMany<VERPAKKING>("TrolleyLoadingGroupContainers").WithSourceKeys(ScopeKeyID).WithTargetKeys(o => o.ScopeKeyID);
            // nameof keeps this relation's name string tied to its member name, so a rename cannot
            // leave the two out of step.
            WmsKarren = RelationToMany<WmsKar>(nameof(WmsKarren)).WithTargetKeys(o => o.DebNr, o => o.OrdNr);
            OrderKK = RelationToMany<ORDERKK>("OrderKK").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(r => r.DEBNR, r => r.ORDNR);
            // The target member names differ from this table's: DEBNR is paired with CustomerId
            // and ORDNR with OrderNumber. Swapping the lambdas would pair the wrong columns.
            Sessions = RelationToMany<AssetManagementSession>("Sessions").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(i => i.CustomerId, i => i.OrderNumber);
            // The Short column HUBCODE is paired with HUB.CODE. It is the same column that
            // OrderkopLockHubs combines with ORDNR.
            Hub = RelationToOne<HUB>("Hub").WithSourceKeys(HUBCODE).WithTargetKeys(h => h.CODE);
            // As with TRANSPTR, the type argument FINADMIN names the target table type, while the
            // argument is this table's FINADMIN column, a string of size 3.
            FinAdmin = RelationToOne<FINADMIN>("FinAdmin").WithSourceKeys(FINADMIN);
            // ORDNR is paired with FUSTUIT's ORDERNR member, which is spelled differently from
            // ORDNR.
            Returnables = RelationToMany<FUSTUIT>("Returnables").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(r => r.DEBNR, r => r.ORDERNR);
        }

        /// <summary>
        /// The columns are created with simple-name calls such as String, Double, DateTime and
        /// Guid. In a call, C# looks for members of this class and its base before types from using
        /// System, and a type cannot be invoked without new, so these calls bind to factory methods
        /// rather than to System.String or System.Guid. The order of assignments mostly follows the
        /// declarations; the exceptions are noted below.
        /// </summary>
        public override void InitFields()
        {
            // Debtor-number columns use size 6 here and elsewhere, for example EIGENDEBNR,
            // CLEDEBNR, DEBNR, FROMDEB, DOUVERZDEB and AlternatieveFustDebNr. Order-number columns
            // use 10, for example ORDNR, CLEORDNR, FROMORD and ORORDNR. Relations and the primary
            // key combine these columns, so resizing one usually means resizing its siblings.
            EIGENDEBNR = String("EIGENDEBNR", 6);
            CLEDEBNR = String("CLEDEBNR", 6);
            DEBNR = String("DEBNR", 6);
            DEBKEY = String("DEBKEY", 15);
            VFACTNR = String("VFACTNR", 10);
            // GOFACTNR is created with Integer, while VFACTNR and FACTNR on either side are
            // strings of size 10.
            GOFACTNR = Integer("GOFACTNR");
            FACTNR = String("FACTNR", 10);
            CLEORDNR = String("CLEORDNR", 10);
            PAKBONNR = String("PAKBONNR", 10);
            ORDNR = String("ORDNR", 10);
            VERZORDDAT = Date("VERZORDDAT");
            ORDDAT = Date("ORDDAT");
            // The name, address, postcode, town, phone, fax and contact columns of the three
            // groups ORD*, LV*DB and PST* each get WithExportDebug with false and an SQL text
            // literal. Only the name columns build their text with the SQL || operator, joining a
            // fixed prefix to DEBNR so the result differs per debtor; the other columns use fixed
            // literal text.
            ORDNAAM = String("ORDNAAM", 50).WithExportDebug(false, "'Naam ' || DEBNR");
            ORDADRES = String("ORDADRES", 100).WithExportDebug(false, "'Voorbeeldstraat 1'");
            ORDPC = String("ORDPC", 8).WithExportDebug(false, "'1234 AB'");
            ORDPLAATS = String("ORDPLAATS", 50).WithExportDebug(false, "'Voorbeeldstad'");
            // The country-code columns ORDLANDCOD, LVLANDCDDB and PSTLANDCOD are the members of
            // the three address groups created without WithExportDebug.
            ORDLANDCOD = String("ORDLANDCOD", 6);
            ORDTFNR = String("ORDTFNR", 20).WithExportDebug(false, "'123456789'");
            ORDFAXNR = String("ORDFAXNR", 20).WithExportDebug(false, "'123456789'");
            ORDCONT = String("ORDCONT", 30).WithExportDebug(false, "'Contactpersoon'");
            LVNAAMDB = String("LVNAAMDB", 50).WithExportDebug(false, "'LVnaam ' || DEBNR");
            LVADRESDB = String("LVADRESDB", 100).WithExportDebug(false, "'LVVoorbeeldstraat 1'");
            LVPCDB = String("LVPCDB", 8).WithExportDebug(false, "'1234 LV'");
            LVPLAATSDB = String("LVPLAATSDB", 50).WithExportDebug(false, "'LVVoorbeeldstad'");
            LVLANDCDDB = String("LVLANDCDDB", 6);
            LVTFNRDB = String("LVTFNRDB", 20).WithExportDebug(false, "'123456789'");
            LVFAXNRDB = String("LVFAXNRDB", 20).WithExportDebug(false, "'123456789'");
            LVCONTDB = String("LVCONTDB", 30).WithExportDebug(false, "'LVContactpersoon'");
            LVDAT = Date("LVDAT");
            PSTNAAM = String("PSTNAAM", 50).WithExportDebug(false, "'Pstnaam ' || DEBNR");
            PSTADRES = String("PSTADRES", 100).WithExportDebug(false, "'PstVoorbeeldstraat 1'");
            PSTPC = String("PSTPC", 8).WithExportDebug(false, "'1234 PS'");
            PSTPLAATS = String("PSTPLAATS", 50).WithExportDebug(false, "'PstVoorbeeldstad'");
            PSTLANDCOD = String("PSTLANDCOD", 6);
            PSTTFNR = String("PSTTFNR", 20).WithExportDebug(false, "'123456789'");
            PSTFAXNR = String("PSTFAXNR", 20).WithExportDebug(false, "'123456789'");
            PSTCONT = String("PSTCONT", 30).WithExportDebug(false, "'PstContactpersoon'");
            FCTPRNIND = Boolean("FCTPRNIND");
            FCTAANTAL = Short("FCTAANTAL");
            FCTLAYOUT = String("FCTLAYOUT", 16);
            TAALCOD = String("TAALCOD", 1);
            LANDCOD = String("LANDCOD", 6);
            VALCOD = String("VALCOD", 6);
            FUSTREKCOD = String("FUSTREKCOD", 6);
            FCTDAT = Date("FCTDAT");
            PBPRINTIND = Boolean("PBPRINTIND");
            PBDAT = Date("PBDAT");
            TOTSTUKS = Integer("TOTSTUKS");
            TOTKOLLI = Integer("TOTKOLLI");
            // Double takes a second number. Most money and weight columns pass 2. VALVERK,
            // VALREAL, VALVERKNU, FACTTOTVAL and TOTVERPMAT pass 5. VolKiloCalc passes 3. The
            // cache and total columns VOLCACHE, PROCESSEDVOLCACHE, TOTGOEDER, WWBEDRAG and the two
            // risico caches pass 0.
            NETGEW = Double("NETGEW", 2);
            BTOGEW = Double("BTOGEW", 2);
            FIXEDCAR = String("FIXEDCAR", 5);
            ORDSORT = String("ORDSORT", 1);
            VERZFACT = Boolean("VERZFACT");
            VERZCOMP = Boolean("VERZCOMP");
            PK_VALCOD = String("PK_VALCOD", 6);
            TRANSPORT = String("TRANSPORT", 30);
            GRENS = String("GRENS", 30);
            BTWNRDEB = String("BTWNRDEB", 30);
            DEBTAALCOD = String("DEBTAALCOD", 1);
            VALCONVCOD = Boolean("VALCONVCOD");
            BTWOK = Boolean("BTWOK");
            REKTABEL = Short("REKTABEL");
            BFSOORT = Short("BFSOORT");
            DISKETTE = Boolean("DISKETTE");
            USERID = String("USERID", 8);
            INVTIJD = Integer("INVTIJD");
            COMMISSIE = Double("COMMISSIE", 2);
            EMFUST = Double("EMFUST", 2);
            MMFUST = Double("MMFUST", 2);
            FUSTHUUR = Double("FUSTHUUR", 2);
            BTWLAAG = Double("BTWLAAG", 2);
            BTWHOOG = Double("BTWHOOG", 2);
            FACTTOTAAL = Double("FACTTOTAAL", 2);
            // FACTTOTVORIGE is assigned here, next to FACTTOTAAL, although its declaration comes
            // much later, near INGEDEELD.
            FACTTOTVORIGE = Double("FACTTOTVORIGE", 2);
            LIJNCOD = String("LIJNCOD", 6);
            UNITCOD = String("UNITCOD", 6);
            TRANSPTR = String("TRANSPTR", 6);
            LEVDAT = Date("LEVDAT");
            OGVERREK = Boolean("OGVERREK");
            FACTIDENT = Long("FACTIDENT");
            FACTKOPIE = Short("FACTKOPIE");
            ISHISTO = Boolean("ISHISTO");
            FCTOPSLAG = Double("FCTOPSLAG", 2);
            RITNR = Long("RITNR");
            LOCKEDBY = String("LOCKEDBY", 8);
            NOTITIE = Memo("NOTITIE");
            // Every Blob call in this method passes true as its second argument. That covers
            // FACTUURFILE, FACTUURXLS, AANVFILE, CMRDATA and CMRFile.
            FACTUURFILE = Blob("FACTUURFILE", true);
            INTERCHANGENR = String("INTERCHANGENR", 14);
            VEILDATUM = Date("VEILDATUM");
            PRINTBY = String("PRINTBY", 8);
            BTWLAAGOVER = Double("BTWLAAGOVER", 2);
            BTWHOOGOVER = Double("BTWHOOGOVER", 2);
            ADVIESDELTA = Double("ADVIESDELTA", 2);
            USERKOSTEN = Double("USERKOSTEN", 2);
            USERCOMMISSIE = Double("USERCOMMISSIE", 2);
            FACTUURXLS = Blob("FACTUURXLS", true);
            EMFUSTLAAG = Double("EMFUSTLAAG", 2);
            EMFUSTHOOG = Double("EMFUSTHOOG", 2);
            MMFUSTLAAG = Double("MMFUSTLAAG", 2);
            MMFUSTHOOG = Double("MMFUSTHOOG", 2);
            HRFUSTLAAG = Double("HRFUSTLAAG", 2);
            HRFUSTHOOG = Double("HRFUSTHOOG", 2);
            COMLAAG = Double("COMLAAG", 2);
            COMHOOG = Double("COMHOOG", 2);
            FACTOPMRK = Memo("FACTOPMRK");
            MOKENTEKEN = String("MOKENTEKEN", 10);
            KENTEKEN = String("KENTEKEN", 20);
            DIVERSFUST = Double("DIVERSFUST", 2);
            ISBACKUP = Boolean("ISBACKUP");
            COMMNOCBS = Double("COMMNOCBS", 2);
            FCTVERWERK = Integer("FCTVERWERK");
            EKTPAKLNR = String("EKTPAKLNR", 20);
            FACTTOTBER = Boolean("FACTTOTBER");
            PAKVERWERK = Integer("PAKVERWERK");
            EKTOPMRK = Memo("EKTOPMRK");
            MOETVERZ = Boolean("MOETVERZ");
            VEILOGOV = String("VEILOGOV", 30);
            FACTPRINT = Boolean("FACTPRINT");
            FACTEMAIL = Boolean("FACTEMAIL");
            FACTFAX = Boolean("FACTFAX");
            AUTOEXPORT = Boolean("AUTOEXPORT");
            ISEXPORTED = Boolean("ISEXPORTED");
            LEVPAKLNR = String("LEVPAKLNR", 20);
            SHIPMNTNO = String("SHIPMNTNO", 20);
            EXPORTDAT = DateTime("EXPORTDAT");
            PRINTTIJD = DateTime("PRINTTIJD");
            NOINCASSO = Boolean("NOINCASSO");
            FDHSET = Boolean("FDHSET");
            ISINCASSO = Boolean("ISINCASSO");
            // VALVERK and VALREAL pass 5 where the amount columns around them pass 2. VALVERKNU
            // and FACTTOTVAL do the same further down.
            VALVERK = Double("VALVERK", 5);
            VALREAL = Double("VALREAL", 5);
            // FINADMIN has size 3 and is the source key of the FinAdmin relation.
            FINADMIN = String("FINADMIN", 3);
            BBVERREK = Boolean("BBVERREK");
            VEILCOD = String("VEILCOD", 6);
            ORDTIME = String("ORDTIME", 8);
            TRANSNOTE = String("TRANSNOTE", 500);
            KOLLICACHE = Integer("KOLLICACHE");
            // VOLCACHE and PROCESSEDVOLCACHE pass 0 to Double, unlike most Double columns here.
            VOLCACHE = Double("VOLCACHE", 0);
            PROCESSEDVOLCACHE = Double("PROCESSEDVOLCACHE", 0);
            DOORBLOCK = DateTime("DOORBLOCK");
            BRANCHECOD = String("BRANCHECOD", 6);
            SUBROUTE = String("SUBROUTE", 8);
            AANVFILE = Blob("AANVFILE", true);
            LAADSTATUS = Integer("LAADSTATUS");
            AKKOORD = DateTime("AKKOORD");
            ISRENTE = Boolean("ISRENTE");
            // FROMDEB and FROMORD have the same sizes as DEBNR and ORDNR, 6 and 10, so a value
            // taken from one of those columns fits in the other.
            FROMDEB = String("FROMDEB", 6);
            FROMORD = String("FROMORD", 10);
            AVALEXPORT = Boolean("AVALEXPORT");
            TOTGOEDER = Double("TOTGOEDER", 0);
            TRANSOPDR = Integer("TRANSOPDR");
            LOSDATTIME = DateTime("LOSDATTIME");
            TRANSKAR = Integer("TRANSKAR");
            TRANSBETID = String("TRANSBETID", 6);
            TRANSOPM = Memo("TRANSOPM");
            AVALID = Integer("AVALID");
            PTYVWD = Boolean("PTYVWD");
            ONINGEPAKT = Integer("ONINGEPAKT");
            AFSCANSTAT = Integer("AFSCANSTAT");
            APERAKSTAT = Integer("APERAKSTAT");
            INPAKSTAT = Integer("INPAKSTAT");
            VERANTSTAT = Integer("VERANTSTAT");
            // DOOSVUL and EINDCHECK are the only Boolean columns created with a second argument,
            // true in both cases.
            DOOSVUL = Boolean("DOOSVUL", true);
            EINDCHECK = Boolean("EINDCHECK", true);
            AANBRIEVEN = Integer("AANBRIEVEN");
            AANPARTYEN = Integer("AANPARTYEN");
            BTWNULOVER = Double("BTWNULOVER", 2);
            INKCOMMIS = Double("INKCOMMIS", 2);
            FCTOPMERK2 = Memo("FCTOPMERK2");
            OPMERK2 = Memo("OPMERK2");
            VALVERKNU = Double("VALVERKNU", 5);
            PAKBARCODE = Long("PAKBARCODE");
            VERZSPLITS = Short("VERZSPLITS");
            TRANSPCC = Double("TRANSPCC", 2);
            TRANSPEURO = Double("TRANSPEURO", 2);
            TRANSPPALL = Double("TRANSPPALL", 2);
            TRANSPKAR = Double("TRANSPKAR", 2);
            TRANSPTAR = Double("TRANSPTAR", 2);
            TOTWINST = Double("TOTWINST", 2);
            KARLOCATIE = String("KARLOCATIE", 20);
            DOOSLOCATIE = String("DOOSLOCATIE", 20);
            BEZORGEN = Boolean("BEZORGEN");
            CMROPMERK = Memo("CMROPMERK");
            OPMERK = Memo("OPMERK");
            ORDERNAAM = String("ORDERNAAM", 50);
            VERTREKDAG = DateTime("VERTREKDAG");
            FCTPRNTDAT = Date("FCTPRNTDAT");
            GEPRIJSD = Boolean("GEPRIJSD");
            EKTEXTIDEN = String("EKTEXTIDEN", 6);
            // The only String call with four arguments: size 6, then null, then "VolumeCarrier".
            // VOLDRGR2 on the next line passes just a name and a size.
            VOLDRAGER = String("VOLDRAGER", 6, null, "VolumeCarrier");
            VOLDRGR2 = String("VOLDRGR2", 6);
            CMRPRINT = Boolean("CMRPRINT");
            BESTELDAT = DateTime("BESTELDAT");
            LOSSEDOOS = Short("LOSSEDOOS");
            BSTNDNM = Memo("BSTNDNM");
            VERZAFD = String("VERZAFD", 1);
            APERAKFILE = Memo("APERAKFILE");
            NOTITIE2 = Memo("NOTITIE2");
            BONNUMMER = String("BONNUMMER", 10);
            TRSPFIXED1 = Short("TRSPFIXED1");
            TRSPFIXED2 = Short("TRSPFIXED2");
            FACTNOT = Memo("FACTNOT");
            AANKOMST = Date("AANKOMST");
            CLESTATUS = Short("CLESTATUS");
            CMRDATA = Blob("CMRDATA", true);
            INVOICPRNT = DateTime("INVOICPRNT");
            DESADVPRNT = DateTime("DESADVPRNT");
            PDAFACTUUR = Boolean("PDAFACTUUR");
            KOPERNR = Integer("KOPERNR");
            DOOSINPK = Short("DOOSINPK");
            TRANSPALW = Double("TRANSPALW", 2);
            FACTCMR = Boolean("FACTCMR");
            DEADLINE = Time("DEADLINE");
            WWBEDRAG = Double("WWBEDRAG", 0);
            // TRANSPID is the Integer source key of the TransportRoute relation.
            TRANSPID = Integer("TRANSPID");
            TOTBESTEL = Integer("TOTBESTEL");
            OP = Boolean("OP");
            DEBCAT = Integer("DEBCAT");
            INPAKNOT = Memo("INPAKNOT");
            FACTFILEID = Integer("FACTFILEID");
            CORRECTIE = Boolean("CORRECTIE");
            AKKOORDUSR = String("AKKOORDUSR", 8);
            OPENTIJD1 = Time("OPENTIJD1");
            DICHTTIJD1 = Time("DICHTTIJD1");
            OPENTIJD2 = Time("OPENTIJD2");
            DICHTTIJD2 = Time("DICHTTIJD2");
            OPENTIJD3 = Time("OPENTIJD3");
            ACCTMNGR = String("ACCTMNGR", 6);
            LASTLAYOUT = String("LASTLAYOUT", 16);
            PICKPRIO = Integer("PICKPRIO");
            MODRIVER = String("MODRIVER", 50);
            MOVOLGORDE = Short("MOVOLGORDE");
            MODELTIME = DateTime("MODELTIME");
            EXTRAELEM = Boolean("EXTRAELEM");
            AANMANEN = Boolean("AANMANEN");
            FACTTOTVAL = Double("FACTTOTVAL", 5);
            WSLEVTIJD = Short("WSLEVTIJD");
            EKTPLTNR = String("EKTPLTNR", 6);
            PERIODE = Short("PERIODE");
            KOSTEN = Double("KOSTEN", 2);
            TRANSHUBK = Double("TRANSHUBK", 2);
            AANBRFTIM = Boolean("AANBRFTIM");
            ANBRAUTSND = Boolean("ANBRAUTSND");
            TRANSTVERZ = Boolean("TRANSTVERZ");
            AANVBTIJD = DateTime("AANVBTIJD");
            EKTDATUM = DateTime("EKTDATUM");
            ROUTEORDER = Short("ROUTEORDER");
            WEEKUREN = String("WEEKUREN", 3);
            TASKSTAT = Double("TASKSTAT", 2);
            ORORDNR = String("ORORDNR", 10);
            INDICATIE = Short("INDICATIE");
            TOTINKP = Double("TOTINKP", 2);
            TOTVERKP = Double("TOTVERKP", 2);
            TOTDELTA = Double("TOTDELTA", 2);
            TRANSPTAR2 = Double("TRANSPTAR2", 2);
            KOPIEFACT = Boolean("KOPIEFACT");
            PAKPROPRT = Boolean("PAKPROPRT");
            NORGLSENKK = Boolean("NORGLSENKK");
            FLORIZEND = Boolean("FLORIZEND");
            FLVERZONDEN = Boolean("FLVERZONDEN");
            FLVERZDATE = DateTime("FLVERZDATE");
            KLANTKLAAR = Boolean("KLANTKLAAR");
            KKTIMESTMP = DateTime("KKTIMESTMP");
            KKGEBRUIK = String("KKGEBRUIK", 8);
            INTERVAL = Short("INTERVAL");
            ORDERREF = String("ORDERREF", 20);
            FACTCONDID = Integer("FACTCONDID");
            PICKPAKLNR = String("PICKPAKLNR", 10);
            SPLITSDAT = DateTime("SPLITSDAT");
            ECUSTOMSAG = Boolean("ECUSTOMSAG");
            SUBROUTEID = Integer("SUBROUTEID");
            VLUCHTFACTNR = String("VLUCHTFACTNR", 30);
            VLUCHTAANKOMST = DateTime("VLUCHTAANKOMST");
            VLUCHTNR = String("VLUCHTNR", 100);
            DOUVERZDEB = String("DOUVERZDEB", 6);
            INGEDEELD = Boolean("INGEDEELD");
            PROFFILEID = Long("PROFFILEID");
            LASTDOOSNR = Integer("LASTDOOSNR");
            NOPICKPRNT = Boolean("NOPICKPRNT");
            DEBTOUR = Short("DEBTOUR");
            LOGISTIEKAKKOORD = DateTime("LOGISTIEKAKKOORD");
            LOGISTIEKAKKOORDUSER = String("LOGISTIEKAKKOORDUSER", 8);
            FACTTYPE = Short("FACTTYPE");
            HANDTEKEN = DateTime("HANDTEKEN");
            // HUBCODE is a Short, used alone by the Hub relation and together with ORDNR by
            // OrderkopLockHubs. A change to its type affects both relations.
            HUBCODE = Short("HUBCODE");
            KLANTKLDT = DateTime("KLANTKLDT");
            DOUANEVERZ = Boolean("DOUANEVERZ");
            DEFAFD = String("DEFAFD", 1);
            TOTVERPMAT = Double("TOTVERPMAT", 5);
            FACTCAT = Integer("FACTCAT");
            KKNOVERK = Double("KKNOVERK", 2);
            INVORDNR = String("INVORDNR", 20);
            TRANSPKARSET = Boolean("TRANSPKARSET");
            WEBNOVIS = Boolean("WEBNOVIS");
            INVOICUSER = String("INVOICUSER", 8);

            // From here on the mixed-case columns are assigned in their declaration order, except
            // for the one swap noted at BorgOK.
            OrderNrDatum = Date("OrderNrDatum");
            VolgNummer = Long("VolgNummer");
            PrijsInclTotaal = Double("PrijsInclTotaal", 2);
            FustVerplaatsFromFactIdent = Long("FustVerplaatsFromFactIdent");
            ONHOLD = Boolean("ONHOLD");
            RoundUpFactuur = Boolean("RoundUpFactuur");
            ECustomsAangifteStatus = Integer("ECustomsAangifteStatus");
            ECustomsAangifteFouten = Memo("ECustomsAangifteFouten");
            MagFactureren = Boolean("MagFactureren");
            ECustomsExterneReferentie = String("ECustomsExterneReferentie", 50);
            MrnNummer = String("MrnNummer", 50);
            AantalInDouaneVerzamelfactuur = Integer("AantalInDouaneVerzamelfactuur");
            SomAantalInOrderregels = Integer("SomAantalInOrderregels");
            ZendingNummer = String("ZendingNummer", 35);
            DouaneVoertuigNr = Integer("DouaneVoertuigNr");
            // TransporteurVoertuigId is a Long and the source key of the TransporteurVoertuig
            // relation.
            TransporteurVoertuigId = Long("TransporteurVoertuigId");
            VluchtenDezeWeek = Integer("VluchtenDezeWeek");
            VluchtenVandaag = Integer("VluchtenVandaag");
            VluchtVertrek = DateTime("VluchtVertrek");
            VluchtHouseFactNr = String("VluchtHouseFactNr", 30);
            VluchtMaatschappij = String("VluchtMaatschappij", 30);
            VluchtClearingAgent = String("VluchtClearingAgent", 30);
            VoertuigNrPDA = String("VoertuigNrPDA", 10);
            BookingReference = String("BookingReference", 20);
            TrailerNummer = String("TrailerNummer", 20);
            FytoCertificaatNummer = String("FytoCertificaatNummer", 50);
            TotaalHoesWerkKosten = Double("TotaalHoesWerkKosten", 2);
            IsFloridayFactuur = Boolean("IsFloridayFactuur");
            FloridayLeveranciersCode = String("FloridayLeveranciersCode", 6);
            FloridayFulfillmentOrderId = String("FloridayFulfillmentOrderId", 36);
            NaarBoekhouding = Boolean("NaarBoekhouding");
            FustGeexporteerd = Boolean("FustGeexporteerd");
            KlantKlaarOrderCompleet = Boolean("KlantKlaarOrderCompleet");
            Referentienummer = String("Referentienummer", 10);
            GoederenLocatie = String("GoederenLocatie", 15);
            AfleverEmail = String("AfleverEmail", 80);
            CMRFile = Blob("CMRFile", true);
            LaatstePaklijstNr = String("LaatstePaklijstNr", 10);
            InProces = Integer("InProces");
            PlantScout = Boolean("PlantScout");
            PickorderLoper = String("PickorderLoper", 6);
            AantalStelenCache = Integer("AantalStelenCache");
            GoederenBedragCache = Double("GoederenBedragCache", 2);
            ImportOrdnr = String("ImportOrdnr", 20);
            BraratoReceived = Boolean("BraratoReceived");
            PickorderPrioHandmatig = Boolean("PickorderPrioHandmatig");
            InProcesTimeStamp = DateTime("InProcesTimeStamp");
            InProcesUser = String("InProcesUser", 8);
            AfleverGLN = String("AfleverGLN", 13);
            InklaringsAgentId = Long("InklaringsAgentId");
            BedrijfsGLN = String("BedrijfsGLN", 13);
            AfleverOpmerking = String("AfleverOpmerking", 50);
            TransptarVoorafBepaald = Boolean("TransptarVoorafBepaald");
            AlternatieveFustDebNr = String("AlternatieveFustDebNr", 6);
            ArtikelgroepHoofdklant = String("ArtikelgroepHoofdklant", 6);
            FloridayConnectLayoutDebNr = String("FloridayConnectLayoutDebNr", 6);
            LeveringsWijze = String("LeveringsWijze", 20);
            DeadlineNr = Integer("DeadlineNr");
            ReleaseTimeStamp = DateTime("ReleaseTimeStamp");
            ReleaseUser = String("ReleaseUser", 8);
            VertrekTijd = Time("VertrekTijd");
            ManualFCTPRNTDAT = Boolean("ManualFCTPRNTDAT");
            ExportKlaarMaken = Boolean("ExportKlaarMaken");
            VervolgTransporteur = String("VervolgTransporteur", 6);
            XOrderOpmerking = Memo("XOrderOpmerking");
            AfleverLocatieVeilingKlant = String("AfleverLocatieVeilingKlant", 10);
            MrnNummerImport = String("MrnNummerImport", 50);
            CCOpFactuur = Integer("CCOpFactuur");
            PackInvoiceSpecLoadCarrier = Short("PackInvoiceSpecLoadCarrier");
            PackInvoiceSpecLoadCarrierSep = Short("PackInvoiceSpecLoadCarrierSep");
            GemiddeldRisicoVolCache = Double("GemiddeldRisicoVolCache", 0);
            HoogRisicoVolCache = Double("HoogRisicoVolCache", 0);
            ChedpNummer = String("ChedpNummer", 50);
            AanvoerKopStatussen = Integer("AanvoerKopStatussen");
            PaymentsRegistered = Boolean("PaymentsRegistered");
            TransporterLandCodeOverride = String("TransporterLandCodeOverride", 6);
            EmployeeID = String("EmployeeID", 6);
            VerdeelLock = Boolean("VerdeelLock");
            EInvoiceExportedDate = DateTime("EInvoiceExportedDate");
            CommissieKostenKortingTotalen = Double("CommissieKostenKortingTotalen", 2);
            StratechFRN = String("StratechFRN", 50);
            // Guid here is the factory method that yields a FieldGuid, not System.Guid, for the
            // reason given at the top of this method.
            StratechDocumentId = Guid("StratechDocumentId");
            ManuallyLocked = Boolean("ManuallyLocked");
            DockId = String("DockId", 10);
            DockLocation = String("DockLocation", 20);
            ExternalReferenceNumber = String("ExternalReferenceNumber", 20);
            VluchtAirportFrom = Integer("VluchtAirportFrom");
            VluchtAirportVia = Integer("VluchtAirportVia");
            VluchtAirportTo = Integer("VluchtAirportTo");
            VolKiloEstimate = Double("VolKiloEstimate", 2);
            VolKiloActual = Double("VolKiloActual", 2);
            // VolKiloCalc passes 3 to Double, while VolKiloEstimate and VolKiloActual pass 2.
            VolKiloCalc = Double("VolKiloCalc", 3);
            SumAmountInPaymentsInDefCurrency = Double("SumAmountInPaymentsInDefCurrency", 2);
            LosTransporteur = String("LosTransporteur", 6);
            FinalOutboundCheckPhotoGroupKey = Long("FinalOutboundCheckPhotoGroupKey");
            // ScopeKeyID is a Long and the only source key of TrolleyLoadingGroupContainers.
            ScopeKeyID = Long("ScopeKeyID");
            MoveReason = String("MoveReason", 150);
            PercentagePickordersGeprint = Double("PercentagePickordersGeprint", 2);
            HasParcelsWithNegativeAmounts = Boolean("HasParcelsWithNegativeAmounts");
            // BorgOK is assigned before IncoTerm and the two Referentie columns, although its
            // declaration comes after them.
            BorgOK = Boolean("BorgOK");
            IncoTerm = String("IncoTerm", 10);
            ReferentieAfzender = String("ReferentieAfzender", 50);
            ReferentieOntvanger = String("ReferentieOntvanger", 50);
            // CachedCarrierStatus, an Integer, is the last column assigned in this method.
            CachedCarrierStatus = Integer("CachedCarrierStatus");
        }
    }
}
