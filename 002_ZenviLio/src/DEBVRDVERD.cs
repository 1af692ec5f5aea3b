/*
 * Defines DEBVRDVERD, which lists VOORCOD codes per DEBNR, each with a VOLGORDE integer.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBVRDVERD : Table
  {
    public DEBVRDVERD() => Name = "DEBVRDVERD";
    public FieldString DEBNR;
    public FieldString VOORCOD;
    public FieldInteger VOLGORDE;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      VOORCOD = String("VOORCOD", 6);
      VOLGORDE = Integer("VOLGORDE");
    }
    public IndexBTree _DEBNR;
    public override void InitIndexes()
    {
      // Ordering by VOLGORDE within each DEBNR returns a debtor's VOORCOD rows in that numeric
      // sequence.
      _DEBNR = Index("DEBNR").Add(DEBNR).Add(VOLGORDE);
    }
  }
}
