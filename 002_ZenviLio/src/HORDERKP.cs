/*
 * Describes the invoice header table named HORDERKP to the Pelvirel table model, through public
 * handles that the three Init overrides fill in. InitFields creates each column with its name and
 * a length or numeric argument. InitRelations links a header to lines, payments, open items, costs
 * and discounts, packaging, tasks, the debtor and the currency by pairing key fields. InitIndexes
 * defines the lookup orders. A row is identified by FACTNR plus DEBNR, while PKEY is a separate
 * auto-increment column with its own index.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio;

/// <summary>
/// Header row of an archived invoice, one per debtor and invoice number. The generic argument is
/// HORDERKP, so anything typed by that parameter sees invoice header rows.
/// </summary>
public class HORDERKP : Table<HORDERKP>
{
    /// <summary>
    /// Relation handles are assigned only in InitRelations. Until that override has run they hold
    /// nothing usable, so code that follows a relation must run after initialisation.
    /// </summary>
    public Relation OpenPosten;
    public Relation Betalingen;
    public Relation Orderregels;
    public Relation Debiteur;
    public Relation Verpakkingen;
    public Relation KostenKortingen;
    public Relation Valuta;
    public Relation FactuurTaken;
    public Relation OpenPost;
    public Relation HOpenPost;
    /// <summary>
    /// Column handles, each assigned in InitFields from a factory call that fixes the stored column
    /// name and type. Renaming a member here does not rename the column, because the string passed
    /// to the factory is what names it.
    /// </summary>
    public FieldString DEBNR;
    public FieldString ORDNR;
    public FieldString DEBNAAM;
    public FieldBoolean OVERGEVEN;
    public FieldString LANDCOD;
    public FieldString FACTNR;
    public FieldDate FCTDAT;
    public FieldString VALCOD;
    public FieldShort VALDEC;
    public FieldDouble KOERS;
    public FieldBoolean BTWOK;
    public FieldString FUSTREKCOD;
    public FieldString LIJNCOD;
    public FieldString TRANSPTR;
    public FieldString UNITCOD;
    public FieldDouble USERCOMMISSIE;
    public FieldDouble COMMISSIE;
    public FieldDouble EMFUST;
    public FieldDouble MMFUST;
    public FieldDouble FUSTHUUR;
    public FieldDouble BTWLAAG;
    public FieldDouble BTWHOOG;
    public FieldBoolean INTERN;
    public FieldBoolean EXPORTMELD;
    public FieldBoolean BEDRSCHAP;
    public FieldDouble FACTTOTAAL;
    public FieldString PAKBONNR;
    public FieldDate ORDDAT;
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
    public FieldShort FCTAANTAL;
    public FieldString FCTLAYOUT;
    public FieldString TAALCOD;
    public FieldBoolean PBPRINTIND;
    public FieldDate PBDAT;
    public FieldInteger TOTSTUKS;
    public FieldInteger TOTKOLLI;
    public FieldDouble NETGEW;
    public FieldDouble BTOGEW;
    public FieldString FIXEDCAR;
    public FieldString ORDSORT;
    public FieldString PK_VALCOD;
    public FieldString TRANSPORT;
    public FieldString GRENS;
    public FieldString BTWNRDEB;
    public FieldString DEBTAALCOD;
    public FieldBoolean VALCONVCOD;
    public FieldShort REKTABEL;
    public FieldShort BFSOORT;
    public FieldBoolean DISKETTE;
    public FieldDouble GRUNPUNCT;
    public FieldString FINADMIN;
    public FieldString USERID;
    public FieldInteger INVTIJD;
    public FieldDate LEVDAT;
    public FieldString TOVRRD;
    public FieldShort PRIJSGRP_F;
    public FieldDouble FCTOPSLAG;
    public FieldLong RITNR;
    public FieldMemo NOTITIE;
    public FieldBlob FACTUURFILE;
    public FieldString PRINTBY;
    public FieldInteger FUSTAANTAL;
    public FieldDouble FUSTPRIJS;
    public FieldDouble PALLETAANTAL;
    public FieldDouble PALLETPRIJS;
    public FieldDouble BTWLAAGOVER;
    public FieldDouble BTWHOOGOVER;
    public FieldDouble INKOOP1;
    public FieldDouble FUSTVERWKOST;
    public FieldBlob FACTUURXLS;
    public FieldDouble EMFUSTLAAG;
    public FieldDouble EMFUSTHOOG;
    public FieldDouble MMFUSTLAAG;
    public FieldDouble MMFUSTHOOG;
    public FieldDouble HRFUSTLAAG;
    public FieldDouble HRFUSTHOOG;
    public FieldDouble COMLAAG;
    public FieldDouble USERKOSTEN;
    public FieldDouble COMHOOG;
    public FieldDouble EMFUSTALL;
    public FieldDouble MMFUSTALL;
    public FieldDouble DIVERSFUST;
    public FieldDouble COMMNOCBS;
    public FieldBoolean EXPORT;
    public FieldDouble KOERSREAL;
    public FieldDouble INKNOCRED;
    public FieldDate VEILDATUM;
    public FieldLong PKAANVFILE;
    public FieldBlob AANVFILE;
    public FieldDouble TOTGOEDER;
    public FieldDateTime PRINTTIJD;
    public FieldDouble PRTOTINK;
    public FieldDouble PRTOTTOES;
    public FieldDouble PRTOTVERK;
    public FieldDouble PRTOTEENMF;
    public FieldDouble PRTOTAPART;
    public FieldDouble PRTOTGBEDR;
    public FieldDouble BTWNULOVER;
    public FieldDouble INKCOMMIS;
    public FieldBoolean OP;
    public FieldInteger AANVFILEID;
    public FieldInteger FACTFILEID;
    public FieldString SHIPMNTNO;
    public FieldDouble TRANSPCC;
    public FieldDouble TRANSPEURO;
    public FieldDouble TRANSPPALL;
    public FieldDouble TRANSPKAR;
    public FieldBoolean CHECKED;
    public FieldDateTime CHECKDAT;
    public FieldString CHECKUSER;
    public FieldString CHECKOPM;
    public FieldDouble TRANSPTAR;
    public FieldLong PKFACTFILE;
    public FieldLong PKFACTXLS;
    public FieldDouble TOTFUSTINK;
    /// <summary>
    /// PKEY is the only column declared with the plain Field type rather than a typed subclass. It
    /// is created through the generic Field factory with DbFieldType.AutoInc, so its value comes
    /// from the auto-increment type rather than from the code.
    /// </summary>
    public Field PKEY;
    public FieldDouble EENMINK;
    public FieldDouble MMINK;
    public FieldDouble DIVINK;
    public FieldShort TRSPFIXED1;
    public FieldShort TRSPFIXED2;
    public FieldBoolean PDFUPLOAD;
    public FieldMemo FCTOPMERK2;
    public FieldMemo FACTOPMRK;
    public FieldBoolean BEZORGEN;
    public FieldString ORDERNAAM;
    public FieldDateTime VERTREKDAG;
    public FieldBoolean UKCHECK;
    public FieldBoolean UCCHECK;
    public FieldDouble OMZETKOST;
    public FieldString ACCTMNGR;
    public FieldString MOKENTEKEN;
    public FieldString MODRIVER;
    public FieldString VERKAGENT;
    public FieldDouble KOSTEN;
    public FieldDouble TRANSHUBK;
    public FieldDouble TRANSPTAR2;
    public FieldString FINDEBNR;
    public FieldBoolean KLANTKLAAR;
    public FieldDateTime KKTIMESTMP;
    public FieldString KKGEBRUIK;
    public FieldInteger SUBROUTEID;
    public FieldString VLUCHTFACTNR;
    public FieldDateTime VLUCHTAANKOMST;
    public FieldString VLUCHTNR;
    public FieldString DOUVERZDEB;
    public FieldDateTime CREATIE;
    public FieldShort BUNIT;
    public FieldShort SUNIT;
    public FieldInteger TRANSPID;
    public FieldDouble TOTVERPMAT;
    public FieldInteger FACTCAT;
    public FieldDouble KKNOVERK;
    public FieldDateTime INVOICPRNT;
    public FieldString INVOICUSER;
    public FieldBoolean WEBNOVIS;
    public FieldDouble PrijsInclTotaal;
    public FieldDouble KARVOLUME;
    public FieldDateTime KARVOLUMEOP;
    public FieldString KARVOLUMEUSERID;
    public FieldString ECustomsExterneReferentie;
    public FieldString MrnNummer;
    public FieldString FytoCertificaatNummer;
    public FieldDouble TotaalHoesWerkKosten;
    public FieldDouble TotaalImportReservering;
    public FieldDouble OmzetReservering1;
    public FieldDouble OmzetReservering2;
    public FieldDouble OmzetReservering3;
    public FieldDouble OmzetVergoedingVerkoper;
    public FieldBlob CMRFile;
    public FieldLong FACTIDENT;
    public FieldDouble PrijsTotaalPT2;
    public FieldString DEFKARLOC;
    public FieldString ImportOrdnr;
    public FieldShort FACTTYPE;
    public FieldString ArtikelgroepHoofdklant;
    public FieldShort HUBCODE;
    public FieldShort PackInvoiceSpecLoadCarrier;
    public FieldShort PackInvoiceSpecLoadCarrierSep;
    public FieldBoolean PaymentsRegistered;
    public FieldDouble CommissieKostenKortingTotalen;
    public FieldBoolean MoetWordenBevestigd;
    public FieldBoolean AfhVerstuurd;
    public FieldBoolean Bevestigd;
    public FieldInteger VluchtAirportFrom;
    public FieldInteger VluchtAirportVia;
    public FieldInteger VluchtAirportTo;
    public FieldDouble VolKiloEstimate;
    public FieldDouble VolKiloActual;
    public FieldLong FinalOutboundCheckPhotoGroupKey;
    public FieldString IncoTerm;
    public FieldString ReferentieAfzender;
    public FieldString ReferentieOntvanger;
    public FieldBoolean BorgOK;
    /// <summary>
    /// Index handles, each built in InitIndexes. The member name carries a leading underscore, and
    /// the string passed to Index names the index without that underscore.
    /// </summary>
    public IndexBTree _FCTDAT;
    public IndexBTree _FACTNR;
    public IndexBTree _ORDNR;
    public IndexBTree _DEBNRORDNR;
    public IndexBTree _EXPORT;
    public IndexBTree _PKEY;
    public IndexBTree _PDFUPLOAD;
    public IndexBTree _DEBNR;
    public IndexBTree _DEBVERTREK;
    public IndexBTree _VEILDATUM;
    public IndexBTree _CREATIE;
    public IndexBTree _MOETBVSTGD;

    /// <summary>
    /// The constructor only sets the table name and the export-debug setting. Fields, relations and
    /// indexes are left to the Init overrides.
    /// </summary>
    public HORDERKP()
    {
        Name = "HORDERKP";
        // The filter text given here compares creatie against a {0} placeholder. That is the
        // CREATIE column, which also has its own single-column index, _CREATIE.
        SetExportDebug(false, 30, "creatie >= {0}");
    }

    /// <summary>
    /// The key order is FACTNR first, then DEBNR. This matches the _FACTNR index, so a key lookup
    /// follows that index. An invoice number on its own is not unique, because the same FACTNR
    /// under two debtors gives two distinct rows.
    /// </summary>
    public override Field[] GetPrimaryKey() => [FACTNR, DEBNR];

    /// <summary>
    /// Each relation pairs its source fields with the target selectors by position.
    /// WithSourceKeys(DEBNR, FACTNR) therefore matches DEBNR to the first target selector and
    /// FACTNR to the second, so swapping only one side would join debtor numbers against invoice
    /// numbers.
    /// </summary>
    public override void InitRelations()
    {
        // Most to-many relations here (open items, payments, order lines, costs and discounts)
        // join on the pair debtor plus invoice number, the same two fields as the primary key.
        // Each such child row therefore belongs to exactly one header.
        OpenPosten = RelationToMany<OPENPOST>("OpenPosten")
            .WithSourceKeys(DEBNR, FACTNR)
            .WithTargetKeys(op => op.DEBNR, op => op.FACTNR);

        Betalingen = RelationToMany<BETAAL>("Betalingen")
            .WithSourceKeys(DEBNR, FACTNR)
            .WithTargetKeys(b => b.DEBNR, b => b.FACTNR);

        Orderregels = RelationToMany<HORDER>("Orderregels")
            .WithSourceKeys(DEBNR, FACTNR)
            .WithTargetKeys(b => b.DEBNR, b => b.FACTNR);

        // A to-one relation on DEBNR alone, so many headers share one debtor row. DEBNR is used
        // unpadded here, unlike in the _FCTDAT and _DEBNR index expressions.
        Debiteur = RelationToOne<DEBITEUR>("Debiteur")
            .WithSourceKeys(DEBNR)
            .WithTargetKeys(d => d.DEBNR);

        // Packaging joins on DEBNR plus ORDNR instead of FACTNR, so it follows the order number.
        // Every header of the same debtor carrying the same ORDNR sees the same packaging rows.
        Verpakkingen = RelationToMany<VERPAKKING>("Verpakkingen")
            .WithSourceKeys(DEBNR, ORDNR)
            .WithTargetKeys(b => b.DEBNR, b => b.ORDNR);

        KostenKortingen = RelationToMany<HORDERKK>("KostenKortingen")
            .WithSourceKeys(DEBNR, FACTNR)
            .WithTargetKeys(b => b.DEBNR, b => b.FACTNR);

        // Currency is looked up by VALCOD alone. The header also stores VALDEC, KOERS and
        // KOERSREAL itself, so these values are not read through this relation.
        Valuta = RelationToOne<VALUTA>("Valuta")
            .WithSourceKeys(VALCOD)
            .WithTargetKeys(v => v.VALCOD);

        // Tasks are the only relation keyed on three fields. A task row must match the debtor, the
        // invoice number and the order number all at once.
        FactuurTaken = RelationToMany<HORDRKPTSK>("FactuurTaken")
            .WithSourceKeys(DEBNR, FACTNR, ORDNR)
            .WithTargetKeys(b => b.DEBNR, b => b.FACTNR, b => b.ORDNR);

        // OpenPost and HOpenPost are declared identically, both to OPENPOST on debtor plus
        // invoice number, so the to-one result belongs to this header's debtor.
        OpenPost = RelationToOne<OPENPOST>("OpenPost")
            .WithSourceKeys(DEBNR, FACTNR)
            .WithTargetKeys(o => o.DEBNR, o => o.FACTNR);

        HOpenPost = RelationToOne<OPENPOST>("HOpenPost")
            .WithSourceKeys(DEBNR, FACTNR)
            .WithTargetKeys(o => o.DEBNR, o => o.FACTNR);
    }

    /// <summary>
    /// Each factory call fixes the column type: String with a length, Double with a second numeric
    /// argument, Date or DateTime, Short, Integer, Long, Boolean, Memo or Blob. The member and the
    /// column name are written identically in every call, which keeps lookup by name and by member
    /// in step.
    /// </summary>
    public override void InitFields()
    {
        // DEBNR is declared with length 6. The index expressions pad the trimmed debtor number to
        // that same width 6.
        DEBNR = String("DEBNR", 6);
        ORDNR = String("ORDNR", 10);
        // WithExportDebug is given an expression for the name, address, phone, fax and contact
        // columns. The name columns (DEBNAAM, LVNAAMDB, PSTNAAM) join a literal with DEBNR through
        // ||, so each debtor gets a distinct text, for example DEBNR 123 gives 'Naam 123'. The
        // other columns get one fixed literal for every row.
        DEBNAAM = String("DEBNAAM", 50).WithExportDebug(false, "'Naam ' || DEBNR");
        OVERGEVEN = Boolean("OVERGEVEN");
        LANDCOD = String("LANDCOD", 6);
        // FACTNR has length 10. Together with DEBNR it forms the primary key, and it is a target
        // key in five of the relations.
        FACTNR = String("FACTNR", 10);
        FCTDAT = Date("FCTDAT");
        VALCOD = String("VALCOD", 6);
        VALDEC = Short("VALDEC");
        // KOERS is given 5 as its numeric argument, where most monetary Double columns get 2.
        // KOERSREAL and TOTVERPMAT also get 5.
        KOERS = Double("KOERS", 5);
        BTWOK = Boolean("BTWOK");
        FUSTREKCOD = String("FUSTREKCOD", 6);
        LIJNCOD = String("LIJNCOD", 6);
        TRANSPTR = String("TRANSPTR", 6);
        UNITCOD = String("UNITCOD", 6);
        USERCOMMISSIE = Double("USERCOMMISSIE", 2);
        COMMISSIE = Double("COMMISSIE", 2);
        EMFUST = Double("EMFUST", 2);
        MMFUST = Double("MMFUST", 2);
        FUSTHUUR = Double("FUSTHUUR", 2);
        BTWLAAG = Double("BTWLAAG", 2);
        BTWHOOG = Double("BTWHOOG", 2);
        INTERN = Boolean("INTERN");
        EXPORTMELD = Boolean("EXPORTMELD");
        BEDRSCHAP = Boolean("BEDRSCHAP");
        FACTTOTAAL = Double("FACTTOTAAL", 2);
        PAKBONNR = String("PAKBONNR", 10);
        ORDDAT = Date("ORDDAT");
        // The order address group (ORD...) gets export expressions. ORDLANDCOD does not, so
        // country codes keep their own values under the same setting. The same holds for
        // LVLANDCDDB and PSTLANDCOD in the two address groups that follow.
        ORDADRES = String("ORDADRES", 100).WithExportDebug(false, "'Voorbeeldstraat 1'");
        ORDPC = String("ORDPC", 8).WithExportDebug(false, "'1234 AB'");
        ORDPLAATS = String("ORDPLAATS", 50).WithExportDebug(false, "'Voorbeeldstad'");
        ORDLANDCOD = String("ORDLANDCOD", 6);
        ORDTFNR = String("ORDTFNR", 20).WithExportDebug(false, "'123456789'");
        ORDFAXNR = String("ORDFAXNR", 20).WithExportDebug(false, "'123456789'");
        ORDCONT = String("ORDCONT", 30).WithExportDebug(false, "'Contactpersoon'");
        // The LV...DB columns form a second full address block beside the ORD and PST blocks. Each
        // of the three blocks has its own export expressions, with its own text prefix (LV, Pst).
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
        // FCTAANTAL is a Short, so its range is that of a 16-bit signed integer.
        FCTAANTAL = Short("FCTAANTAL");
        FCTLAYOUT = String("FCTLAYOUT", 16);
        TAALCOD = String("TAALCOD", 1);
        PBPRINTIND = Boolean("PBPRINTIND");
        PBDAT = Date("PBDAT");
        TOTSTUKS = Integer("TOTSTUKS");
        TOTKOLLI = Integer("TOTKOLLI");
        NETGEW = Double("NETGEW", 2);
        BTOGEW = Double("BTOGEW", 2);
        FIXEDCAR = String("FIXEDCAR", 5);
        ORDSORT = String("ORDSORT", 1);
        PK_VALCOD = String("PK_VALCOD", 6);
        TRANSPORT = String("TRANSPORT", 30);
        GRENS = String("GRENS", 30);
        BTWNRDEB = String("BTWNRDEB", 30);
        DEBTAALCOD = String("DEBTAALCOD", 1);
        VALCONVCOD = Boolean("VALCONVCOD");
        REKTABEL = Short("REKTABEL");
        BFSOORT = Short("BFSOORT");
        DISKETTE = Boolean("DISKETTE");
        GRUNPUNCT = Double("GRUNPUNCT", 2);
        FINADMIN = String("FINADMIN", 3);
        USERID = String("USERID", 8);
        INVTIJD = Integer("INVTIJD");
        LEVDAT = Date("LEVDAT");
        TOVRRD = String("TOVRRD", 6);
        PRIJSGRP_F = Short("PRIJSGRP_F");
        FCTOPSLAG = Double("FCTOPSLAG", 2);
        // RITNR, PKAANVFILE, PKFACTFILE, PKFACTXLS, FACTIDENT and FinalOutboundCheckPhotoGroupKey
        // are declared with Long. Other identifiers such as TRANSPID, SUBROUTEID and the file ids
        // use Integer.
        RITNR = Long("RITNR");
        NOTITIE = Memo("NOTITIE");
        // FACTUURFILE, FACTUURXLS, AANVFILE and CMRFile are Blob columns stored in the header row
        // itself. Separate numeric columns (PKFACTFILE, PKFACTXLS, PKAANVFILE, FACTFILEID,
        // AANVFILEID) are declared alongside them.
        FACTUURFILE = Blob("FACTUURFILE");
        PRINTBY = String("PRINTBY", 8);
        FUSTAANTAL = Integer("FUSTAANTAL");
        FUSTPRIJS = Double("FUSTPRIJS", 2);
        PALLETAANTAL = Double("PALLETAANTAL", 2);
        PALLETPRIJS = Double("PALLETPRIJS", 2);
        BTWLAAGOVER = Double("BTWLAAGOVER", 2);
        BTWHOOGOVER = Double("BTWHOOGOVER", 2);
        INKOOP1 = Double("INKOOP1", 2);
        FUSTVERWKOST = Double("FUSTVERWKOST", 2);
        FACTUURXLS = Blob("FACTUURXLS");
        EMFUSTLAAG = Double("EMFUSTLAAG", 2);
        EMFUSTHOOG = Double("EMFUSTHOOG", 2);
        MMFUSTLAAG = Double("MMFUSTLAAG", 2);
        MMFUSTHOOG = Double("MMFUSTHOOG", 2);
        HRFUSTLAAG = Double("HRFUSTLAAG", 2);
        HRFUSTHOOG = Double("HRFUSTHOOG", 2);
        COMLAAG = Double("COMLAAG", 2);
        USERKOSTEN = Double("USERKOSTEN", 2);
        COMHOOG = Double("COMHOOG", 2);
        EMFUSTALL = Double("EMFUSTALL", 2);
        MMFUSTALL = Double("MMFUSTALL", 2);
        DIVERSFUST = Double("DIVERSFUST", 2);
        COMMNOCBS = Double("COMMNOCBS", 2);
        EXPORT = Boolean("EXPORT");
        KOERSREAL = Double("KOERSREAL", 5);
        // INKNOCRED and TOTGOEDER are the only Double columns given 0 as their numeric argument.
        // The amounts around them get 2.
        INKNOCRED = Double("INKNOCRED", 0);
        VEILDATUM = Date("VEILDATUM");
        PKAANVFILE = Long("PKAANVFILE");
        AANVFILE = Blob("AANVFILE");
        TOTGOEDER = Double("TOTGOEDER", 0);
        PRINTTIJD = DateTime("PRINTTIJD");
        PRTOTINK = Double("PRTOTINK", 2);
        PRTOTTOES = Double("PRTOTTOES", 2);
        PRTOTVERK = Double("PRTOTVERK", 2);
        PRTOTEENMF = Double("PRTOTEENMF", 2);
        PRTOTAPART = Double("PRTOTAPART", 2);
        PRTOTGBEDR = Double("PRTOTGBEDR", 2);
        BTWNULOVER = Double("BTWNULOVER", 2);
        INKCOMMIS = Double("INKCOMMIS", 2);
        OP = Boolean("OP");
        AANVFILEID = Integer("AANVFILEID");
        FACTFILEID = Integer("FACTFILEID");
        SHIPMNTNO = String("SHIPMNTNO", 20);
        TRANSPCC = Double("TRANSPCC", 2);
        TRANSPEURO = Double("TRANSPEURO", 2);
        TRANSPPALL = Double("TRANSPPALL", 2);
        TRANSPKAR = Double("TRANSPKAR", 2);
        CHECKED = Boolean("CHECKED");
        CHECKDAT = DateTime("CHECKDAT");
        CHECKUSER = String("CHECKUSER", 8);
        CHECKOPM = String("CHECKOPM", 100);
        TRANSPTAR = Double("TRANSPTAR", 2);
        PKFACTFILE = Long("PKFACTFILE");
        PKFACTXLS = Long("PKFACTXLS");
        TOTFUSTINK = Double("TOTFUSTINK", 2);
        // The two trailing zeros are passed for the auto-increment column. It is not part of
        // GetPrimaryKey, so uniqueness of a header still depends on FACTNR plus DEBNR.
        PKEY = Field("PKEY", DbFieldType.AutoInc, 0, 0);
        EENMINK = Double("EENMINK", 2);
        MMINK = Double("MMINK", 2);
        DIVINK = Double("DIVINK", 2);
        TRSPFIXED1 = Short("TRSPFIXED1");
        TRSPFIXED2 = Short("TRSPFIXED2");
        // PDFUPLOAD is the only Boolean created with an extra argument, false. It is also the only
        // Boolean apart from EXPORT with its own single-column index.
        PDFUPLOAD = Boolean("PDFUPLOAD", false);
        FCTOPMERK2 = Memo("FCTOPMERK2");
        FACTOPMRK = Memo("FACTOPMRK");
        BEZORGEN = Boolean("BEZORGEN");
        ORDERNAAM = String("ORDERNAAM", 50);
        VERTREKDAG = DateTime("VERTREKDAG");
        UKCHECK = Boolean("UKCHECK");
        UCCHECK = Boolean("UCCHECK");
        OMZETKOST = Double("OMZETKOST", 2);
        ACCTMNGR = String("ACCTMNGR", 6);
        MOKENTEKEN = String("MOKENTEKEN", 10);
        MODRIVER = String("MODRIVER", 50);
        VERKAGENT = String("VERKAGENT", 6);
        KOSTEN = Double("KOSTEN", 2);
        TRANSHUBK = Double("TRANSHUBK", 2);
        TRANSPTAR2 = Double("TRANSPTAR2", 2);
        FINDEBNR = String("FINDEBNR", 10);
        KLANTKLAAR = Boolean("KLANTKLAAR");
        KKTIMESTMP = DateTime("KKTIMESTMP");
        KKGEBRUIK = String("KKGEBRUIK", 8);
        SUBROUTEID = Integer("SUBROUTEID");
        VLUCHTFACTNR = String("VLUCHTFACTNR", 30);
        VLUCHTAANKOMST = DateTime("VLUCHTAANKOMST");
        VLUCHTNR = String("VLUCHTNR", 20);
        DOUVERZDEB = String("DOUVERZDEB", 6);
        // CREATIE is the column that the constructor's export filter text refers to, and it is
        // indexed alone by _CREATIE.
        CREATIE = DateTime("CREATIE");
        BUNIT = Short("BUNIT");
        SUNIT = Short("SUNIT");
        TRANSPID = Integer("TRANSPID");
        TOTVERPMAT = Double("TOTVERPMAT", 5);
        FACTCAT = Integer("FACTCAT");
        KKNOVERK = Double("KKNOVERK", 2);
        INVOICPRNT = DateTime("INVOICPRNT");
        INVOICUSER = String("INVOICUSER", 8);
        WEBNOVIS = Boolean("WEBNOVIS");
        PrijsInclTotaal = Double("PrijsInclTotaal", 2);
        KARVOLUME = Double("KARVOLUME", 2);
        KARVOLUMEOP = DateTime("KARVOLUMEOP");
        KARVOLUMEUSERID = String("KARVOLUMEUSERID", 8);
        ECustomsExterneReferentie = String("ECustomsExterneReferentie", 50);
        MrnNummer = String("MrnNummer", 50);
        FytoCertificaatNummer = String("FytoCertificaatNummer", 50);
        TotaalHoesWerkKosten = Double("TotaalHoesWerkKosten", 2);
        TotaalImportReservering = Double("TotaalImportReservering", 2);
        OmzetReservering1 = Double("OmzetReservering1", 2);
        OmzetReservering2 = Double("OmzetReservering2", 2);
        OmzetReservering3 = Double("OmzetReservering3", 2);
        OmzetVergoedingVerkoper = Double("OmzetVergoedingVerkoper", 2);
        CMRFile = Blob("CMRFile");
        FACTIDENT = Long("FACTIDENT");
        PrijsTotaalPT2 = Double("PrijsTotaalPT2", 2);
        DEFKARLOC = String("DEFKARLOC", 20);
        ImportOrdnr = String("ImportOrdnr", 20);
        FACTTYPE = Short("FACTTYPE");
        ArtikelgroepHoofdklant = String("ArtikelgroepHoofdklant", 6);
        HUBCODE = Short("HUBCODE");
        PackInvoiceSpecLoadCarrier = Short("PackInvoiceSpecLoadCarrier");
        PackInvoiceSpecLoadCarrierSep = Short("PackInvoiceSpecLoadCarrierSep");
        PaymentsRegistered = Boolean("PaymentsRegistered");
        CommissieKostenKortingTotalen = Double("CommissieKostenKortingTotalen", 2);
        // MoetWordenBevestigd is the middle key of _MOETBVSTGD, between DEBNR and FCTDAT.
        MoetWordenBevestigd = Boolean("MoetWordenBevestigd");
        AfhVerstuurd = Boolean("AfhVerstuurd");
        Bevestigd = Boolean("Bevestigd");
        VluchtAirportFrom = Integer("VluchtAirportFrom");
        VluchtAirportVia = Integer("VluchtAirportVia");
        VluchtAirportTo = Integer("VluchtAirportTo");
        VolKiloEstimate = Double("VolKiloEstimate", 2);
        VolKiloActual = Double("VolKiloActual", 2);
        FinalOutboundCheckPhotoGroupKey = Long("FinalOutboundCheckPhotoGroupKey");
        BorgOK = Boolean("BorgOK");
        IncoTerm = String("IncoTerm", 10);
        ReferentieAfzender = String("ReferentieAfzender", 50);
        ReferentieOntvanger = String("ReferentieOntvanger", 50);
    }

    /// <summary>
    /// Each Index call names the index, and each chained On adds the next sort key. A key is either
    /// a field handle, taken as stored, or a lambda that computes a value from row r. The order of
    /// On calls is the order of comparison.
    /// </summary>
    public override void InitIndexes()
    {
        // The first key converts FCTDAT to a string with DTOS, so invoices sort by date first,
        // then by padded debtor, then by order number. The debtor part trims DEBNR and left-pads
        // it to width 6, so '42' and '100' line up right-aligned as '    42' and '   100'. Without
        // the padding, text order would put '100' before '42'.
        _FCTDAT = Index("FCTDAT")
            .On(r => DTOS(FCTDAT[r]))
            .On(r => PADL(TRIM(DEBNR[r]), 6))
            .On(ORDNR);
        // Same fields in the same order as GetPrimaryKey, so this index can locate a single header
        // by invoice number and debtor.
        _FACTNR = Index("FACTNR")
            .On(FACTNR)
            .On(DEBNR);
        _ORDNR = Index("ORDNR")
            .On(ORDNR);
        // Unlike _DEBNR, this index uses DEBNR as stored, without trimming or padding. Its order
        // can therefore differ from _DEBNR when debtor numbers vary in length or in surrounding
        // spaces.
        _DEBNRORDNR = Index("DEBNRORDNR")
            .On(DEBNR)
            .On(ORDNR);
        _EXPORT = Index("EXPORT")
            .On(EXPORT);
        _PKEY = Index("PKEY")
            .On(PKEY);
        _PDFUPLOAD = Index("PDFUPLOAD")
            .On(PDFUPLOAD);
        // Uses the same padded debtor expression as _FCTDAT, so both indexes order debtors the
        // same way. Here the debtor comes first and FCTDAT is taken as a field rather than through
        // DTOS. Changing the padding width in one index but not the other would make the two
        // orders disagree.
        _DEBNR = Index("DEBNR")
            .On(r => PADL(TRIM(DEBNR[r]), 6))
            .On(FCTDAT)
            .On(ORDNR);
        // Pairs DEBNR with VERTREKDAG, a DateTime. Within a debtor, headers sort by departure
        // moment including the time part.
        _DEBVERTREK = Index("DEBVERTREK")
            .On(DEBNR)
            .On(VERTREKDAG);
        _VEILDATUM = Index("VEILDATUM")
            .On(VEILDATUM);
        _CREATIE = Index("CREATIE")
            .On(CREATIE);
        // Three keys: debtor, then the MoetWordenBevestigd flag, then invoice date. For one
        // debtor, the rows with one flag value form a contiguous run ordered by date, so those
        // rows can be read in date order without scanning the debtor's other headers.
        _MOETBVSTGD = Index("MOETBVSTGD")
            .On(DEBNR)
            .On(MoetWordenBevestigd)
            .On(FCTDAT);
    }
}
