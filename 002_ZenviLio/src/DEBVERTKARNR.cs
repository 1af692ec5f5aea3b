/*
 * Defines DEBVERTKARNR, which stores a KARNR integer per DEBNR and VERTREKDAG. It has the same
 * shape and index as DEBVERTDOOSNR, with KARNR in place of DOOSNR.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBVERTKARNR : Table<DEBVERTKARNR>
  {
    public DEBVERTKARNR() => Name = "DEBVERTKARNR";
    public FieldString DEBNR;
    public FieldDate VERTREKDAG;
    public FieldInteger KARNR;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      VERTREKDAG = Date("VERTREKDAG");
      KARNR = Integer("KARNR");
    }
    public IndexBTree _DEBNR;
    public override void InitIndexes()
    {
      _DEBNR = Index("DEBNR").Add(DEBNR).Add(VERTREKDAG);
    }
  }
}
