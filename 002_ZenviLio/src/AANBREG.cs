/*
 * Declares the AANBREG table schema: many typed columns keyed by AANBREGID, six indexes, and a
 * to-one relation to AANBKOP matched on the DEBNR and ORDERNR pair. The export-debug filter
 * selects rows through that same pair, limited to AANBKOP rows by CREATED, so the key columns of
 * the two tables must keep matching. InitRelations and InitIndexes read field objects that
 * InitFields assigns.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class AANBREG : Table<AANBREG>
{
    public Relation AanbiedingKop;

    public FieldString DEBNR, ORDERNR, ARTNR, ARTTXT, BESTELD, BESTCOD, BESTSUB, BESTELDINKPRIJS, SRT, FUSTCOD, EXPARTIJNR2,
        LEVCOD, SUBARTTXT, BESTEXCODE, VOORCOD, VEILART, EANCODE;

    public FieldDateTime GELDIGDAT;

    public FieldDate VRLEVERDAT;

    public FieldLong EXPARTIJNR, PARTIJNR, BESTID, AANBREGID;

    public FieldShort OORSPRONG, S1, S2, S3, EVENTCODE;

    public FieldBoolean NIETVRWIJD, USEPICTURE, BestellingFixedPrice;

    public FieldDouble BASISPR, KLANTPR, INKPRIJS1, MINPRIJS2, PRIJS2, PRIJS3, MINAFPRIJS, VERDEELPR, ORIGPRIJS,
        VOLKILO, GEBKOLPRYS, GEBKOLOPSL, TRANSOPSL, OLDKLANTPR, BESTDEBPRS, MinPrijs1Calculated, MinPrijs2Calculated;

    public FieldInteger KOLLI, INHOUD, AANTAL, AANTAL2, AANTAL3, KLEUR, MAXAFNAME, MINAFNAME, MINAFNAME2, COLORNR,
        INHBOS, DOOSINH, VERDEELD, AANGEBAANT, TELEVERD, VERDSTUK, TELESTUKS, Minkoop;

    public FieldMemo OPMERKING, NOOT;

    public IndexBTree _PARTIJ, _DEBNR, _BESTID, _AANBREGID, _PARTIJNR, _Artnr;

    /// <summary>
    /// AANBREGID is the only primary-key column and also gets its own single-column index below.
    /// </summary>
    public override Field[] GetPrimaryKey() => [AANBREGID];

    public AANBREG()
    {
        Name = "AANBREG";
        // The {0} placeholder sits inside a subquery on AANBKOP, so rows are picked by their
        // header's CREATED value rather than by any column of this table.
        SetExportDebug(false, 30, "(debnr, ordernr) in (select debnr, ordernr from aanbkop where created >= {0})");
    }

    public override void InitRelations()
    {
        // Source and target keys pair up by position, DEBNR to DEBNR and ORDERNR to ORDERNR;
        // AANBKOP's DEBNR index has exactly these two columns in this order.
        AanbiedingKop = RelationToOne<AANBKOP>("AanbiedingKop").WithSourceKeys(DEBNR, ORDERNR).WithTargetKeys(a => a.DEBNR, a => a.ORDERNR);
    }

    public override void InitFields()
    {
        // DEBNR and ORDERNR have no explicit length here, whereas AANBKOP declares them as 6 and
        // 10 characters.
        DEBNR = String("DEBNR");
        ORDERNR = String("ORDERNR");
        ARTNR = String("ARTNR", 10);
        ARTTXT = String("ARTTXT", 50);
        // Only BASISPR, KLANTPR, INKPRIJS1 and ORIGPRIJS pass 2 as a second argument; the other
        // double columns use the single-argument form.
        BASISPR = Double("BASISPR", 2);
        KLANTPR = Double("KLANTPR", 2);
        INKPRIJS1 = Double("INKPRIJS1", 2);
        S1 = Short("S1");
        MINPRIJS2 = Double("MINPRIJS2");
        PRIJS2 = Double("PRIJS2");
        PRIJS3 = Double("PRIJS3");
        S2 = Short("S2");
        S3 = Short("S3");
        EXPARTIJNR = Long("EXPARTIJNR");
        PARTIJNR = Long("PARTIJNR");
        OORSPRONG = Short("OORSPRONG");
        // If the Short factory leaves the field type at 0, OORSPRONG is forced to Byte; any
        // non-zero type it returns is kept as is.
        if (OORSPRONG.Type == 0)
            OORSPRONG.Type = DbFieldType.Byte;
        BESTELD = String("BESTELD", 10);
        NOOT = Memo("NOOT");
        BESTCOD = String("BESTCOD");
        BESTSUB = String("BESTSUB", 6);
        KOLLI = Integer("KOLLI");
        INHOUD = Integer("INHOUD");
        AANTAL = Integer("AANTAL");
        AANTAL2 = Integer("AANTAL2");
        AANTAL3 = Integer("AANTAL3");
        KLEUR = Integer("KLEUR");
        BESTELDINKPRIJS = String("BESTELDINKPRIJS", 10);
        MAXAFNAME = Integer("MAXAFNAME");
        SRT = String("SRT", 6);
        MINAFNAME = Integer("MINAFNAME");
        MINAFPRIJS = Double("MINAFPRIJS");
        COLORNR = Integer("COLORNR");
        VERDEELPR = Double("VERDEELPR");
        FUSTCOD = String("FUSTCOD", 6);
        GELDIGDAT = DateTime("GELDIGDAT");
        BESTID = Long("BESTID");
        EXPARTIJNR2 = String("EXPARTIJNR2", 50);
        AANBREGID = Long("AANBREGID");
        LEVCOD = String("LEVCOD");
        ORIGPRIJS = Double("ORIGPRIJS", 2);
        INHBOS = Integer("INHBOS");
        DOOSINH = Integer("DOOSINH");
        MINAFNAME2 = Integer("MINAFNAME2");
        VOLKILO = Double("VOLKILO");
        NIETVRWIJD = Boolean("NIETVRWIJD");
        OPMERKING = Memo("OPMERKING");
        SUBARTTXT = String("SUBARTTXT", 25);
        BESTEXCODE = String("BESTEXCODE", 20);
        GEBKOLPRYS = Double("GEBKOLPRYS");
        GEBKOLOPSL = Double("GEBKOLOPSL");
        TRANSOPSL = Double("TRANSOPSL");
        VOORCOD = String("VOORCOD");
        AANGEBAANT = Integer("AANGEBAANT");
        VERDEELD = Integer("VERDEELD");
        VRLEVERDAT = Date("VRLEVERDAT");
        TELEVERD = Integer("TELEVERD");
        VERDSTUK = Integer("VERDSTUK");
        TELESTUKS = Integer("TELESTUKS");
        EVENTCODE = Short("EVENTCODE");
        OLDKLANTPR = Double("OLDKLANTPR");
        USEPICTURE = Boolean("USEPICTURE");
        BESTDEBPRS = Double("BESTDEBPRS");
        EANCODE = String("EANCODE", 20);
        VEILART = String("VEILART");
        MinPrijs1Calculated = Double("MinPrijs1Calculated");
        MinPrijs2Calculated = Double("MinPrijs2Calculated");
        BestellingFixedPrice = Boolean("BestellingFixedPrice");
        Minkoop = Integer("Minkoop");
    }

    public override void InitIndexes()
    {
        // PARTIJ and DEBNR share the DEBNR, ORDERNR prefix and differ only in their last column,
        // PARTIJNR or ARTTXT; PARTIJNR is also indexed alone.
        _PARTIJ = Index("PARTIJ")._(DEBNR)._(ORDERNR)._(PARTIJNR);
        _DEBNR = Index("DEBNR")._(DEBNR)._(ORDERNR)._(ARTTXT);
        _BESTID = Index("BESTID")._(BESTID);
        _AANBREGID = Index("AANBREGID")._(AANBREGID);
        _PARTIJNR = Index("PARTIJNR")._(PARTIJNR);
        // The index is registered under the name "ARTNR" while the member is _Artnr.
        _Artnr = Index("ARTNR")._(ARTNR);
    }
}
