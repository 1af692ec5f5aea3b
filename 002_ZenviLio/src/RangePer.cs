/*
 * Defines the RangePer table. Each row holds a long ID, a TemperatuurType, a VoorCod, a Creatie
 * timestamp and three longs: RangeMin, RangeMax and RangeCurrent. GetPrimaryKey names ID as the
 * primary key. InitIndexes builds one index on ID and a second keyed on VoorCod then
 * TemperatuurType.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class RangePer : Table<RangePer>
{
    public Pelvirel.Data.Meta.FieldLong ID;
    public Pelvirel.Data.Meta.FieldShort TemperatuurType;
    public Pelvirel.Data.Meta.FieldString VoorCod;
    public Pelvirel.Data.Meta.FieldDateTime Creatie;
    public Pelvirel.Data.Meta.FieldLong RangeMin;
    public Pelvirel.Data.Meta.FieldLong RangeMax;
    public Pelvirel.Data.Meta.FieldLong RangeCurrent;

    public Pelvirel.Data.Meta.IndexBTree _ID;
    public Pelvirel.Data.Meta.IndexBTree _VoorCodTempType;

    public RangePer()
    {
        Name = "RangePer";
    }

    public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
    {
        return new Pelvirel.Data.Meta.Field[] {
            this.ID
        };
    }

    public override void InitFields()
    {
        // Unlike the other Long fields here, ID passes 340 rather than null as its third argument.
        this.ID = this.Long("ID", null, 340, null, false);
        this.TemperatuurType = this.Short("TemperatuurType", null);
        this.VoorCod = this.String("VoorCod", 6, null);
        this.Creatie = this.DateTime("Creatie", null);
        this.RangeMin = this.Long("RangeMin", null, null, null, false);
        this.RangeMax = this.Long("RangeMax", null, null, null, false);
        this.RangeCurrent = this.Long("RangeCurrent", null, null, null, false);
    }

    public override void InitIndexes()
    {
        this._ID = this.Index("ID")._(this.ID);
        // Orders by VoorCod first, so rows that share a VoorCod are grouped together and then
        // ordered by TemperatuurType.
        this._VoorCodTempType = this.Index("VoorCodTempType")._(this.VoorCod)._(this.TemperatuurType);
    }
}
