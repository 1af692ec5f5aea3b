/*
 * Declares FloridaySupplierBatch, which stores a JSONB Data document per batch. The primary key is
 * LevCod then BatchId, so one BatchId may recur under different LevCod values; separate B-tree
 * indexes cover each column alone.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridaySupplierBatch : Table<FloridaySupplierBatch>
  {
    public FieldGuid BatchId;
    public FieldString LevCod;
    public FieldJsonb Data;

    public IndexBTree _BatchId;
    public IndexBTree _LevCod;

    public FloridaySupplierBatch()
    {
      Name = "FloridaySupplierBatch";
      SetExportDebug();
    }

    public override Field[] GetPrimaryKey() => [LevCod, BatchId];

    public override void InitFields()
    {
      BatchId = Guid("BatchId");
      LevCod = String("LevCod", 6);
      Data = Jsonb("Data");
    }

    public override void InitIndexes()
    {
      this._BatchId = Index().On(BatchId);
      this._LevCod = Index().On(LevCod);
    }
  }
}
