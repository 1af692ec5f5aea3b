/*
 * Defines the BestVerdLog table with ID as primary key, creation time, caller and trace text, and
 * two numbers that link each record to other tables. InitRelations uses BestelPartijNr to reach
 * BESTEL by PARTIJNR, and uses the same BestellingID to reach both BESTVERD and HBESTVERD by
 * BESTID. Four indexes order records by those links and by Creatie.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Gemaakt in UOW BESTVERDTIJDPRINTEN niet nog aangemaakt
/// gebruikt voor inschatting ligtijd 14:00 na deadline na binnengekomen opdracht tussenlevering
/// mag dus weg zolang niet aangemaakt
/// </summary>
public class BestVerdLog : Table<BestVerdLog>
{
  public Relation BestelPartij, Bestelling, HBestelling;
  public FieldLong BestelPartijNr, BestellingID;
  public FieldDateTime Creatie;
  public FieldString DebNr, OrdNr;
  /// <summary>
  /// This field is still created in InitFields. The attribute only makes uses of it raise a warning
  /// and names Caller as its replacement.
  /// </summary>
  [Obsolete("Replaced with Caller")]
  public FieldInteger Oorsprong;
  public FieldDouble Prijs;
  public FieldString UserID;
  public FieldLong ID;
  public FieldString Caller, Trace;

  public IndexBTree _BestelPartijNr, _BestellingID, _ID, _Creatie;

  public BestVerdLog()
  {
    Name = "BestVerdLog";
  }

  public override Field[] GetPrimaryKey()
  {
    return [
      ID
    ];
  }

  public override void InitRelations()
  {
    BestelPartij = RelationToOne<BESTEL>("BestelPartij").WithTargetKeys(s => s.PARTIJNR).WithSourceKeys(BestelPartijNr);
    Bestelling = RelationToOne<BESTVERD>("Bestelling").WithTargetKeys(s => s.BESTID).WithSourceKeys(BestellingID);
    HBestelling = RelationToOne<HBESTVERD>("HBestelling").WithTargetKeys(s => s.BESTID).WithSourceKeys(BestellingID);
  }

  public override void InitFields()
  {
    BestelPartijNr = Long("BestelPartijNr");
    BestellingID = Long("BestellingID");
    Creatie = DateTime("Creatie");
    DebNr = String("DebNr", 6);
    OrdNr = String("OrdNr", 10);
    Oorsprong = Integer("Oorsprong");
    Prijs = Double("Prijs", 2);
    UserID = String("UserID", 8);
    ID = Long("ID", length: 301);
    Caller = String("Caller", 100);
    Trace = String("Trace", 500); 
  }

  public override void InitIndexes()
  {
    // Orders records by BestelPartijNr, then BestellingID, then Creatie, so entries for one link
    // come in creation order.
    _BestelPartijNr = Index("BestelPartijNr")
      ._(BestelPartijNr)
      ._(BestellingID)
      ._(Creatie);
    _BestellingID = Index("BestellingID")
      ._(BestellingID)
      ._(Creatie);
    _ID = Index("ID")
      ._(ID);
    _Creatie = Index("Creatie")
      ._(Creatie);
  }
}
