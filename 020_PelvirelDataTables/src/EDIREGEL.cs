/*
 * Exposes the many columns of one wide table as typed properties over a wrapped Pelvirel.DbTable.
 * Each C# type is paired with its getter: FieldGetC for text, FieldGetI for int, FieldGetLI for
 * long, FieldGetF for double, FieldGetTS for DateTime, and FieldGetMemo for the one memo column.
 * Every write goes through FieldPut. Six orders can be selected: four are keyed by a single
 * column, and KOPEREAN and KOPERTIME by up to three parts. Each Seek method sets its order before
 * handing SeekIgnoreNullValues an alternating name/value array that lists its parameters in
 * sequence.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Instances made with the parameterless constructor pass null to the base, with the ! only
/// silencing the nullable warning, until SetDecorated supplies a table.
/// </summary>
public class EDIREGEL : DecoratedDbTable, IStronglyTypedDbTable
{
    // Constructors
    public EDIREGEL() : base(null!)
    {
    }

    /// <summary>
    /// Binds the given table at construction through the base constructor.
    /// </summary>
    public EDIREGEL(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    // Methods
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        // Forwards to the base class's Set. This is how a parameterless-constructed instance gets
        // its table.
        Set(decorated);
    }

    // Fields
    public string KOPEREAN
    {
        // KOPEREAN is the first key part of both the KOPEREAN and KOPERTIME orders. That is why it
        // is the one required argument in both of those seeks.
        get => FieldGetC("KOPEREAN");
        set => FieldPut("KOPEREAN", value);
    }

    public string KOPERORDNR
    {
        // Second key part of the KOPEREAN order, optional in Seek_KOPEREAN.
        get => FieldGetC("KOPERORDNR");
        set => FieldPut("KOPERORDNR", value);
    }

    public long BESTID
    {
        // Long column with its own BESTID order. It is read with FieldGetLI, so values beyond the
        // int range are kept whole.
        get => FieldGetLI("BESTID");
        set => FieldPut("BESTID", value);
    }

    public int LEVSTATUS
    {
        // Int column that is its own order and also the optional third key part of KOPEREAN.
        get => FieldGetI("LEVSTATUS");
        set => FieldPut("LEVSTATUS", value);
    }

    public DateTime INLEESDAT
    {
        // DateTime column read with FieldGetTS. It backs the INLEESDAT order, and Seek_INLEESDAT
        // takes a DateTime to match.
        get => FieldGetTS("INLEESDAT");
        set => FieldPut("INLEESDAT", value);
    }

    public DateTime LEVERDAT
    {
        // LEVERDAT is a DateTime, while Leverdatum and Levertijd further down are separate text
        // columns read with FieldGetC. Values are not converted between them.
        get => FieldGetTS("LEVERDAT");
        set => FieldPut("LEVERDAT", value);
    }

    public string VEILCOD
    {
        get => FieldGetC("VEILCOD");
        set => FieldPut("VEILCOD", value);
    }

    public int S1
    {
        // S1 to S7 are seven int columns with identical accessors that differ only in the name
        // string.
        get => FieldGetI("S1");
        set => FieldPut("S1", value);
    }

    public int S2
    {
        get => FieldGetI("S2");
        set => FieldPut("S2", value);
    }

    public int S3
    {
        get => FieldGetI("S3");
        set => FieldPut("S3", value);
    }

    public int S4
    {
        get => FieldGetI("S4");
        set => FieldPut("S4", value);
    }

    public int S5
    {
        get => FieldGetI("S5");
        set => FieldPut("S5", value);
    }

    public int S6
    {
        get => FieldGetI("S6");
        set => FieldPut("S6", value);
    }

    public int S7
    {
        get => FieldGetI("S7");
        set => FieldPut("S7", value);
    }

    public int SCODE1
    {
        // SCODE1 to SCODE7 follow the same pattern as seven more int columns.
        get => FieldGetI("SCODE1");
        set => FieldPut("SCODE1", value);
    }

    public int SCODE2
    {
        get => FieldGetI("SCODE2");
        set => FieldPut("SCODE2", value);
    }

    public int SCODE3
    {
        get => FieldGetI("SCODE3");
        set => FieldPut("SCODE3", value);
    }

    public int SCODE4
    {
        get => FieldGetI("SCODE4");
        set => FieldPut("SCODE4", value);
    }

    public int SCODE5
    {
        get => FieldGetI("SCODE5");
        set => FieldPut("SCODE5", value);
    }

    public int SCODE6
    {
        get => FieldGetI("SCODE6");
        set => FieldPut("SCODE6", value);
    }

    public int SCODE7
    {
        get => FieldGetI("SCODE7");
        set => FieldPut("SCODE7", value);
    }

    public long BPARTIJNR
    {
        // Long column read with FieldGetLI; Leveranciernummer below uses the same getter.
        get => FieldGetLI("BPARTIJNR");
        set => FieldPut("BPARTIJNR", value);
    }

    public long MESSAGEID
    {
        // MESSAGEID is a long with its own order. Seek_MESSAGEID takes a non-nullable long, so the
        // seek value is never null.
        get => FieldGetLI("MESSAGEID");
        set => FieldPut("MESSAGEID", value);
    }

    public string SELLEREAN
    {
        get => FieldGetC("SELLEREAN");
        set => FieldPut("SELLEREAN", value);
    }

    public string LEVEREAN
    {
        get => FieldGetC("LEVEREAN");
        set => FieldPut("LEVEREAN", value);
    }

    public string EINDKLANT
    {
        get => FieldGetC("EINDKLANT");
        set => FieldPut("EINDKLANT", value);
    }

    public string CONTACT
    {
        get => FieldGetC("CONTACT");
        set => FieldPut("CONTACT", value);
    }

    public string EML
    {
        get => FieldGetC("EML");
        set => FieldPut("EML", value);
    }

    public string MESSAGEREF
    {
        get => FieldGetC("MESSAGEREF");
        set => FieldPut("MESSAGEREF", value);
    }

    public string BUYITEMREF
    {
        get => FieldGetC("BUYITEMREF");
        set => FieldPut("BUYITEMREF", value);
    }

    public string ITEMREF
    {
        get => FieldGetC("ITEMREF");
        set => FieldPut("ITEMREF", value);
    }

    public DateTime VERSTUURD
    {
        // VERSTUURD is a DateTime read through FieldGetTS, like INLEESDAT and LEVERDAT.
        get => FieldGetTS("VERSTUURD");
        set => FieldPut("VERSTUURD", value);
    }

    public string SENDERGLN
    {
        get => FieldGetC("SENDERGLN");
        set => FieldPut("SENDERGLN", value);
    }

    public string RECEIVEGLN
    {
        get => FieldGetC("RECEIVEGLN");
        set => FieldPut("RECEIVEGLN", value);
    }

    public string RECPASS
    {
        get => FieldGetC("RECPASS");
        set => FieldPut("RECPASS", value);
    }

    public int QTYTYPE
    {
        get => FieldGetI("QTYTYPE");
        set => FieldPut("QTYTYPE", value);
    }

    public string SREPEAN
    {
        get => FieldGetC("SREPEAN");
        set => FieldPut("SREPEAN", value);
    }

    public string SREPORDNR
    {
        get => FieldGetC("SREPORDNR");
        set => FieldPut("SREPORDNR", value);
    }

    public string SREPREF
    {
        get => FieldGetC("SREPREF");
        set => FieldPut("SREPREF", value);
    }

    public string SREPOFFER
    {
        get => FieldGetC("SREPOFFER");
        set => FieldPut("SREPOFFER", value);
    }

    public string MFEAN
    {
        get => FieldGetC("MFEAN");
        set => FieldPut("MFEAN", value);
    }

    public string COMNR1
    {
        get => FieldGetC("COMNR1");
        set => FieldPut("COMNR1", value);
    }

    public string COMNR2
    {
        get => FieldGetC("COMNR2");
        set => FieldPut("COMNR2", value);
    }

    public string BUYARTNR
    {
        get => FieldGetC("BUYARTNR");
        set => FieldPut("BUYARTNR", value);
    }

    public string UNB_INTNR
    {
        get => FieldGetC("UNB_INTNR");
        set => FieldPut("UNB_INTNR", value);
    }

    public string BUYOMSCHR
    {
        get => FieldGetC("BUYOMSCHR");
        set => FieldPut("BUYOMSCHR", value);
    }

    public int EDITYPE
    {
        get => FieldGetI("EDITYPE");
        set => FieldPut("EDITYPE", value);
    }

    public string BUYARTEAN
    {
        get => FieldGetC("BUYARTEAN");
        set => FieldPut("BUYARTEAN", value);
    }

    public string DELIVEREAN
    {
        get => FieldGetC("DELIVEREAN");
        set => FieldPut("DELIVEREAN", value);
    }

    public int UNITS
    {
        get => FieldGetI("UNITS");
        set => FieldPut("UNITS", value);
    }

    public int UNITCONT
    {
        get => FieldGetI("UNITCONT");
        set => FieldPut("UNITCONT", value);
    }

    public double RETAILPR
    {
        // Double column read with FieldGetF. PrijsPerStuk, Inhoud, BrutoPrijs, NettoPrijs,
        // TotaalBedrag and VolumeOpKar follow the same pattern.
        get => FieldGetF("RETAILPR");
        set => FieldPut("RETAILPR", value);
    }

    public int LINENR
    {
        get => FieldGetI("LINENR");
        set => FieldPut("LINENR", value);
    }

    public string ZENDCACHE
    {
        // The only memo column here. It is read with FieldGetMemo rather than FieldGetC, yet
        // written through the same FieldPut call as every other string.
        get => FieldGetMemo("ZENDCACHE");
        set => FieldPut("ZENDCACHE", value);
    }

    public string MSGDATE
    {
        // MSGDATE and MSGTIME are text, not DateTime. They form the second and third key parts of
        // KOPERTIME, so Seek_KOPERTIME takes them as SeekString.
        get => FieldGetC("MSGDATE");
        set => FieldPut("MSGDATE", value);
    }

    public string MSGTIME
    {
        get => FieldGetC("MSGTIME");
        set => FieldPut("MSGTIME", value);
    }

    public string LEVCOD
    {
        get => FieldGetC("LEVCOD");
        set => FieldPut("LEVCOD", value);
    }

    public string BGM_220
    {
        get => FieldGetC("BGM_220");
        set => FieldPut("BGM_220", value);
    }

    public string ImportFileName
    {
        get => FieldGetC("ImportFileName");
        set => FieldPut("ImportFileName", value);
    }

    public string Valuta
    {
        get => FieldGetC("Valuta");
        set => FieldPut("Valuta", value);
    }

    public long Leveranciernummer
    {
        get => FieldGetLI("Leveranciernummer");
        set => FieldPut("Leveranciernummer", value);
    }

    public string Marktnummer
    {
        get => FieldGetC("Marktnummer");
        set => FieldPut("Marktnummer", value);
    }

    public string Klantnaam1
    {
        get => FieldGetC("Klantnaam1");
        set => FieldPut("Klantnaam1", value);
    }

    public string Klantnaam2
    {
        get => FieldGetC("Klantnaam2");
        set => FieldPut("Klantnaam2", value);
    }

    public string Klantnaam3
    {
        get => FieldGetC("Klantnaam3");
        set => FieldPut("Klantnaam3", value);
    }

    public string KlantAdres
    {
        get => FieldGetC("KlantAdres");
        set => FieldPut("KlantAdres", value);
    }

    public string KlantPlaats
    {
        get => FieldGetC("KlantPlaats");
        set => FieldPut("KlantPlaats", value);
    }

    public string KlantPostcode
    {
        get => FieldGetC("KlantPostcode");
        set => FieldPut("KlantPostcode", value);
    }

    public string KlantLand
    {
        get => FieldGetC("KlantLand");
        set => FieldPut("KlantLand", value);
    }

    public string KlantTelefoonnummer1
    {
        get => FieldGetC("KlantTelefoonnummer1");
        set => FieldPut("KlantTelefoonnummer1", value);
    }

    public string KlantTelefoonnummer2
    {
        get => FieldGetC("KlantTelefoonnummer2");
        set => FieldPut("KlantTelefoonnummer2", value);
    }

    public string Bestelnummer
    {
        get => FieldGetC("Bestelnummer");
        set => FieldPut("Bestelnummer", value);
    }

    public double PrijsPerStuk
    {
        get => FieldGetF("PrijsPerStuk");
        set => FieldPut("PrijsPerStuk", value);
    }

    public double Inhoud
    {
        get => FieldGetF("Inhoud");
        set => FieldPut("Inhoud", value);
    }

    public double BrutoPrijs
    {
        get => FieldGetF("BrutoPrijs");
        set => FieldPut("BrutoPrijs", value);
    }

    public double NettoPrijs
    {
        get => FieldGetF("NettoPrijs");
        set => FieldPut("NettoPrijs", value);
    }

    public int AantalPerLaag
    {
        get => FieldGetI("AantalPerLaag");
        set => FieldPut("AantalPerLaag", value);
    }

    public int AantalLagen
    {
        get => FieldGetI("AantalLagen");
        set => FieldPut("AantalLagen", value);
    }

    /// <summary>
    /// A column named AantalKarren also appears in DOUFACTVRT. Each property reads from whichever
    /// table its own instance wraps.
    /// </summary>
    public int AantalKarren
    {
        get => FieldGetI("AantalKarren");
        set => FieldPut("AantalKarren", value);
    }

    public string Fustcode
    {
        get => FieldGetC("Fustcode");
        set => FieldPut("Fustcode", value);
    }

    public string Barcode
    {
        get => FieldGetC("Barcode");
        set => FieldPut("Barcode", value);
    }

    public string Contactpersoon
    {
        get => FieldGetC("Contactpersoon");
        set => FieldPut("Contactpersoon", value);
    }

    public string ContactpersoonTelefoonnummer
    {
        get => FieldGetC("ContactpersoonTelefoonnummer");
        set => FieldPut("ContactpersoonTelefoonnummer", value);
    }

    public string EindklantStraat
    {
        get => FieldGetC("EindklantStraat");
        set => FieldPut("EindklantStraat", value);
    }

    public string EindklantPlaats
    {
        get => FieldGetC("EindklantPlaats");
        set => FieldPut("EindklantPlaats", value);
    }

    public string EindklantPostcode
    {
        get => FieldGetC("EindklantPostcode");
        set => FieldPut("EindklantPostcode", value);
    }

    public string TotaalValuta
    {
        get => FieldGetC("TotaalValuta");
        set => FieldPut("TotaalValuta", value);
    }

    public string LeverancierArtikelnummer
    {
        get => FieldGetC("LeverancierArtikelnummer");
        set => FieldPut("LeverancierArtikelnummer", value);
    }

    public int TotaalAantalStuks
    {
        get => FieldGetI("TotaalAantalStuks");
        set => FieldPut("TotaalAantalStuks", value);
    }

    public double TotaalBedrag
    {
        get => FieldGetF("TotaalBedrag");
        set => FieldPut("TotaalBedrag", value);
    }

    public int AantalFustenOpKar
    {
        get => FieldGetI("AantalFustenOpKar");
        set => FieldPut("AantalFustenOpKar", value);
    }

    public string Leverdatum
    {
        get => FieldGetC("Leverdatum");
        set => FieldPut("Leverdatum", value);
    }

    public string Levertijd
    {
        get => FieldGetC("Levertijd");
        set => FieldPut("Levertijd", value);
    }

    public double VolumeOpKar
    {
        get => FieldGetF("VolumeOpKar");
        set => FieldPut("VolumeOpKar", value);
    }

    public string BluCom_Markt
    {
        // The BluCom_ columns are all text read with FieldGetC, and their names are used exactly
        // as written.
        get => FieldGetC("BluCom_Markt");
        set => FieldPut("BluCom_Markt", value);
    }

    public string BluCom_LIEFERDAT
    {
        get => FieldGetC("BluCom_LIEFERDAT");
        set => FieldPut("BluCom_LIEFERDAT", value);
    }

    public string BluCom_SBE
    {
        get => FieldGetC("BluCom_SBE");
        set => FieldPut("BluCom_SBE", value);
    }

    public string BluCom_EKTCNR
    {
        get => FieldGetC("BluCom_EKTCNR");
        set => FieldPut("BluCom_EKTCNR", value);
    }

    public string BluCom_EKTCPOS
    {
        get => FieldGetC("BluCom_EKTCPOS");
        set => FieldPut("BluCom_EKTCPOS", value);
    }

    public string BluCom_VKTCNR
    {
        get => FieldGetC("BluCom_VKTCNR");
        set => FieldPut("BluCom_VKTCNR", value);
    }

    public string BluCom_VKTCPOS
    {
        get => FieldGetC("BluCom_VKTCPOS");
        set => FieldPut("BluCom_VKTCPOS", value);
    }

    public string BluCom_KUNDENNR
    {
        get => FieldGetC("BluCom_KUNDENNR");
        set => FieldPut("BluCom_KUNDENNR", value);
    }

    public string BluCom_KUNDE
    {
        get => FieldGetC("BluCom_KUNDE");
        set => FieldPut("BluCom_KUNDE", value);
    }

    // Order-based navigation
    public bool SetOrderFast_INLEESDAT()
    {
        // Selects the INLEESDAT order and returns SetOrderFast's bool. The Seek methods set their
        // own orders, so calling this before a seek is not required.
        return SetOrderFast("INLEESDAT");
    }

    public bool SetOrderFast_MESSAGEID()
    {
        return SetOrderFast("MESSAGEID");
    }

    public bool SetOrderFast_BESTID()
    {
        return SetOrderFast("BESTID");
    }

    public bool SetOrderFast_LEVSTATUS()
    {
        return SetOrderFast("LEVSTATUS");
    }

    public bool SetOrderFast_KOPEREAN()
    {
        return SetOrderFast("KOPEREAN");
    }

    public bool SetOrderFast_KOPERTIME()
    {
        // No property is named KOPERTIME; as an order its parts are koperean, msgdate and msgtime,
        // as listed in Seek_KOPERTIME.
        return SetOrderFast("KOPERTIME");
    }

    // Strongly-typed Seek-methods
    public bool Seek_INLEESDAT(DateTime inleesdat)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("INLEESDAT");
        // Single-part seek on a DateTime, sent as ["inleesdat", inleesdat]. Since the parameter is
        // not nullable, the value is never null.
        return SeekIgnoreNullValues(
        [
            "inleesdat", inleesdat
        ]);
    }

    public bool Seek_MESSAGEID(long messageid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("MESSAGEID");
        return SeekIgnoreNullValues(
        [
            "messageid", messageid
        ]);
    }

    public bool Seek_BESTID(long bestid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("BESTID");
        // Sets the BESTID order, then sends ["bestid", bestid] with a non-nullable long.
        return SeekIgnoreNullValues(
        [
            "bestid", bestid
        ]);
    }

    public bool Seek_LEVSTATUS(int levstatus)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("LEVSTATUS");
        // Uses the dedicated LEVSTATUS order, not KOPEREAN, where the same column is only the
        // third part.
        return SeekIgnoreNullValues(
        [
            "levstatus", levstatus
        ]);
    }

    public bool Seek_KOPEREAN(SeekString koperean, SeekString? koperordnr = null, int? levstatus = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("KOPEREAN");
        // Parts are listed in key order, e.g. Seek_KOPEREAN(e, levstatus: 3) sends ["koperean", e,
        // "koperordnr", null, "levstatus", 3]. The null in the middle is passed as is, and
        // SeekIgnoreNullValues decides how it is handled.
        return SeekIgnoreNullValues(
        [
            "koperean", koperean,
            "koperordnr", koperordnr,
            "levstatus", levstatus
        ]);
    }

    public bool Seek_KOPERTIME(SeekString koperean, SeekString? msgdate = null, SeekString? msgtime = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("KOPERTIME");
        // Seek_KOPERTIME(e, d) sends ["koperean", e, "msgdate", d, "msgtime", null], so msgtime is
        // left as null unless given.
        return SeekIgnoreNullValues(
        [
            "koperean", koperean,
            "msgdate", msgdate,
            "msgtime", msgtime
        ]);
    }
}
