/*
 * Declares FloridayTradeItem, one JSONB Data document per trade item with an Active flag and a
 * LastModified timestamp. The primary key is Levcod then Id, so the same Id may appear under
 * several Levcod values; FloridaySupplyLine joins to it on that pair.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridayTradeItem : Table<FloridayTradeItem>
  {
    public FieldGuid Id;
    public FieldJsonb Data;
    public FieldString Levcod;
    public FieldBoolean Active;

    public FieldDateTime LastModified;

    public IndexBTree _Id;
    public IndexBTree _Levcod;
    public IndexBTree _Active;
    public IndexBTree _LastModified;

    public FloridayTradeItem()
    {
      Name = "FloridayTradeItem";
      SetExportDebug();
    }

    public override Field[] GetPrimaryKey()
    {
      return new Field[] { Levcod, Id };
    }

    public override void InitFields()
    {
      Id = Guid("Id");
      Data = Jsonb("Data");
      Levcod = String("Levcod", 6);
      Active = Boolean("Active", true);
      // NOW() sits inside a delegate, so it is not evaluated while the field is being defined.
      LastModified = DateTime("LastModified").DefaultValue(() => Table.NOW());
    }

    public override void InitIndexes()
    {
      this._Id = Index().On(Id);
      this._Levcod = Index().On(Levcod);
      this._Active = Index().On(Active);
      this._LastModified = Index().On(LastModified);
    }
  }
}
