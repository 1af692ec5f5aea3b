/*
 * Defines PICKCONFIG, a table of 256-character VALUE strings stored under a VERKOOPNR code and an
 * integer KEY.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PICKCONFIG : Table
{

  public FieldString VERKOOPNR;
  public FieldInteger KEY;
  public FieldString VALUE;
  public IndexBTree _VERKOOPNR;

  public PICKCONFIG() : base()
  {
    Name = "PICKCONFIG";
  }


public override void InitFields()
{
    VERKOOPNR = String("VERKOOPNR", 6);
    KEY = Integer("KEY");
    VALUE = String("VALUE", 256);
}

public override void InitIndexes()
{
    // The index sorts by VERKOOPNR, then KEY, which keeps all entries for one code together.
    _VERKOOPNR = Index("VERKOOPNR")._(VERKOOPNR)._(KEY);


  }

}
