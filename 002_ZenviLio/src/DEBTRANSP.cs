/*
 * Defines DEBTRANSP, which holds per DEBNR a transport priority, an unloading time window from
 * LOSSTART to LOSEIND, and a TRANSMAIL flag.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBTRANSP : Table
  {
    public DEBTRANSP() => Name = "DEBTRANSP";
    public FieldString DEBNR;
    public FieldInteger TRANSPRIO;
    public FieldTime LOSSTART, LOSEIND;
    public FieldBoolean TRANSMAIL;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      TRANSPRIO = Integer("TRANSPRIO");
      LOSSTART = Time("LOSSTART");
      LOSEIND = Time("LOSEIND");
      TRANSMAIL = Boolean("TRANSMAIL");
    }
    public IndexBTree _DEBNR;
    public override void InitIndexes()
    {
      // Indexes DEBNR as stored, without the trim-and-pad expression that DEBTRANS uses.
      _DEBNR = Index("DEBNR").Add(DEBNR);
    }
  }
}
