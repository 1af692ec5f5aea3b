/*
 * Declares FloridaySupplyLinesGuids, which records an FDSupplyGuid string of up to 50 characters
 * and a Datum for a Partijnr. InitRelations links Partijnr to PARTIJ as a to-one relation, and a
 * B-tree index serves lookups by Partijnr.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridaySupplyLinesGuids : Table<FloridaySupplyLinesGuids>
  {
    public FieldLong Partijnr;
    public FieldString FDSupplyGuid;
    public FieldDateTime Datum;
    public Relation Partij;

    public IndexBTree _Partijnr;

    public FloridaySupplyLinesGuids()
    {
      Name = "FloridaySupplyLinesGuids";
    }

    public override void InitRelations()
    {
      Partij = RelationToOne<PARTIJ>().WithSourceKeys(this.Partijnr);
    }

    public override void InitFields()
    {
      Partijnr = Long("Partijnr");
      FDSupplyGuid = String("FDSupplyGuid", 50);
      Datum = DateTime("Datum");
    }

    public override void InitIndexes()
    {
      this._Partijnr = Index().On(Partijnr);
    }
  }
}
