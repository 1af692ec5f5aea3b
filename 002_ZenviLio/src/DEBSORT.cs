/*
 * Declares the DEBSORT table: InitFields creates three short string fields, and InitIndexes builds
 * one B-tree index from them, so it relies on InitFields having run first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBSORT : Table
  {
    public DEBSORT() => Name = "DEBSORT";
    public FieldString DEBNR, AFDELING, ORDSORT;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      AFDELING = String("AFDELING", 1);
      ORDSORT = String("ORDSORT", 1);
    }
    public IndexBTree _DEBNR;
    public override void InitIndexes()
    {
      // The key trims DEBNR and left-pads it to 6 characters, so " 12" and "12" both become "
      // 12", with AFDELING as the second key part.
      _DEBNR = Index("DEBNR").AddExpression(r => PADL(TRIM(DEBNR[r]), 6)).Add(AFDELING);
    }
  }
}
