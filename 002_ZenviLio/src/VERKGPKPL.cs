/*
 * Defines the VERKGPKPL link table between a VERKCOD and a VERKGROEP number. The pair forms the
 * primary key, and two indexes cover it in both column orders. InitRelations maps VERKGROEP to the
 * matching VERKGROEP.GROEPCOD row.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table<VERKGPKPL>;

public class VERKGPKPL : AbstractTable
{
  public FieldString VERKCOD;
  public FieldInteger VERKGROEP;
  public IndexBTree _VERKCOD, _VERKGROEP;
  public Relation Group;
  public VERKGPKPL()
  {
    Name = "VERKGPKPL";
  }

  public override void InitRelations()
  {
    // RelationToOne<VERKGROEP> names the table class, while WithSourceKeys(VERKGROEP) passes this
    // table's field of the same name. The target key is GROEPCOD, which VERKGROEP returns as its
    // primary key.
    Group = RelationToOne<VERKGROEP>("Group").WithSourceKeys (VERKGROEP).WithTargetKeys (a => a.GROEPCOD);
  }
  public override Field[] GetPrimaryKey() => new Field[] { VERKCOD, VERKGROEP };

  public override void InitFields()
  {
    VERKCOD = String("VERKCOD", GlobalSettings.KlantLengte, null, "EmployeeId");
    VERKGROEP = Integer("VERKGROEP", null, null, "EmployeeGroupId");
  }

  public override void InitIndexes()
  {
    _VERKCOD = Index("VERKCOD").WithKeys (VERKCOD, VERKGROEP);
    // The reversed column order gives lookups by VERKGROEP alone a leading key, as _VERKCOD does
    // for VERKCOD.
    _VERKGROEP = Index("VERKGROEP").WithKeys (VERKGROEP, VERKCOD);
  }
}
}
