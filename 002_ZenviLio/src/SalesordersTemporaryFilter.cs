/*
 * Declares SalesordersTemporaryFilter: each row combines the LEVCOD, TradeInstrument,
 * SalesInstrument and SalesChannelInterface strings, the SupplierOrganizationId and
 * DispatchWarehouseId GUIDs, an Inlezen flag and a Volgorde integer. Id is the sole primary key
 * and takes its values from a named sequence.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class SalesordersTemporaryFilter : Table<SalesordersTemporaryFilter>
  {
    public FieldPrimaryKey Id;
    public FieldString LEVCOD;
    public FieldString TradeInstrument;
    public FieldString SalesInstrument;
    public FieldGuid SupplierOrganizationId;
    public FieldString SalesChannelInterface;
    public FieldGuid DispatchWarehouseId;
    public FieldBoolean Inlezen;
    public FieldInteger Volgorde;

    public IndexBTree _LEVCOD;

    public SalesordersTemporaryFilter() => Name = "SalesordersTemporaryFilter";

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
      Id = PrimaryKeyAndIndex("Id");
      // Id draws its values from the sequence named in this cast string.
      Id.SequenceId = (SequenceId)"salesorderstemporaryfilter_autoinc_seq";
      LEVCOD = String("LEVCOD", 6);
      TradeInstrument = String("TradeInstrument", 64);
      SalesInstrument = String("SalesInstrument", 64);
      SupplierOrganizationId = Guid("SupplierOrganizationId");
      SalesChannelInterface = String("SalesChannelInterface", 64);
      DispatchWarehouseId = Guid("DispatchWarehouseId");
      Inlezen = Boolean("Inlezen");
      Volgorde = Integer("Volgorde");
    }

    public override void InitIndexes()
    {
      // The unique index spans six columns, so a row is rejected only when all six match an
      // existing row; two rows that differ only in DispatchWarehouseId can coexist.
      this._LEVCOD = Index().Unique(LEVCOD, TradeInstrument, SalesInstrument, SupplierOrganizationId, SalesChannelInterface, DispatchWarehouseId);
    }
  }
}
