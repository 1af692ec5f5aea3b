/*
 * Declares FloridayTradeItemGroupSelectionTradeItem, where each row pairs a
 * TradeItemGroupSelectionId with a TradeItemId under one Levcod. The three columns together form
 * the primary key, so a given pair can be stored once per Levcod.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridayTradeItemGroupSelectionTradeItem : Table<FloridayTradeItemGroupSelectionTradeItem>
  {
    public FieldGuid TradeItemGroupSelectionId;
    public FieldGuid TradeItemId;
    public FieldString Levcod;

    public IndexBTree _SelectionTradeItem;
    public IndexBTree _TradeItem;
    public IndexBTree _Levcod;

    public FloridayTradeItemGroupSelectionTradeItem()
    {
      Name = "FloridayTradeItemGroupSelectionTradeItem";
    }

    public override Field[] GetPrimaryKey() => [Levcod, TradeItemGroupSelectionId, TradeItemId];

    public override void InitFields()
    {
      TradeItemGroupSelectionId = Guid("TradeItemGroupSelectionId");
      TradeItemId = Guid("TradeItemId");
      Levcod = String("Levcod", 6);
    }

    public override void InitIndexes()
    {
      this._SelectionTradeItem = Index("_SelectionTradeItem").On(Levcod, TradeItemGroupSelectionId, TradeItemId);
      // The primary key and _SelectionTradeItem put the selection id second, so they do not serve
      // a search by Levcod and TradeItemId; this index does.
      this._TradeItem = Index("_TradeItem").On(Levcod, TradeItemId);
      this._Levcod = Index("_Levcod").On(Levcod);
    }
  }
}
