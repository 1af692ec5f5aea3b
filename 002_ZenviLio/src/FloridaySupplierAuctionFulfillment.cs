/*
 * Same layout as the delivery table, but the GUID column is FulfillmentOrderId: a 6-character
 * DebNr and a 10-character OrdNr per row, keyed only on the Id that PrimaryKeyAndIndex creates.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridaySupplierAuctionFulfillment : Table<FloridaySupplierAuctionFulfillment>
  {
    public FieldPrimaryKey Id;
    public FieldString DebNr;
    public FieldString OrdNr;
    public FieldGuid FulfillmentOrderId;

    public FloridaySupplierAuctionFulfillment()
    {
      Name = "FloridaySupplierAuctionFulfillment";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
      Id = PrimaryKeyAndIndex("Id");
      DebNr = String("DebNr", 6);
      OrdNr = String("OrdNr", 10);
      FulfillmentOrderId = Guid("FulfillmentOrderId");
    }
  }
}
