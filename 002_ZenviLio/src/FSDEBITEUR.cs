/*
 * Declares the FSDEBITEUR table: strings, memos, Boolean flags, Integer counters, a Date and Short
 * codes, all created in InitFields and indexed on DEBNR and LEVEXDEBNM. DEBNR here is 6 wide, the
 * same as in FSAPPS, FSDATABASE, FSLOGIN, FSMAILDEB and FSSYSTEMLOG and as
 * FSDebKaartAutorisatie.DebiteurCode, so its values fit in each of those fields.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSDEBITEUR : Pelvirel.Data.Meta.Table {

    public FieldString DEBNR;
    public FieldString LICBESTAND;
    public FieldString BEDRIJFSNAAM;
    public FieldMemo NOTITIE;
    /// <summary>
    /// HARDLEV is a Short, the same type as FSHARDWARE.HARDLEV, which that table indexes.
    /// </summary>
    public FieldShort HARDLEV;
    public FieldString LEVEXDEBNM;
    public FieldMemo NOTITIE2;
    public FieldBoolean DEBISIMP;
    public FieldBoolean MANTEL;
    public FieldBoolean SAAS;
    public FieldInteger KORTING;
    public FieldBoolean POST;
    public FieldString IMPCONT;
    public FieldBoolean DIRECTFACT;
    public FieldString UPDATEMAILS;
    public FieldBoolean SpecificatiesToevoegen;
    public FieldBoolean GEENOFFERTES;
    /// <summary>
    /// Four Integer fields hold the AI credit counts. Nothing in this class relates them or checks
    /// that a used count stays within an available one, so no such rule is kept here.
    /// </summary>
    public FieldInteger AICREDITSUSED;
    public FieldInteger AICREDITSAVAILABLE;
    public FieldInteger BoughtAICredits;
    public FieldInteger BoughtAICreditsUsed;
    public FieldDate UsagePeriod;
    public FieldShort KLANTFASE;
    public FieldShort HARDWAREINFO;

    public IndexBTree _DEBNR;
    public IndexBTree _LEVEXDEBNM;

    public FSDEBITEUR() {
      Name = "FSDEBITEUR";
    }

    public override void InitFields() {
      DEBNR = String("DEBNR", 6);
      LICBESTAND = String("LICBESTAND", 50);
      BEDRIJFSNAAM = String("BEDRIJFSNAAM", 50);
      NOTITIE = Memo("NOTITIE");
      HARDLEV = Short("HARDLEV");
      // LEVEXDEBNM is 100 wide and has its own index, so its index keys can be long strings.
      LEVEXDEBNM = String("LEVEXDEBNM", 100);
      NOTITIE2 = Memo("NOTITIE2");
      DEBISIMP = Boolean("DEBISIMP");
      MANTEL = Boolean("MANTEL");
      SAAS = Boolean("SAAS");
      KORTING = Integer("KORTING");
      POST = Boolean("POST");
      IMPCONT = String("IMPCONT", 200);
      DIRECTFACT = Boolean("DIRECTFACT");
      UPDATEMAILS = String("UPDATEMAILS", 200);
      // Some members here are mixed-case (SpecificatiesToevoegen, BoughtAICredits, UsagePeriod),
      // and the name string passed still matches the member name exactly.
      SpecificatiesToevoegen = Boolean("SpecificatiesToevoegen");
      GEENOFFERTES = Boolean("GEENOFFERTES");
      AICREDITSUSED = Integer("AICREDITSUSED");
      AICREDITSAVAILABLE = Integer("AICREDITSAVAILABLE");
      BoughtAICredits = Integer("BoughtAICredits");
      BoughtAICreditsUsed = Integer("BoughtAICreditsUsed");
      UsagePeriod = Date("UsagePeriod");
      KLANTFASE = Short("KLANTFASE");
      HARDWAREINFO = Short("HARDWAREINFO");
    }

    public override void InitIndexes() {
      _DEBNR = Index("DEBNR", Direction.Ascending).@_(DEBNR);
      _LEVEXDEBNM = Index("LEVEXDEBNM", Direction.Ascending).@_(LEVEXDEBNM);
    }
  }
}
