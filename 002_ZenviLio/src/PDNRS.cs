/*
 * Defines the two-column PDNRS table, a six-character PDNR with a 30-character PDTXT, indexed by
 * PDNR.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PDNRS : Table
{

  public FieldString PDNR;
  public FieldString PDTXT;
  public IndexBTree _PDNR;

  public PDNRS() : base()
  {
    Name = "PDNRS";
  }


public override void InitFields()
{
    PDNR = String("PDNR", 6);
    PDTXT = String("PDTXT", 30);
}

public override void InitIndexes()
{
    _PDNR = Index("PDNR")._(PDNR);


  }

}
