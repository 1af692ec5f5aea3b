/*
 * Declares the FloridaySupplierAuctionDelivery table: each row pairs a DebNr of up to 6 characters
 * and an OrdNr of up to 10 with a DeliveryOrderId GUID, under an Id created by PrimaryKeyAndIndex
 * and returned as the sole primary key.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridaySupplierAuctionDelivery : Table<FloridaySupplierAuctionDelivery>
  {
    public FieldPrimaryKey Id;
    public FieldString DebNr;
    public FieldString OrdNr;
    public FieldGuid DeliveryOrderId;

    public FloridaySupplierAuctionDelivery()
    {
      Name = "FloridaySupplierAuctionDelivery";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
      Id = PrimaryKeyAndIndex("Id");
      DebNr = String("DebNr", 6);
      OrdNr = String("OrdNr", 10);
      DeliveryOrderId = Guid("DeliveryOrderId");
    }
  }
}
