/*
 * Defines the VERKGEB table of a short VERKGEBCOD and a 30-character VERKGEBTXT, with a B-tree
 * index on the code.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

public class VERKGEB : AbstractTable
{
  public FieldShort VERKGEBCOD;
  public FieldString VERKGEBTXT;
  public IndexBTree _VERKGEBCOD;
  public VERKGEB()
  {
    Name = "VERKGEB";
  }

  public override void InitFields()
  {
    VERKGEBCOD = Short("VERKGEBCOD");
    VERKGEBTXT = String("VERKGEBTXT", 30);
  }

  public override void InitIndexes()
  {
    // The index covers VERKGEBCOD only; this class does not override GetPrimaryKey.
    _VERKGEBCOD = Index("VERKGEBCOD").WithKeys (VERKGEBCOD);
  }
}
}
