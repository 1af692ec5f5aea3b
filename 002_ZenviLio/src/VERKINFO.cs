/*
 * Defines the VERKINFO table: a _VERKCOD code plus _CREATE and _MODIFY timestamps, flagged with
 * ContainsClientFields and indexed on _VERKCOD.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

public class VERKINFO : AbstractTable
{
  public FieldString _VERKCOD;
  public FieldDateTime _CREATE;
  public FieldDateTime _MODIFY;
  /// <summary>
  /// Index members in these files take an underscore before the field name, so the index on
  /// _VERKCOD gets two.
  /// </summary>
  public IndexBTree __VERKCOD;
  public VERKINFO()
  {
    ContainsClientFields = true;
    Name = "VERKINFO";
  }

  public override void InitFields()
  {
    // The width comes from GlobalSettings.KlantLengte, matching VERKGPKPL.VERKCOD.
    _VERKCOD = String("_VERKCOD", GlobalSettings.KlantLengte);
    _CREATE = DateTime("_CREATE");
    _MODIFY = DateTime("_MODIFY");
  }

  public override void InitIndexes()
  {
    __VERKCOD = Index("_VERKCOD").WithKeys (_VERKCOD);
  }
}
}
