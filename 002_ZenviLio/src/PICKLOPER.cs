/*
 * Defines PICKLOPER. Each row holds a VERKOOPNR, a four-character PASNR, a PAKLIJSTNR and start
 * and end times. The table is indexed by VERKOOPNR and, separately, by EINDTIJD.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PICKLOPER : Table
{

  public FieldString VERKOOPNR;
  public FieldString PASNR;
  public FieldDouble PAKLIJSTNR;
  public FieldDateTime STARTTIJD;
  public FieldDateTime EINDTIJD;
  public IndexBTree _VERKOOPNR;
  public IndexBTree _EINDTIJD;

  public PICKLOPER() : base()
  {
    Name = "PICKLOPER";
  }


public override void InitFields()
{
    VERKOOPNR = String("VERKOOPNR", 6);
    PASNR = String("PASNR", 4);
    PAKLIJSTNR = Double("PAKLIJSTNR");
    STARTTIJD = DateTime("STARTTIJD");
    // EINDTIJD passes System.DateTime.MinValue as a second argument; STARTTIJD does not.
    EINDTIJD = DateTime("EINDTIJD", System.DateTime.MinValue);
}

public override void InitIndexes()
{
    _VERKOOPNR = Index("VERKOOPNR")._(VERKOOPNR);
    _EINDTIJD = Index("EINDTIJD")._(EINDTIJD);


  }

}
