/*
 * Declares FloridaySupplyLine, rows keyed by a single Id GUID that carry a JSONB Data document, a
 * TradeItemId, a 6-character Levcod, an Active flag, an OrderPeriodEnd and a Created timestamp.
 * InitRelations joins each line to FloridayTradeItem and to FloridaySelectedTradeItem through the
 * same two columns, and InitIndexes adds a B-tree for each searched column.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridaySupplyLine : Table<FloridaySupplyLine>
  {
    public FieldGuid Id;
    public FieldJsonb Data;

    public FieldGuid TradeItemId;
    public FieldString Levcod;

    public FieldBoolean Active;

    public FieldDateTime OrderPeriodEnd;

    public FieldDateTime Created;

    public IndexBTree _Id;
    public IndexBTree _TradeItemIdId;
    public IndexBTree _Levcod;
    public IndexBTree _OrderPeriodEnd;
    public IndexBTree _Active;

    public Relation FloridayTradeItem;
    public Relation FloridaySelectedTradeItem;

    public FloridaySupplyLine()
    {
      Name = "FloridaySupplyLine";
      SetExportDebug();
    }

    public override Field[] GetPrimaryKey()
    {
      return new Field[] { Id };
    }

    public override void InitFields()
    {
      Id = Guid("Id");
      Data = Jsonb("Data");
      TradeItemId = Guid("TradeItemId");
      Levcod = String("Levcod", 6);
      Active = Boolean("Active");
      OrderPeriodEnd = DateTime("OrderPeriodEnd");
      // The default is passed as a delegate, so NOW() is not called while InitFields runs.
      Created = DateTime("Created").DefaultValue(() => NOW());
    }

    public override void InitRelations()
    {
      // Source and target keys pair by position: TradeItemId with Id and Levcod with Levcod,
      // matching the two-column key of FloridayTradeItem; Levcod is 6 characters on both sides.
      this.FloridayTradeItem = RelationToOne<FloridayTradeItem>()
        .WithSourceKeys(TradeItemId, Levcod)
        .WithTargetKeys(a => a.Id, a => a.Levcod);

      this.FloridaySelectedTradeItem = RelationToOne<FloridaySelectedTradeItem>()
        .WithSourceKeys(TradeItemId, Levcod)
        .WithTargetKeys(a => a.Id, a => a.Levcod);


    }

    public override void InitIndexes()
    {
      this._Id = Index().On(Id);
      this._TradeItemIdId = Index().On(TradeItemId);
      this._Levcod = Index().On(Levcod);
      this._OrderPeriodEnd = Index().On(OrderPeriodEnd);
      this._Active = Index().On(Active);
    }
  }
}
