/*
 * Describes a table of trade items per supplier, each stored as a JSON document in Data under a
 * Guid Id. The supplier code and an Active flag are separate, indexed columns so items can be
 * looked up by either.
 */
using System;

using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FloridaySelectedTradeItem : Table<FloridaySelectedTradeItem>
    {
        public FieldGuid Id;
        public FieldJsonb Data;
        public FieldString Levcod;
        public FieldBoolean Active;
        public IndexBTree _Id;
        public IndexBTree _Levcod;
        public IndexBTree _Active;

        public FloridaySelectedTradeItem()
        {
            Name = "FloridaySelectedTradeItem";
            SetExportDebug(true);
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { Id };
        }

        public override void InitFields()
        {
            Id = Guid(name: "Id");
            Data = Jsonb(name: "Data");
            // The column is named Levcod, not LevCod as in the other Floriday tables, so queries
            // by name must use this spelling.
            Levcod = String(name: "Levcod", size: 6);
            Active = Boolean(name: "Active");
        }

        public override void InitIndexes()
        {
            _Id = Index(name: "Id").With(Id);
            _Levcod = Index(name: "Levcod").With(Levcod);
            _Active = Index(name: "Active").With(Active);
        }
    }
}
