/*
 * Describes the USERS table to the data layer: each public field is a typed column handle that
 * InitFields creates with its stored name and width, InitRelations links two of those columns to
 * other tables, and InitIndexes builds B-tree indexes over them. The handles stay null until these
 * overrides assign them. Relations, the primary key and the indexes all read column handles, so
 * InitFields has to run before any of them. The three length constants are also used by other
 * tables that store a user id, so changing one resizes those columns too.
 */
using System;
namespace ZenviLio;
using Pelvirel.Data.Meta;

/// <summary>
/// Althans Databank
/// </summary>
public class USERS : Table<USERS>
{
    /// <summary>
    /// Width of USERID. USERUSER, USERUSRGRP and USRDEBSJAB size their user columns from this
    /// constant, so they can hold any USERID value.
    /// </summary>
    public const int UserIDLength = 8;
    public const int OpenIdIssuerLength = 150;
    /// <summary>
    /// VAKMAIL also takes its width from this constant, so changing it resizes VAKMAIL as well as
    /// OpenIdSubject.
    /// </summary>
    public const int OpenIdSubjectLength = 100;

    /// <summary>
    /// Assigned in InitRelations as a to-one link keyed on GebruikersAfdelingId, and null until
    /// then.
    /// </summary>
    public Relation Afdeling;
    /// <summary>
    /// Assigned in InitRelations as a to-one link keyed on CashRegisterId, and null until then.
    /// </summary>
    public Relation CashRegister;

