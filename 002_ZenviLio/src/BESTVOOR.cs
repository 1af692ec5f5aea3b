/*
 * Defines the BESTVOOR table with three six-character codes and a boolean, plus two indexes over
 * the same three codes in different orders.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BESTVOOR : Table
{
  public FieldString BESTCOD, BESTSUB, VOORCOD;
  public FieldBoolean PARTIJTOT;

  public IndexBTree _BESTCOD, _VOORCOD;

  public BESTVOOR()
  {
    Name = "BESTVOOR";
  }

  public override void InitFields()
  {
    BESTCOD = String("BESTCOD", 6);
    BESTSUB = String("BESTSUB", 6);
    VOORCOD = String("VOORCOD", 6);
    PARTIJTOT = Boolean("PARTIJTOT");
  }

  public override void InitIndexes()
  {
    _BESTCOD = Index("BESTCOD")
      ._(BESTCOD)
      ._(BESTSUB)
      ._(VOORCOD);
    // Uses the same three fields as _BESTCOD but puts VOORCOD first, then BESTCOD and BESTSUB.
    _VOORCOD = Index("VOORCOD")
      ._(VOORCOD)
      ._(BESTCOD)
      ._(BESTSUB);
  }
}
