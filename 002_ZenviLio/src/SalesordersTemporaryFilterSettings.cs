/*
 * Declares SalesordersTemporaryFilterSettings, holding one AllowOnlyMatches flag per LEVCOD.
 * LEVCOD alone is the primary key, so each 6-character code has at most one row, and a B-tree
 * index covers it.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class SalesordersTemporaryFilterSettings : Table<SalesordersTemporaryFilterSettings>
  {
    public FieldString LEVCOD;
    public FieldBoolean AllowOnlyMatches;

    public IndexBTree _LEVCOD;

    public SalesordersTemporaryFilterSettings() => Name = "SalesordersTemporaryFilterSettings";

    public override Field[] GetPrimaryKey() => [LEVCOD];

    public override void InitFields()
    {
      LEVCOD = String("LEVCOD", 6);
      AllowOnlyMatches = Boolean("AllowOnlyMatches");
    }

    public override void InitIndexes()
    {
      _LEVCOD = Index().On(LEVCOD);
    }
  }
}
