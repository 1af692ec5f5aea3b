/*
 * Defines the VERKOOPGEB table: a short ID and a 50-character TEXT, indexed on ID and typed
 * through Table<VERKOOPGEB>.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table<VERKOOPGEB>;

public class VERKOOPGEB : AbstractTable
{
  public FieldShort ID;
  public FieldString TEXT;
  public IndexBTree _ID;
  public VERKOOPGEB()
  {
    Name = "VERKOOPGEB";
  }
  public override void InitFields()
  {
    ID = Short("ID");
    TEXT = String("TEXT", 50);
  }

  public override void InitIndexes()
  {
    // ID is indexed but not returned as a primary key, because GetPrimaryKey is not overridden
    // here.
    _ID = Index("ID").WithKeys (ID);
  }
}
}
