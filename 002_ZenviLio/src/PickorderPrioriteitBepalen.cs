/*
 * Defines PickorderPrioriteitBepalen, a table of rows keyed by PickorderPrioriteitBepalenID, each
 * with a Volgorde number. Each row holds one boolean and four integer settings, two of which form
 * the EindTijdXMinStart and EindTijdXMinEind pair, plus three NVT booleans.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PickorderPrioriteitBepalen : Table<PickorderPrioriteitBepalen>
{

  public FieldLong PickorderPrioriteitBepalenID;
  public FieldLong Volgorde;
  public FieldBoolean VolledigOpLocatie;
  public FieldInteger MinAantalKolliOpLocatie;
  public FieldInteger EindTijdXMinStart;
  public FieldInteger EindTijdXMinEind;
  public FieldInteger DebiteurPickPrio;
  public FieldBoolean NVTVolledigOpLocatie;
  public FieldBoolean NVTMinAantalKolliOpLocatie;
  public FieldBoolean NVTDebiteurPickPrio;
  public IndexBTree _PickorderPrioritijdID;

  public PickorderPrioriteitBepalen() : base()
  {
    Name = "PickorderPrioriteitBepalen";
  }
 
  public override Field[] GetPrimaryKey() => [PickorderPrioriteitBepalenID];

public override void InitFields()
{
    // This is the only Long field in these files called with a third argument.
    PickorderPrioriteitBepalenID = Long("PickorderPrioriteitBepalenID", null, 239);
    Volgorde = Long("Volgorde", null);
    VolledigOpLocatie = Boolean("VolledigOpLocatie");
    MinAantalKolliOpLocatie = Integer("MinAantalKolliOpLocatie");
    EindTijdXMinStart = Integer("EindTijdXMinStart");
    EindTijdXMinEind = Integer("EindTijdXMinEind");
    DebiteurPickPrio = Integer("DebiteurPickPrio");
    // Each NVT flag repeats the name of VolledigOpLocatie, MinAantalKolliOpLocatie or
    // DebiteurPickPrio. Nothing in this table ties a flag to its field, so the pairing depends on
    // the code that reads the rows. The EindTijdXMin pair has no NVT flag.
    NVTVolledigOpLocatie = Boolean("NVTVolledigOpLocatie");
    NVTMinAantalKolliOpLocatie = Boolean("NVTMinAantalKolliOpLocatie");
    NVTDebiteurPickPrio = Boolean("NVTDebiteurPickPrio");
}

public override void InitIndexes()
{
    // The index sorts by PickorderPrioriteitBepalenID, then by Volgorde.
    _PickorderPrioritijdID = Index("PickorderPrioriteitBepalenID")._(PickorderPrioriteitBepalenID)._(Volgorde);


  }

}
