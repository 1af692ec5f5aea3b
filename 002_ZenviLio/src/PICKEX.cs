/*
 * Defines PICKEX, which holds TEXT, BEHAVIOUR and MESSAGE strings for each EXID and CULTURE.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PICKEX : Table
{

  public FieldLong EXID;
  public FieldString CULTURE;
  public FieldString TEXT;
  public FieldString BEHAVIOUR;
  public FieldString MESSAGE;
  public IndexBTree _EXID;

  public PICKEX() : base()
  {
    Name = "PICKEX";
  }


public override void InitFields()
{
    EXID = Long("EXID", null);
    CULTURE = String("CULTURE", 6);
    TEXT = String("TEXT", 256);
    BEHAVIOUR = String("BEHAVIOUR", 32);
    MESSAGE = String("MESSAGE", 256);
}

public override void InitIndexes()
{
    // The index sorts by EXID, then CULTURE, which keeps all CULTURE variants of one EXID next to
    // each other.
    _EXID = Index("EXID")._(EXID)._(CULTURE);


  }

}
