/*
 * Declares FloridayTradeItemGroupSelection, a selection named by SupplySelectionName (up to 50
 * characters) and stored with a JSONB Data document, three 6-character codes LevCod, VoorCod and
 * BestCod, and two flags, one of them IsDeleted. Rows are keyed by LevCod then Id.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridayTradeItemGroupSelection : Table<FloridayTradeItemGroupSelection>
  {
    public FieldGuid Id;
    public FieldJsonb Data;
    public FieldString SupplySelectionName;
    public FieldString LevCod;
    public FieldString VoorCod;
    public FieldString BestCod;
    public FieldBoolean ArtikelenViaKwekerBepalen;
    public FieldBoolean IsDeleted;

    public IndexBTree _Id;
    public IndexBTree _LevCodId;

    public FloridayTradeItemGroupSelection()
    {
      Name = "FloridayTradeItemGroupSelection";
      SetExportDebug();
    }

    public override Field[] GetPrimaryKey() => [LevCod, Id];

    public override void InitFields()
    {
      Id = Guid("Id");
      Data = Jsonb("Data");
      SupplySelectionName = String("SupplySelectionName", 50);
      LevCod = String("LevCod", 6);
      VoorCod = String("VoorCod", 6);
      BestCod = String("BestCod", 6);
      ArtikelenViaKwekerBepalen = Boolean("ArtikelenViaKwekerBepalen");
      IsDeleted = Boolean("IsDeleted");
    }

    public override void InitIndexes()
    {
      this._Id = Index().On(Id);
      // Because it is ordered by LevCod then Id, this index serves searches by LevCod or by both
      // columns; a search on Id alone relies on _Id.
      this._LevCodId = Index("_LevCodId").On(LevCod, Id);
    }
  }
}
