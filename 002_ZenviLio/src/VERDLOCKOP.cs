/*
 * Defines the VERDLOCKOP table. It has a 30-character LAYOUTID, the same width as
 * VERDLOC.LAYOUTID, and four integer columns: RASTHEIGHT, RASTWIDTH, ROWCOUNT and COLCOUNT. A
 * single B-tree index covers LAYOUTID.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

public class VERDLOCKOP : AbstractTable
{
  public FieldString LAYOUTID;
  public FieldInteger RASTHEIGHT;
  public FieldInteger RASTWIDTH;
  public FieldInteger ROWCOUNT;
  public FieldInteger COLCOUNT;
  public IndexBTree _LAYOUTID;
  public VERDLOCKOP()
  {
    Name = "VERDLOCKOP";
  }

  public override void InitFields()
  {
    LAYOUTID = String("LAYOUTID", 30);
    RASTHEIGHT = Integer("RASTHEIGHT");
    RASTWIDTH = Integer("RASTWIDTH");
    ROWCOUNT = Integer("ROWCOUNT");
    COLCOUNT = Integer("COLCOUNT");
  }

  public override void InitIndexes()
  {
    // The single-column key means lookups by LAYOUTID go through this index.
    _LAYOUTID = Index("LAYOUTID").WithKeys (LAYOUTID);
  }
}
}
