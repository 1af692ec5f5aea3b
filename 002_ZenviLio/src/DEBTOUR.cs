/*
 * Defines DEBTOUR, a small lookup table that pairs a short ID with up to 40 characters of TEXT and
 * is indexed on ID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBTOUR : Table<DEBTOUR>
  {
    public DEBTOUR() => Name = "DEBTOUR";

    public FieldShort ID;
    public FieldString TEXT;
    public override void InitFields()
    {
      ID = Short("ID");
      TEXT = String("TEXT", 40);
    }

    public IndexBTree _ID;
    public override void InitIndexes()
    {
      _ID = Index("ID").Add(ID);
    }
  }
}
