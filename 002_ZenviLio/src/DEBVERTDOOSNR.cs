/*
 * Defines DEBVERTDOOSNR, which stores a DOOSNR integer per DEBNR and VERTREKDAG date, indexed on
 * that pair so a debtor's rows sort by date.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBVERTDOOSNR : Table<DEBVERTDOOSNR>
  {
    public DEBVERTDOOSNR() => Name = "DEBVERTDOOSNR";
    public FieldString DEBNR;
    public FieldDate VERTREKDAG;
    public FieldInteger DOOSNR;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      VERTREKDAG = Date("VERTREKDAG");
      DOOSNR = Integer("DOOSNR");
    }
    public IndexBTree _DEBNR;
    public override void InitIndexes()
    {
      _DEBNR = Index("DEBNR").Add(DEBNR).Add(VERTREKDAG);
    }
  }
}