    /// <summary>
    /// The sole primary key column (see GetPrimaryKey), and the target column of both relations in
    /// USERUSER.
    /// </summary>
    public FieldString USERID;
    public FieldString PASSWORD;
    public FieldString NAAM;
    public FieldString TELEFOON;
    /// <summary>
    /// Still created in InitFields as a 20-character column, so it remains in the table alongside
    /// GebruikersAfdelingId.
    /// </summary>
    [Obsolete("Gebruik GebruikersAfdelingId i.c.m. de GebruikersAfdeling tabel")]
    public FieldString AFDELING;
    public FieldString LOKATIE;
    public FieldBoolean OMUNITCOD;
    public FieldString UNITCOD;
    public FieldString A;
    public FieldDate DATUM;
    public FieldString TIJD;
    public FieldString AUTOSTRING;
    public FieldBoolean IALLOWED;
    public FieldBoolean PALMTOP;
    public FieldDate IDDATUM;
    public FieldString UNITCOD2;
    public FieldString UNITCOD3;
    public FieldBoolean TOUCHSCROLL;
    public FieldBoolean NODEBACTIV;
    public FieldString EMAIL;
    public FieldString FAX;
    public FieldString VERKCOD;
    public FieldString UNITCOD4;
    public FieldString UNITCOD5;
    public FieldBoolean PDALOGI;
    public FieldBoolean SYSINST;
    public FieldInteger SLUITMIN;
    public FieldLong LASTCHATID;
    /// <summary>
    /// Leading key of the DOOSOPEN index, with DOOSORD as its second key.
    /// </summary>
    public FieldString DOOSDEB;
    public FieldString DOOSORD;
    public FieldInteger DOOSNR;
    public FieldInteger SESSIE;
    public FieldShort GROEP1;
    public FieldBoolean PDAALTKEY;
    public FieldString LEVCOD;
    public FieldString AUTOUSER;
    public FieldShort WERKSTAT;
    public FieldString NFCREADER;
    public FieldString NFCUSER;
    public FieldString DEBNR;
    public FieldLong TELEGRAM;
    public FieldString FSVERSIE;
    public FieldString PASNR;
    public FieldInteger CTRLBTIME;
    public FieldInteger AANTUURPW;
    public FieldBoolean VAKGELDIG;
    public FieldDate DATUMDST;
    public FieldString VAKMAIL;
    public FieldBoolean VAKAUTO;
    public FieldDouble AANTALDAG;
    public FieldDouble AANTALUUR;
    public FieldString SLEUTEL;
    public FieldBoolean FRPASS;
    public FieldInteger PASSRNDAG;
    public FieldBoolean NOAUTLOGIN;
    public FieldBlob WINUSER;
    public FieldString NAVUSERID;
    public FieldString DASHUSERID;
    public FieldBoolean LOGINVIA;
    public FieldBoolean VAKUSERS;
    public FieldBoolean VAKMINUREN;
    public FieldBoolean VAKAKKOORD;
    public FieldBoolean WINLOGON;
    public FieldBoolean NOKOLOMMEN;
    public FieldBoolean KOLOMVIA;
    public FieldBoolean NOWBSO;
    public FieldString UURASSORT;
    public FieldString KWARTASSORT;
    public FieldBoolean VAKWBSO;
    public FieldBoolean DVFUSTRO;
    public FieldDate JARIG;
    public FieldDate DATUMUIT;
    public FieldBoolean UITDIENST;
    public FieldDouble URENVER;
    public FieldBoolean ACCHELPDSK;
    /// <summary>
    /// Still created in InitFields as a Boolean column, so it stays in the table next to A.
    /// </summary>
    [Obsolete("Gebruik A")]
    public FieldBoolean INACTIEF;
    public FieldBoolean ROLUSER;
    public FieldInteger CHLOGVERSIE;
    public FieldBoolean CHANGELOG;
    public FieldInteger COLOR;
    public FieldBoolean IMPMELDING;
    public FieldInteger USERGROEP;
    public FieldString TELIP;
    public FieldString USRGUID;
    public FieldShort LICTYPE;
    public FieldInteger AGENDAGROUPID;
    public FieldString FinancieleAdministratieId;
    public FieldBoolean PelvirelLanenVullen;
    public FieldBoolean PelvirelLanenLegen;
    public FieldMemo ToegestaneBetaalwijzen;
    public FieldInteger AANTALUURPERDAG;
    public FieldBoolean PelvirelLanenLegenDoorScan;
    public FieldLong FidgetsTelegramChatId;
    public FieldString BijDoorsturenWeekpuntenUpdatenInLijst;
    public FieldString BinVersie;
    public FieldString InkoperCode;
    public FieldBoolean IsLijst;
    public FieldInteger SLEEmailSettingsID;
    public FieldBoolean IsTemplate;
    public FieldString VoorradenViaUser;
    public FieldString TeleverkoopVoorradenViaUser;
    public FieldString BestellijstenViaUser;
    public FieldBoolean IgnoreCurrentColumnSettings;
    /// <summary>
    /// Source key of the Afdeling relation, stored as a Long.
    /// </summary>
    public FieldLong GebruikersAfdelingId;
    public FieldInteger AgendaARGB;
    /// <summary>
    /// Source key of the CashRegister relation, stored as a Long.
    /// </summary>
    public FieldLong CashRegisterId;
    public FieldString FactuurCreditRetourVoorCod;
    public FieldInteger CommunicatieGROEPNR;
    public FieldBoolean ZichtbaarVoorKlant;
    public FieldBoolean KlantMagReageren;
    public FieldShort UpdateUitrolgroep;
    /// <summary>
    /// Together with OpenIdSubject this forms the OpenId index, with the issuer first, so rows sort
    /// by issuer and then by subject within each issuer.
    /// </summary>
    public FieldString OpenIdIssuer;
    public FieldString OpenIdSubject;

    public IndexBTree _USERID;
    public IndexBTree _NAAM;
    public IndexBTree _DOOSOPEN;
    public IndexBTree _GROEP1;
    public IndexBTree _TELEGRAM;
    public IndexBTree _VERKCOD;
    public IndexBTree _PASNR;
    public IndexBTree _WINLOGON;
    public IndexBTree _FidgetsTelegramChatId;
    public IndexBTree _OpenId;

    /// <summary>
    /// The table name comes from nameof, so renaming the class also renames the table.
    /// </summary>
    public USERS() => Name = nameof(USERS);

