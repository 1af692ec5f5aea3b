/*
 * Defines the metadata of a table named EDIREGEL as public field and index objects from
 * Pelvirel.Data.Meta, with no row logic of its own. The constructor only sets the table name.
 * InitFields builds every declared field once through the String, Long, Integer, DateTime, Double
 * and Memo helpers, passing the member's own name as the column name. InitIndexes then reads those
 * same field objects to build six B-tree indexes: four on a single column and two composite.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EDIREGEL : Table
{
  #region Fields

  /// <summary>
  /// Leading column of both composite indexes, _KOPEREAN and _KOPERTIME, so a change to its name or
  /// length touches both index definitions as well as its String call in InitFields.
  /// </summary>
  public FieldString KOPEREAN; 
  public FieldString KOPERORDNR; 
  public FieldLong BESTID; 
  /// <summary>
  /// Indexed on its own through _LEVSTATUS and also the last part of the _KOPEREAN key, so rows can
  /// be found by this value alone or narrowed by it after KOPEREAN and KOPERORDNR.
  /// </summary>
  public FieldInteger LEVSTATUS; 
  public FieldDateTime INLEESDAT; 
  public FieldDateTime LEVERDAT; 
  public FieldString VEILCOD; 
  /// <summary>
  /// S1 through S7 and SCODE1 through SCODE7 are fourteen separate integer columns rather than a
  /// repeating group, so code that handles them by number must name each member; adding another
  /// slot means a new field here plus a matching Integer call in InitFields.
  /// </summary>
  public FieldInteger S1; 
  public FieldInteger S2; 
  public FieldInteger S3; 
  public FieldInteger S4; 
  public FieldInteger S5; 
  public FieldInteger S6; 
  public FieldInteger S7; 
  public FieldInteger SCODE1; 
  public FieldInteger SCODE2; 
  public FieldInteger SCODE3; 
  public FieldInteger SCODE4; 
  public FieldInteger SCODE5; 
  public FieldInteger SCODE6; 
  public FieldInteger SCODE7; 
  public FieldLong BPARTIJNR; 
  public FieldLong MESSAGEID; 
  public FieldString SELLEREAN; 
  public FieldString LEVEREAN; 
  public FieldString EINDKLANT; 
  public FieldString CONTACT; 
  public FieldString EML; 
  public FieldString MESSAGEREF; 
  public FieldString BUYITEMREF; 
  public FieldString ITEMREF; 
  public FieldDateTime VERSTUURD; 
  public FieldString SENDERGLN; 
  public FieldString RECEIVEGLN; 
  public FieldString RECPASS; 
  public FieldInteger QTYTYPE; 
  public FieldString SREPEAN; 
  public FieldString SREPORDNR; 
  public FieldString SREPREF; 
  public FieldString SREPOFFER; 
  public FieldString MFEAN; 
  public FieldString COMNR1; 
  public FieldString COMNR2; 
  public FieldString BUYARTNR; 
  public FieldString UNB_INTNR; 
  public FieldString BUYOMSCHR; 
  public FieldInteger EDITYPE; 
  public FieldString BUYARTEAN; 
  public FieldString DELIVEREAN; 
  public FieldInteger UNITS; 
  public FieldInteger UNITCONT; 
  public FieldDouble RETAILPR; 
  public FieldInteger LINENR; 
  public FieldMemo ZENDCACHE; 
  /// <summary>
  /// MSGDATE and MSGTIME are stored as text of at most 10 and 6 characters, not as DateTime like
  /// INLEESDAT or VERSTUURD, and together with KOPEREAN they form the _KOPERTIME key.
  /// </summary>
  public FieldString MSGDATE; 
  public FieldString MSGTIME; 
  public FieldString LEVCOD; 
  public FieldString BGM_220; 
  public FieldString ImportFileName; 
  public FieldString Valuta; 
  public FieldDouble PrijsPerStuk; 
  public FieldString Bestelnummer; 
  public FieldLong Leveranciernummer; 
  public FieldString Marktnummer; 
  public FieldString Klantnaam1; 
  public FieldString Klantnaam2; 
  public FieldString Klantnaam3; 
  public FieldString KlantAdres; 
  public FieldString KlantPlaats; 
  public FieldString KlantPostcode; 
  public FieldString KlantLand; 
  public FieldString KlantTelefoonnummer1; 
  public FieldString KlantTelefoonnummer2; 
  public FieldString Fustcode; 
  public FieldDouble Inhoud; 
  public FieldDouble BrutoPrijs; 
  public FieldDouble NettoPrijs; 
  public FieldInteger AantalPerLaag; 
  public FieldInteger AantalLagen; 
  public FieldInteger AantalKarren; 
  public FieldString Barcode; 
  public FieldString Contactpersoon; 
  public FieldString ContactpersoonTelefoonnummer; 
  public FieldString EindklantStraat; 
  public FieldString EindklantPlaats; 
  public FieldString EindklantPostcode; 
  public FieldString TotaalValuta; 
  public FieldString LeverancierArtikelnummer; 
  public FieldInteger TotaalAantalStuks; 
  public FieldDouble TotaalBedrag; 
  public FieldInteger AantalFustenOpKar; 
  public FieldString Leverdatum; 
  public FieldString Levertijd; 
  public FieldDouble VolumeOpKar; 
  public FieldString BluCom_Markt; 
  public FieldString BluCom_LIEFERDAT; 
  public FieldString BluCom_SBE; 
  public FieldString BluCom_EKTCNR; 
  public FieldString BluCom_EKTCPOS; 
  public FieldString BluCom_VKTCNR; 
  public FieldString BluCom_VKTCPOS; 
  public FieldString BluCom_KUNDENNR; 
  public FieldString BluCom_KUNDE; 

  #endregion

  #region Indexes

  public IndexBTree _INLEESDAT; 
  public IndexBTree _MESSAGEID; 
  public IndexBTree _BESTID; 
  public IndexBTree _LEVSTATUS; 
  public IndexBTree _KOPEREAN; 
  public IndexBTree _KOPERTIME; 

  #endregion

  #region Relations

  #endregion

  /// <summary>
  /// Sets only the table name; no field or index member is assigned here, that happens in
  /// InitFields and InitIndexes.
  /// </summary>
  public EDIREGEL()
  {
    Name = "EDIREGEL";
  }

  /// <summary>
  /// Assigns every member declared in the Fields region exactly once, passing the member name as
  /// the column name and, for String columns, a maximum length; the calls do not follow declaration
  /// order, for example Bestelnummer, PrijsPerStuk and Fustcode are created after the Klant
  /// columns.
  /// </summary>
  public override void InitFields()
  {
    KOPEREAN = String("KOPEREAN", 20);
    KOPERORDNR = String("KOPERORDNR", 30);
    BESTID = Long("BESTID");
    LEVSTATUS = Integer("LEVSTATUS");
    INLEESDAT = DateTime("INLEESDAT");
    LEVERDAT = DateTime("LEVERDAT");
    VEILCOD = String("VEILCOD", 6);
    S1 = Integer("S1");
    S2 = Integer("S2");
    S3 = Integer("S3");
    S4 = Integer("S4");
    S5 = Integer("S5");
    S6 = Integer("S6");
    S7 = Integer("S7");
    SCODE1 = Integer("SCODE1");
    SCODE2 = Integer("SCODE2");
    SCODE3 = Integer("SCODE3");
    SCODE4 = Integer("SCODE4");
    SCODE5 = Integer("SCODE5");
    SCODE6 = Integer("SCODE6");
    SCODE7 = Integer("SCODE7");
    BPARTIJNR = Long("BPARTIJNR");
    MESSAGEID = Long("MESSAGEID");
    SELLEREAN = String("SELLEREAN", 20);
    LEVEREAN = String("LEVEREAN", 20);
    EINDKLANT = String("EINDKLANT", 20);
    CONTACT = String("CONTACT", 50);
    EML = String("EML", 100);
    MESSAGEREF = String("MESSAGEREF", 20);
    BUYITEMREF = String("BUYITEMREF", 70);
    ITEMREF = String("ITEMREF", 70);
    VERSTUURD = DateTime("VERSTUURD");
    SENDERGLN = String("SENDERGLN", 50);
    RECEIVEGLN = String("RECEIVEGLN", 50);
    RECPASS = String("RECPASS", 50);
    QTYTYPE = Integer("QTYTYPE");
    SREPEAN = String("SREPEAN", 20);
    SREPORDNR = String("SREPORDNR", 30);
    SREPREF = String("SREPREF", 70);
    SREPOFFER = String("SREPOFFER", 70);
    MFEAN = String("MFEAN", 20);
    COMNR1 = String("COMNR1", 30);
    COMNR2 = String("COMNR2", 30);
    BUYARTNR = String("BUYARTNR", 20);
    UNB_INTNR = String("UNB_INTNR", 20);
    BUYOMSCHR = String("BUYOMSCHR", 50);
    EDITYPE = Integer("EDITYPE");
    BUYARTEAN = String("BUYARTEAN", 20);
    DELIVEREAN = String("DELIVEREAN", 20);
    UNITS = Integer("UNITS");
    UNITCONT = Integer("UNITCONT");
    // RETAILPR passes 0 as the second Double argument, while every other Double column in this
    // class passes 2.
    RETAILPR = Double("RETAILPR", 0);
    LINENR = Integer("LINENR");
    ZENDCACHE = Memo("ZENDCACHE");
    MSGDATE = String("MSGDATE", 10);
    MSGTIME = String("MSGTIME", 6);
    LEVCOD = String("LEVCOD", 6);
    BGM_220 = String("BGM_220", 40);
    ImportFileName = String("ImportFileName", 40);
    Valuta = String("Valuta", 10);
    Leveranciernummer = Long("Leveranciernummer");
    Marktnummer = String("Marktnummer", 10);
    Klantnaam1 = String("Klantnaam1", 50);
    Klantnaam2 = String("Klantnaam2", 50);
    Klantnaam3 = String("Klantnaam3", 50);
    KlantAdres = String("KlantAdres", 50);
    KlantPlaats = String("KlantPlaats", 50);
    KlantPostcode = String("KlantPostcode", 20);
    KlantLand = String("KlantLand", 10);
    KlantTelefoonnummer1 = String("KlantTelefoonnummer1", 50);
    KlantTelefoonnummer2 = String("KlantTelefoonnummer2", 50);
    Bestelnummer = String("Bestelnummer", 20);
    PrijsPerStuk = Double("PrijsPerStuk", 2);
    Inhoud = Double("Inhoud", 2);
    BrutoPrijs = Double("BrutoPrijs", 2);
    NettoPrijs = Double("NettoPrijs", 2);
    AantalPerLaag = Integer("AantalPerLaag");
    AantalLagen = Integer("AantalLagen");
    AantalKarren = Integer("AantalKarren");
    Fustcode = String("Fustcode", 10);
    Barcode = String("Barcode", 25);
    Contactpersoon = String("Contactpersoon", 50);
    ContactpersoonTelefoonnummer = String("ContactpersoonTelefoonnummer", 50);
    EindklantStraat = String("EindklantStraat", 50);
    EindklantPlaats = String("EindklantPlaats", 50);
    EindklantPostcode = String("EindklantPostcode", 20);
    TotaalValuta = String("TotaalValuta", 10);
    LeverancierArtikelnummer = String("LeverancierArtikelnummer", 50);
    TotaalAantalStuks = Integer("TotaalAantalStuks");
    TotaalBedrag = Double("TotaalBedrag", 2);
    AantalFustenOpKar = Integer("AantalFustenOpKar");
    Leverdatum = String("Leverdatum", 10);
    Levertijd = String("Levertijd", 8);
    VolumeOpKar = Double("VolumeOpKar", 2);
    BluCom_Markt = String("BluCom_Markt", 20);
    BluCom_LIEFERDAT = String("BluCom_LIEFERDAT", 20);
    BluCom_SBE = String("BluCom_SBE", 20);
    BluCom_EKTCNR = String("BluCom_EKTCNR", 20);
    BluCom_EKTCPOS = String("BluCom_EKTCPOS", 20);
    BluCom_VKTCNR = String("BluCom_VKTCNR", 20);
    BluCom_VKTCPOS = String("BluCom_VKTCPOS", 20);
    BluCom_KUNDENNR = String("BluCom_KUNDENNR", 20);
    BluCom_KUNDE = String("BluCom_KUNDE", 50);

  }

  /// <summary>
  /// Builds indexes from the field objects that InitFields assigned, so it depends on InitFields
  /// having run first; each Index call names the index and each chained At adds one key column in
  /// the order written.
  /// </summary>
  public override void InitIndexes()
  {
    _INLEESDAT = Index("INLEESDAT").At(INLEESDAT);
    _MESSAGEID = Index("MESSAGEID").At(MESSAGEID);
    _BESTID = Index("BESTID").At(BESTID);
    _LEVSTATUS = Index("LEVSTATUS").At(LEVSTATUS);
    // Key order is KOPEREAN, then KOPERORDNR, then LEVSTATUS, so entries with equal KOPEREAN and
    // KOPERORDNR sit together and are ordered by LEVSTATUS within that group.
    _KOPEREAN = Index("KOPEREAN").At(KOPEREAN).At(KOPERORDNR).At(LEVSTATUS);
    // Second composite key with the same leading column as _KOPEREAN, ordered next by MSGDATE then
    // MSGTIME; both are String fields, so the order within one KOPEREAN follows their stored text.
    _KOPERTIME = Index("KOPERTIME").At(KOPEREAN).At(MSGDATE).At(MSGTIME);
  }
}
