/*
 * Defines DEBTYPE, a lookup table of short ID codes with up to 50 characters of TEXT each, indexed
 * on ID.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBTYPE : Table
  {
    public DEBTYPE() => Name = "DEBTYPE";

    public FieldShort ID;
    public FieldString TEXT;
    public override void InitFields()
    {
      ID = Short("ID");
      TEXT = String("TEXT", 50);
    }

    public IndexBTree _ID;
    public override void InitIndexes()
    {
      _ID = Index("ID").Add(ID);
    }
  }
}
