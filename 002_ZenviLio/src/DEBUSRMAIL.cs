/*
 * Defines DEBUSRMAIL, which stores e-mail addresses of up to 100 characters per DEBNR and USERID
 * pair, indexed on that pair without passing unique: true.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBUSRMAIL : Table
  {
    public DEBUSRMAIL() => Name = "DEBUSRMAIL";
    public FieldString DEBNR, EMAIL;
    public FieldString USERID;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      EMAIL = String("EMAIL", 100);
      USERID = String("USERID", 8);
    }
    public IndexBTree _DEBNRUSRID;
    public override void InitIndexes()
    {
      _DEBNRUSRID = Index("DEBNRUSRID").Add(DEBNR).Add(USERID);
    }
  }
}