    /// <summary>
    /// Builds the two to-one links from this table's foreign-key columns. It passes
    /// GebruikersAfdelingId and CashRegisterId, which are null until InitFields assigns them, so it
    /// relies on InitFields having run first. Unlike the relations in USERUSER, these name no
    /// target key.
    /// </summary>
    public override void InitRelations()
    {
        Afdeling = RelationToOne<GebruikersAfdeling>(nameof(Afdeling)).WithSourceKeys(GebruikersAfdelingId);
        CashRegister = RelationToOne<CashRegister>(nameof(CashRegister)).WithSourceKeys(CashRegisterId);
    }

    /// <summary>
    /// USERID alone is the primary key, so each USERID identifies one row. Called before
    /// InitFields, the array would hold null.
    /// </summary>
    public override Field[] GetPrimaryKey() => [USERID];

    /// <summary>
    /// Creates every column handle. Each stored name comes from nameof, so renaming a C# field
    /// changes the column name. String widths are literals, or come from the shared constants where
    /// one exists.
    /// </summary>
    public override void InitFields()
    {
        USERID = String(nameof(USERID), UserIDLength);
        // PASSWORD's expression is the literal '' and does not reference the column, so it yields
        // the same value for every row.
        PASSWORD = String(nameof(PASSWORD), 45).WithExportDebug(false, "''");
        // The expression keeps a blank NAAM as it is and replaces a non-blank one with 'Naam '
        // joined to USERID. For example, NAAM 'X' with USERID 'AB12' gives 'Naam AB12'. The
        // longest result is 5 + 8 = 13 characters, which fits the 30-character column.
        NAAM = String(nameof(NAAM), 30).WithExportDebug(false, $"iif(trim({nameof(NAAM)}) <> '', 'Naam ' || {nameof(USERID)}, {nameof(NAAM)})");
        // Same iif pattern with a fixed digit string for non-blank values. FAX uses the same
        // expression, and EMAIL and VAKMAIL use a fixed mail address instead.
        TELEFOON = String(nameof(TELEFOON), 20).WithExportDebug(false, $"iif(trim({nameof(TELEFOON)}) <> '', '123456789', {nameof(TELEFOON)})");
        AFDELING = String(nameof(AFDELING), 20);
        LOKATIE = String(nameof(LOKATIE), 6);
        OMUNITCOD = Boolean(nameof(OMUNITCOD));
        UNITCOD = String(nameof(UNITCOD), 6);
        A = String(nameof(A), 1);
        DATUM = Date(nameof(DATUM));
        TIJD = String(nameof(TIJD), 8);
        AUTOSTRING = String(nameof(AUTOSTRING), 1024);
        IALLOWED = Boolean(nameof(IALLOWED));
        PALMTOP = Boolean(nameof(PALMTOP));
        IDDATUM = Date(nameof(IDDATUM));
        UNITCOD2 = String(nameof(UNITCOD2), 6);
        UNITCOD3 = String(nameof(UNITCOD3), 6);
        TOUCHSCROLL = Boolean(nameof(TOUCHSCROLL));
        NODEBACTIV = Boolean(nameof(NODEBACTIV));
        EMAIL = String(nameof(EMAIL), 80).WithExportDebug(false, $"iif(trim({nameof(EMAIL)}) <> '', 'test@mail.example', {nameof(EMAIL)})");
        FAX = String(nameof(FAX), 20).WithExportDebug(false, $"iif(trim({nameof(FAX)}) <> '', '123456789', {nameof(FAX)})");
        VERKCOD = String(nameof(VERKCOD), 6);
        UNITCOD4 = String(nameof(UNITCOD4), 6);
        UNITCOD5 = String(nameof(UNITCOD5), 6);
        PDALOGI = Boolean(nameof(PDALOGI));
        SYSINST = Boolean(nameof(SYSINST));
        SLUITMIN = Integer(nameof(SLUITMIN));
        LASTCHATID = Long(nameof(LASTCHATID));
        DOOSDEB = String(nameof(DOOSDEB), 6);
        DOOSORD = String(nameof(DOOSORD), 10);
        DOOSNR = Integer(nameof(DOOSNR));
        SESSIE = Integer(nameof(SESSIE));
        GROEP1 = Short(nameof(GROEP1));
        PDAALTKEY = Boolean(nameof(PDAALTKEY));
        LEVCOD = String(nameof(LEVCOD), 6);
        AUTOUSER = String(nameof(AUTOUSER), 8);
        WERKSTAT = Short(nameof(WERKSTAT));
        NFCREADER = String(nameof(NFCREADER), 15);
        NFCUSER = String(nameof(NFCUSER), 8);
        DEBNR = String(nameof(DEBNR), 6);
        TELEGRAM = Long(nameof(TELEGRAM));
        FSVERSIE = String(nameof(FSVERSIE), 10);
        PASNR = String(nameof(PASNR), 4);
        CTRLBTIME = Integer(nameof(CTRLBTIME));
        AANTUURPW = Integer(nameof(AANTUURPW));
        VAKGELDIG = Boolean(nameof(VAKGELDIG));
        DATUMDST = Date(nameof(DATUMDST));
        // The width is OpenIdSubjectLength (100) rather than a literal, so this column follows
        // that constant.
        VAKMAIL = String(nameof(VAKMAIL), OpenIdSubjectLength).WithExportDebug(false, $"iif(trim({nameof(VAKMAIL)}) <> '', 'test@mail.example', {nameof(VAKMAIL)})");
        VAKAUTO = Boolean(nameof(VAKAUTO));
        AANTALDAG = Double(nameof(AANTALDAG), 2);
        AANTALUUR = Double(nameof(AANTALUUR), 2);
        SLEUTEL = String(nameof(SLEUTEL), 25);
        FRPASS = Boolean(nameof(FRPASS));
        PASSRNDAG = Integer(nameof(PASSRNDAG));
        NOAUTLOGIN = Boolean(nameof(NOAUTLOGIN));
        // The only Blob column in the table, created with a second argument of true.
        WINUSER = Blob(nameof(WINUSER), true);
        NAVUSERID = String(nameof(NAVUSERID), 8);
        DASHUSERID = String(nameof(DASHUSERID), 8);
        LOGINVIA = Boolean(nameof(LOGINVIA));
        VAKMINUREN = Boolean(nameof(VAKMINUREN));
        VAKUSERS = Boolean(nameof(VAKUSERS));
        VAKAKKOORD = Boolean(nameof(VAKAKKOORD));
        // The only Boolean here created with an explicit second argument (false). It is also the
        // key of the _WINLOGON index.
        WINLOGON = Boolean(nameof(WINLOGON), false);
        NOKOLOMMEN = Boolean(nameof(NOKOLOMMEN));
        KOLOMVIA = Boolean(nameof(KOLOMVIA));
        NOWBSO = Boolean(nameof(NOWBSO));
        UURASSORT = String(nameof(UURASSORT), 10);
        KWARTASSORT = String(nameof(KWARTASSORT), 10);
        VAKWBSO = Boolean(nameof(VAKWBSO));
        DVFUSTRO = Boolean(nameof(DVFUSTRO));
        JARIG = Date(nameof(JARIG));
        DATUMUIT = Date(nameof(DATUMUIT));
        UITDIENST = Boolean(nameof(UITDIENST));
        URENVER = Double(nameof(URENVER), 2);
        ACCHELPDSK = Boolean(nameof(ACCHELPDSK));
        INACTIEF = Boolean(nameof(INACTIEF));
        ROLUSER = Boolean(nameof(ROLUSER));
        CHLOGVERSIE = Integer(nameof(CHLOGVERSIE));
        CHANGELOG = Boolean(nameof(CHANGELOG));
        COLOR = Integer(nameof(COLOR));
        IMPMELDING = Boolean(nameof(IMPMELDING));
        USERGROEP = Integer(nameof(USERGROEP));
        TELIP = String(nameof(TELIP), 15);
        USRGUID = String(nameof(USRGUID), 32);
        LICTYPE = Short(nameof(LICTYPE));
        AGENDAGROUPID = Integer(nameof(AGENDAGROUPID));
        FinancieleAdministratieId = String(nameof(FinancieleAdministratieId), 3);
        PelvirelLanenVullen = Boolean(nameof(PelvirelLanenVullen));
        PelvirelLanenLegen = Boolean(nameof(PelvirelLanenLegen));
        // The only Memo column, so it takes no width, unlike the String columns.
        ToegestaneBetaalwijzen = Memo(nameof(ToegestaneBetaalwijzen));
        AANTALUURPERDAG = Integer(nameof(AANTALUURPERDAG));
        PelvirelLanenLegenDoorScan = Boolean(nameof(PelvirelLanenLegenDoorScan));
        FidgetsTelegramChatId = Long(nameof(FidgetsTelegramChatId));
        BijDoorsturenWeekpuntenUpdatenInLijst = String(nameof(BijDoorsturenWeekpuntenUpdatenInLijst), 8);
        BinVersie = String(nameof(BinVersie), 30);
        InkoperCode = String(nameof(InkoperCode), 2);
        IsLijst = Boolean(nameof(IsLijst));
        SLEEmailSettingsID = Integer(nameof(SLEEmailSettingsID));
        IsTemplate = Boolean(nameof(IsTemplate));
        VoorradenViaUser = String(nameof(VoorradenViaUser), 8);
        TeleverkoopVoorradenViaUser = String(nameof(TeleverkoopVoorradenViaUser), 8);
        BestellijstenViaUser = String(nameof(BestellijstenViaUser), 8);
        IgnoreCurrentColumnSettings = Boolean(nameof(IgnoreCurrentColumnSettings));
        GebruikersAfdelingId = Long(nameof(GebruikersAfdelingId));
        AgendaARGB = Integer(nameof(AgendaARGB));
        CashRegisterId = Long(nameof(CashRegisterId));
        FactuurCreditRetourVoorCod = String(nameof(FactuurCreditRetourVoorCod), 6);
        CommunicatieGROEPNR = Integer(nameof(CommunicatieGROEPNR));
        ZichtbaarVoorKlant = Boolean(nameof(ZichtbaarVoorKlant));
        KlantMagReageren = Boolean(nameof(KlantMagReageren));
        UpdateUitrolgroep = Short(nameof(UpdateUitrolgroep));
        // Issuer and subject widths come from the constants declared at the top, 150 and 100
        // characters.
        OpenIdIssuer = String(nameof(OpenIdIssuer), OpenIdIssuerLength);
        OpenIdSubject = String(nameof(OpenIdSubject), OpenIdSubjectLength);
    }

