/*
 * Declares the column and index layout of a set of database tables, most of which carry a DEBNR
 * string column, with one Table subclass per table. Each constructor sets Name, InitFields creates
 * every column through the base-class factory methods and stores it in a public member, and
 * InitIndexes builds named indexes by chaining one `_` call per column in key order. The members
 * start as null! and get values only when InitFields runs, so InitIndexes, InitRelations and
 * GetPrimaryKey, which read them, depend on InitFields having been called first. Three tables
 * derive from the self-typed Table<T>; two of them override GetPrimaryKey and DebBand also
 * declares a to-one relation.
 */
namespace ZenviLio;

using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

public class DEBAANVVIA : Table
{
    /// <summary>
    /// The null! initialiser only silences nullable warnings. The member stays null until
    /// InitFields assigns the real field object, so any code that reads it earlier gets null.
    /// </summary>
    public FieldShort ID = null!;
    public FieldString TEXT = null!;
    public IndexBTree _ID = null!;
    /// <summary>
    /// Name is set to the same text as the class name, as it is in every table in this file.
    /// </summary>
    public DEBAANVVIA() { Name = "DEBAANVVIA"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        // Short, String and the other calls are base-class factories that take the column name
        // first. The member keeps the returned field so that the index and key definitions can
        // refer to it.
        ID = Short("ID", null, null);
        TEXT = String("TEXT", 40, null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // The index reads the ID member, so it depends on InitFields having run. Before that it
        // would receive null.
        _ID = Index("ID")._(ID);
    }
}

public class DEBACC : Table
{
    public FieldString DEBNR = null!;
    public FieldBoolean NOCREDBEDR = null!;
    public FieldBoolean MailSturenBijAfgekeurdeCredit = null!;
    public FieldBoolean MailSturenBijAkkoordCredit = null!;
    public IndexBTree _DEBNR = null!;
    public DEBACC() { Name = "DEBACC"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        // DEBNR is declared with the same arguments ("DEBNR", 6) in every table here that has it.
        // Changing it in one table alone makes that table's DEBNR differ from all the others.
        DEBNR = String("DEBNR", 6, null, null);
        NOCREDBEDR = Boolean("NOCREDBEDR", null, null);
        // The column name strings are written to match the member names, including the mixed case
        // of these two. Renaming a member alone leaves the column name as it is.
        MailSturenBijAfgekeurdeCredit = Boolean("MailSturenBijAfgekeurdeCredit", null, null);
        MailSturenBijAkkoordCredit = Boolean("MailSturenBijAkkoordCredit", null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR);
    }
}

public class DEBACTIV : Table
{
    public FieldString DEBNR = null!;
    public FieldBoolean ACTIVE = null!;
    public FieldDateTime VANAF = null!;
    public FieldString BY = null!;
    public FieldBoolean ALTYDACTIV = null!;
    public FieldBoolean NOOITACTIV = null!;
    public FieldDateTime VANAFTELEV = null!;
    public FieldBoolean ACTIVTELEV = null!;
    public FieldLong SHOPID = null!;
    public FieldString FLORISHOPVERSION = null!;
    public FieldString SERVERNAME = null!;
    public FieldString DEVICE = null!;
    public FieldString MAPPATH = null!;
    public IndexBTree _DEBNRBY = null!;
    public IndexBTree _ACTIVE = null!;
    public IndexBTree _ALTYDACTIV = null!;
    public DEBACTIV() { Name = "DEBACTIV"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        ACTIVE = Boolean("ACTIVE", null, null);
        VANAF = DateTime("VANAF", null, null);
        BY = String("BY", 6, null, null);
        ALTYDACTIV = Boolean("ALTYDACTIV", null, null);
        NOOITACTIV = Boolean("NOOITACTIV", null, null);
        VANAFTELEV = DateTime("VANAFTELEV", null, null);
        ACTIVTELEV = Boolean("ACTIVTELEV", null, null);
        // SHOPID is the only Long column among these tables that passes null in all three middle
        // arguments. DebBand.ID passes a value in the third.
        SHOPID = Long("SHOPID", null, null, null, false);
        FLORISHOPVERSION = String("FLORISHOPVERSION", 64, null, null);
        SERVERNAME = String("SERVERNAME", 64, null, null);
        DEVICE = String("DEVICE", 64, null, null);
        MAPPATH = String("MAPPATH", 64, null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // Unlike the other indexes in this file, this one passes lambdas that read DEBNR and BY
        // for a row r instead of the field objects. The key order is DEBNR first, then BY.
        _DEBNRBY = Index("DEBNRBY")._(r => DEBNR[r])._(r => BY[r]);
        // This is a composite key of ACTIVE, then VANAF, so entries with the same ACTIVE value
        // follow one another in VANAF order.
        _ACTIVE = Index("ACTIVE")._(ACTIVE)._(VANAF);
        _ALTYDACTIV = Index("ALTYDACTIV")._(ALTYDACTIV);
    }
}

public class DEBAFLEVER : Table
{
    public FieldString DEBNR = null!;
    public FieldString AFLEVEREAN = null!;
    public FieldString BOEKDEBNR = null!;
    public IndexBTree _DEBNR = null!;
    public DEBAFLEVER() { Name = "DEBAFLEVER"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        AFLEVEREAN = String("AFLEVEREAN", 13, null, null);
        BOEKDEBNR = String("BOEKDEBNR", 6, null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // The index named DEBNR covers DEBNR and then AFLEVEREAN, so its name does not list all of
        // its columns.
        _DEBNR = Index("DEBNR")._(DEBNR)._(AFLEVEREAN);
    }
}

public class DEBAFLEVTYD : Table
{
    public FieldString DEBNR = null!;
    public FieldString AFLEVEREAN = null!;
    public FieldTime BESTEL = null!;
    public FieldTime LEVER = null!;
    public FieldShort BESTELDAG = null!;
    public FieldShort LEVERDAG = null!;
    public IndexBTree _DEBNR = null!;
    public IndexBTree _DEBONLY = null!;
    public DEBAFLEVTYD() { Name = "DEBAFLEVTYD"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        AFLEVEREAN = String("AFLEVEREAN", 13, null, null);
        BESTEL = Time("BESTEL", null);
        LEVER = Time("LEVER", null);
        BESTELDAG = Short("BESTELDAG", null, null);
        LEVERDAG = Short("LEVERDAG", null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // This index orders by DEBNR, then BESTELDAG, then BESTEL. DEBONLY below covers DEBNR
        // alone, and neither index includes AFLEVEREAN, although the table has that column.
        _DEBNR = Index("DEBNR")._(DEBNR)._(BESTELDAG)._(BESTEL);
        _DEBONLY = Index("DEBONLY")._(DEBNR);
    }
}

public class DEBARTGRP : Table
{
    public FieldString DEBNR = null!;
    public FieldString ARTGRPCOD = null!;
    public FieldBoolean VOLUMELOS = null!;
    public FieldDouble PERC = null!;
    public FieldDouble BEDRAG = null!;
    public FieldBoolean STCKRKOLLI = null!;
    public FieldBoolean INROLLEN = null!;
    public FieldString LADINGDRGR = null!;
    public FieldBoolean NOMAXOUDDG = null!;
    public FieldString UITGANG = null!;
    public FieldString OPMERK = null!;
    public FieldShort MAXOUDDAG = null!;
    public FieldString HIDKWALCOD = null!;
    public FieldString HANDLING = null!;
    public FieldString INPAKFUST = null!;
    public FieldInteger INFUSTAANT = null!;
    public FieldBoolean WSVISIBLE = null!;
    public FieldDouble TVPRIJS = null!;
    public FieldString DOORBDEBNR = null!;
    public FieldString Volumedrager = null!;
    public FieldString ExtraVolumedrager = null!;
    public FieldString HandlingSequence = null!;
    public IndexBTree _DEBNR = null!;
    public IndexBTree _ARTGRPCOD = null!;
    public DEBARTGRP() 
    { 
        Name = "DEBARTGRP";
        // The filter text selects rows whose debnr appears in a _debnrs table. DEBARTIKEL passes
        // the exact same arguments, so a change to one usually means checking the other.
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        ARTGRPCOD = String("ARTGRPCOD", 8, null, null);
        VOLUMELOS = Boolean("VOLUMELOS", null, null);
        PERC = Double("PERC", 2, null, null);
        BEDRAG = Double("BEDRAG", 2, null, null);
        STCKRKOLLI = Boolean("STCKRKOLLI", null, null);
        INROLLEN = Boolean("INROLLEN", null, null);
        LADINGDRGR = String("LADINGDRGR", 6, null, null);
        NOMAXOUDDG = Boolean("NOMAXOUDDG", null, null);
        UITGANG = String("UITGANG", 2, null, null);
        OPMERK = String("OPMERK", 50, null, null);
        MAXOUDDAG = Short("MAXOUDDAG", null, null);
        HIDKWALCOD = String("HIDKWALCOD", 50, null, null);
        HANDLING = String("HANDLING", 5, null, null);
        INPAKFUST = String("INPAKFUST", 6, null, null);
        INFUSTAANT = Integer("INFUSTAANT", null, null, null);
        WSVISIBLE = Boolean("WSVISIBLE", null, null);
        TVPRIJS = Double("TVPRIJS", 2, null, null);
        DOORBDEBNR = String("DOORBDEBNR", 6, null, null);
        Volumedrager = String("Volumedrager", 6, null, null);
        ExtraVolumedrager = String("ExtraVolumedrager", 6, null, null);
        HandlingSequence = String("HandlingSequence", 50, null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // This index and the next hold the same two columns in opposite order. This one leads with
        // DEBNR and the next with ARTGRPCOD, so either column can start a key.
        _DEBNR = Index("DEBNR")._(DEBNR)._(ARTGRPCOD);
        _ARTGRPCOD = Index("ARTGRPCOD")._(ARTGRPCOD)._(DEBNR);
    }
}

public class DEBARTIKEL : Table<DEBARTIKEL>
{
    public FieldString DEBNR = null!;
    public FieldString ARTNR = null!;
    public FieldBoolean WSVISIBLE = null!;
    public FieldDouble OPSLAG = null!;
    public FieldDouble OPSLAGPERC = null!;
    public FieldDouble TVPRIJS = null!;
    public FieldString VBNARTNR = null!;
    public FieldInteger S01 = null!;
    public FieldInteger S02 = null!;
    public FieldInteger S03 = null!;
    public FieldShort PRIORITEIT = null!;
    public FieldBoolean WSEIGENART = null!;
    public FieldInteger VE = null!;
    public FieldString EANCODE = null!;
    public IndexBTree _DEBNR = null!;
    public IndexBTree _ARTNR = null!;
    public IndexBTree _PRIORITEIT = null!;
    public DEBARTIKEL()
    {
        Name = "DEBARTIKEL";
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }
    /// <summary>
    /// The primary key is DEBNR plus ARTNR, the same columns in the same order as the _DEBNR index.
    /// The array is built from members that InitFields sets, so a call made before InitFields would
    /// return an array of two nulls.
    /// </summary>
    public override Field[] GetPrimaryKey() => [DEBNR, ARTNR];

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        ARTNR = String("ARTNR", 10, null, null);
        WSVISIBLE = Boolean("WSVISIBLE", null, null);
        OPSLAG = Double("OPSLAG", 2, null, null);
        OPSLAGPERC = Double("OPSLAGPERC", 2, null, null);
        TVPRIJS = Double("TVPRIJS", 2, null, null);
        VBNARTNR = String("VBNARTNR", 10, null, null);
        S01 = Integer("S01", 999, null, null);
        S02 = Integer("S02", 999, null, null);
        S03 = Integer("S03", 999, null, null);
        PRIORITEIT = Short("PRIORITEIT", 1, null);
        WSEIGENART = Boolean("WSEIGENART", null, null);
        VE = Integer("VE", null, null, null);
        EANCODE = String("EANCODE", 20, null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR)._(ARTNR);
        // ARTNR leads here and DEBNR follows, the reverse of the _DEBNR index above.
        _ARTNR = Index("ARTNR")._(ARTNR)._(DEBNR);
        // This index extends the DEBNR, ARTNR pair with PRIORITEIT, so entries that share that
        // pair are ordered by PRIORITEIT.
        _PRIORITEIT = Index("PRIORITEIT")._(DEBNR)._(ARTNR)._(PRIORITEIT);
    }
}

public class DEBARTSJABLOON : Table
{
    public FieldString DEBNR = null!;
    public FieldString SJABLOON = null!;
    public FieldShort BEGINRIJ = null!;
    public FieldShort LEGEREGELS = null!;
    public IndexBTree _DEBNR = null!;
    public DEBARTSJABLOON() { Name = "DEBARTSJABLOON"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        SJABLOON = String("SJABLOON", 16, null, null);
        BEGINRIJ = Short("BEGINRIJ", null, null);
        LEGEREGELS = Short("LEGEREGELS", null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // The index covers DEBNR alone. SJABLOON, BEGINRIJ and LEGEREGELS are not indexed.
        _DEBNR = Index("DEBNR")._(DEBNR);
    }
}

public class DEBASSORT : Table
{
    public FieldString DEBNR = null!;
    public FieldString LICCODE = null!;
    public FieldString ARTNR = null!;
    public FieldInteger LICAANTAL = null!;
    public FieldInteger STAFFEL = null!;
    public FieldBoolean PROEF = null!;
    public FieldDate DATUM = null!;
    public FieldBoolean HASLICAANTAL = null!;
    public FieldDate ACTIEFDATE = null!;
    public FieldBoolean NOCHECK = null!;
    public IndexBTree _LICCODE = null!;
    public IndexBTree _LICARTNR = null!;
    public DEBASSORT() { Name = "DEBASSORT"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        LICCODE = String("LICCODE", 15, null, null);
        ARTNR = String("ARTNR", 10, null, null);
        LICAANTAL = Integer("LICAANTAL", null, null, null);
        STAFFEL = Integer("STAFFEL", null, null, null);
        PROEF = Boolean("PROEF", null, null);
        DATUM = Date("DATUM", null);
        HASLICAANTAL = Boolean("HASLICAANTAL", null, null);
        ACTIEFDATE = Date("ACTIEFDATE", null);
        NOCHECK = Boolean("NOCHECK", null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // Both indexes in this table lead with LICCODE, and no index here starts with DEBNR,
        // unlike most tables in this file.
        _LICCODE = Index("LICCODE")._(LICCODE);
        _LICARTNR = Index("LICARTNR")._(LICCODE)._(ARTNR);
    }
}

public class DEBAUTHREQ : Table
{
    public FieldInteger TYPE = null!;
    public FieldString HASH = null!;
    public FieldString DEBNR = null!;
    public FieldString REQBY = null!;
    public FieldInteger TTL = null!;
    public FieldDateTime CREADAT = null!;
    public FieldDateTime USEDDAT = null!;
    public FieldBoolean MLTUSE = null!;
    public IndexBTree _DEBNR = null!;
    public IndexBTree _VALID = null!;
    public DEBAUTHREQ() { Name = "DEBAUTHREQ"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        TYPE = Integer("TYPE", null, null, null);
        HASH = String("HASH", 50, null, null);
        DEBNR = String("DEBNR", 6, null, null);
        TTL = Integer("TTL", null, null, null);
        REQBY = String("REQBY", 10, null, null);
        CREADAT = DateTime("CREADAT", null, null);
        // System.DateTime is written out because, inside a Table subclass, the bare name DateTime
        // refers to the inherited DateTime(...) factory used on the line above. This call passes
        // MinValue where CREADAT passes null.
        USEDDAT = DateTime("USEDDAT", System.DateTime.MinValue, null);
        MLTUSE = Boolean("MLTUSE", null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR);
        // VALID indexes USEDDAT alone, the column that is given MinValue above, and does not
        // include DEBNR or TYPE.
        _VALID = Index("VALID")._(USEDDAT);
    }
}

public class DebBand : Table<DebBand>
{
    /// <summary>
    /// This private relation member has the same name as the BANDWMS type. In
    /// RelationToOne&lt;BANDWMS&gt; and in the key expression below, the generic arguments name the
    /// type, not this member.
    /// </summary>
    Relation BANDWMS = null!;
    public FieldLong ID = null!;
    public FieldString Debnr = null!;
    public FieldInteger BandID = null!;
    public FieldShort Kant = null!;
    public FieldBoolean VoorkeurBand = null!;
    public IndexBTree _ID = null!;
    public IndexBTree _Debnr = null!;
    public IndexBTree _BandID = null!;
    public DebBand() { Name = "DebBand"; }
    /// <summary>
    /// The primary key is ID alone, which matches the single-column _ID index.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ID];
    /// <summary>
    /// This links the row's BandID to UID on a BANDWMS row as a to-one relation. It reads BandID,
    /// so InitFields must already have run, or a null source key is passed.
    /// </summary>
    public override void InitRelations() => BANDWMS = RelationToOne<BANDWMS>("BANDWMS", null)
        .WithSourceKeys(new Field[] { BandID })
        .WithTargetKeys(new Expression<Func<BANDWMS, Field>>[] { i => i.UID });

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        ID = Long("ID", null, 236, null, false);
        Debnr = String("Debnr", 6, null, null);
        BandID = Integer("BandID", null, null, null);
        Kant = Short("Kant", null, null);
        VoorkeurBand = Boolean("VoorkeurBand", null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        _ID = Index("ID")._(ID);
        // Debnr leads and VoorkeurBand follows, so a Debnr's rows sit together, ordered by the
        // preference flag.
        _Debnr = Index("Debnr")._(Debnr)._(VoorkeurBand);
        // BandID then Kant, so the rows for one band are ordered by Kant.
        _BandID = Index("BandID")._(BandID)._(Kant);
    }
}

/// <summary>
/// This table uses the self-typed Table&lt;DEBBARCODE&gt; base like DEBARTIKEL and DebBand but,
/// unlike them, does not override GetPrimaryKey.
/// </summary>
public class DEBBARCODE : Table<DEBBARCODE>
{
    public FieldString DEBNR = null!;
    public FieldBoolean TRANSCDNR = null!;
    public FieldInteger TRANSCDINT = null!;
    public IndexBTree _DEBNR = null!;
    public DEBBARCODE() { Name = "DEBBARCODE"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        TRANSCDNR = Boolean("TRANSCDNR", null, null);
        TRANSCDINT = Integer("TRANSCDINT", null, null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR);
    }
}

public class DEBBOEKET : Table
{
    public FieldString DEBNR = null!;
    public FieldMemo STKTXT = null!;
    public FieldString LAYOUT = null!;
    public FieldShort PRINTER = null!;
    public FieldString HOOFDDEBAB = null!;
    public FieldBoolean BOEKBARCOD = null!;
    public FieldShort BOEKDRAGER = null!;
    public FieldBoolean PRSSTICK = null!;
    public IndexBTree _DEBNR = null!;
    public DEBBOEKET() { Name = "DEBBOEKET"; }

    /// <summary>
    /// Instellen van fields
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        // STKTXT is the only Memo column in this file, and it is not part of any index.
        STKTXT = Memo("STKTXT", null, null);
        LAYOUT = String("LAYOUT", 16, null, null);
        PRINTER = Short("PRINTER", null, null);
        HOOFDDEBAB = String("HOOFDDEBAB", 6, null, null);
        BOEKBARCOD = Boolean("BOEKBARCOD", null, null);
        BOEKDRAGER = Short("BOEKDRAGER", null, null);
        PRSSTICK = Boolean("PRSSTICK", null, null);
    }

    /// <summary>
    /// Instellen van indexen
    /// </summary>
    public override void InitIndexes()
    {
        // The index covers DEBNR alone. The second debtor-like column, HOOFDDEBAB, is not indexed.
        _DEBNR = Index("DEBNR")._(DEBNR);
    }
}
