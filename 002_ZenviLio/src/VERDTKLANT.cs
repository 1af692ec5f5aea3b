/*
 * Defines the VERDTKLANT table, which pairs a short VERDTYPE with a 30-character REFORDNR and
 * indexes rows by VERDTYPE.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

public class VERDTKLANT : AbstractTable
{
  public FieldShort VERDTYPE;
  public FieldString REFORDNR;
  public IndexBTree _VERDTYPE;
  public VERDTKLANT()
  {
    Name = "VERDTKLANT";
  }

  public override void InitFields()
  {
    VERDTYPE = Short("VERDTYPE");
    REFORDNR = String("REFORDNR", 30);
  }

  public override void InitIndexes()
  {
    // Only VERDTYPE is keyed, so a lookup by REFORDNR has no index to use.
    _VERDTYPE = Index("VERDTYPE").WithKeys (VERDTYPE);
  }
}
}
