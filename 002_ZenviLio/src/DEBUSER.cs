/*
 * Defines DEBUSER, which links a DEBNR to a USERID and adds a LASTDISID number and a PRINTINBOX
 * flag.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBUSER : Table
  {
    public DEBUSER() => Name = "DEBUSER";

    /// <summary>
    /// The key is DEBNR plus USERID, the same pair that _DEBNR indexes in that order. The array
    /// reads the fields when called, so before InitFields runs it holds nulls.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
      return new Field[] { DEBNR, USERID };
    }
    public FieldString DEBNR, USERID;
    public FieldInteger LASTDISID;
    public FieldBoolean PRINTINBOX;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      USERID = String("USERID", 8);
      LASTDISID = Integer("LASTDISID");
      PRINTINBOX = Boolean("PRINTINBOX");
    }
    public IndexBTree _DEBNR;
    public override void InitIndexes()
    {
      _DEBNR = Index("DEBNR").Add(DEBNR).Add(USERID);
    }
  }
}