    /// <summary>
    /// Each index is built by chaining ._(...) once per key column, in key order. Every column it
    /// names must already have been assigned by InitFields.
    /// </summary>
    public override void InitIndexes()
    {
        // USERID and NAAM are indexed on UPPER of the value, computed per row through a lambda, so
        // 'abc' and 'ABC' produce the same key. A lookup through these indexes has to supply an
        // upper-cased value.
        _USERID = Index(nameof(USERID))._(r => UPPER(USERID[r]));
        _NAAM = Index(nameof(NAAM))._(r => UPPER(NAAM[r]));
        // The index name is a literal that matches no field. Keys sort by DOOSDEB first and
        // DOOSORD second.
        _DOOSOPEN = Index("DOOSOPEN")._(DOOSDEB)._(DOOSORD);
        _GROEP1 = Index(nameof(GROEP1))._(GROEP1);
        _TELEGRAM = Index(nameof(TELEGRAM))._(TELEGRAM);
        _VERKCOD = Index(nameof(VERKCOD))._(VERKCOD);
        _PASNR = Index(nameof(PASNR))._(PASNR);
        _WINLOGON = Index(nameof(WINLOGON))._(WINLOGON);
        _FidgetsTelegramChatId = Index(nameof(FidgetsTelegramChatId))._(FidgetsTelegramChatId);
        // Composite index of issuer then subject, named by a literal rather than nameof.
        _OpenId = Index("OpenId")._(OpenIdIssuer)._(OpenIdSubject);
    }
}
