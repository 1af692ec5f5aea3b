/*
 * Defines DEBVEIL, which gives each DEBNR and VEILCOD pair two OPSLAG amounts, OPSLAGP and
 * OPSLAGC.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBVEIL : Table
  {
    public DEBVEIL() => Name = "DEBVEIL";
    public FieldString DEBNR, VEILCOD;
    public FieldDouble OPSLAGP, OPSLAGC;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      VEILCOD = String("VEILCOD", 6);
      OPSLAGP = Double("OPSLAGP", 2);
      OPSLAGC = Double("OPSLAGC", 2);
    }
    /// <summary>
    /// _DEBNR serves lookups by debtor alone, while _DEBNRVEILC narrows the lookup to one VEILCOD
    /// within a debtor.
    /// </summary>
    public IndexBTree _DEBNR, _DEBNRVEILC;
    public override void InitIndexes()
    {
      _DEBNR = Index("DEBNR").Add(DEBNR);
      _DEBNRVEILC = Index("DEBNRVEILC").Add(DEBNR).Add(VEILCOD);
    }
  }
}
