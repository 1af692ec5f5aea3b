/*
 * Defines PickorderUILog. Each row holds a UserId, a VerkopersCode and Creatie and EindDatum
 * times, and the table sets an export filter on Creatie.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PickorderUILog : Table
{

  public FieldString UserId;
  public FieldString VerkopersCode;
  public FieldDateTime Creatie;
  public FieldDateTime EindDatum;
  public IndexBTree _CREATIE;

  public PickorderUILog() : base()
  {
    Name = "PickorderUILog";

    // The filter bounds Creatie from below, with the bound left as a {0} placeholder.
    SetExportDebug(false, 30, "creatie >= {0}");
  }


public override void InitFields()
{
    UserId = String("UserId", 8);
    VerkopersCode = String("VerkopersCode", 6);
    Creatie = DateTime("Creatie");
    EindDatum = DateTime("EindDatum");
}

public override void InitIndexes()
{
    // Rows sort by Creatie first, with UserId and then VerkopersCode breaking ties.
    _CREATIE = Index("Creatie")._(Creatie)._(UserId)._(VerkopersCode);


  }

}
