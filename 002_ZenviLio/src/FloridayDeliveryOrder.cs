/*
 * Describes a table that stores each delivery order as a whole JSON document in Data, keyed and
 * indexed by a Guid Id, with a six-character LevCod as its own column beside the document.
 */
using System;
using Pelvirel.Data.Meta;
using static System.DateTime;

namespace ZenviLio
{
    public class FloridayDeliveryOrder : Table<FloridayDeliveryOrder>
    {
        public FieldGuid Id;
        public FieldJsonb Data;
        public FieldString LevCod;
        public IndexBTree _Id;

        public FloridayDeliveryOrder() 
        {
            Name = "FloridayDeliveryOrder";
            SetExportDebug(true);
        }

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id= Guid(name: "Id");
            Data = Jsonb(name: "Data");
            LevCod = String(name: "LevCod", size: 6);
        }

        /// <summary>
        /// No relations are defined, so a delivery order row is linked to no other table here.
        /// </summary>
        public override void InitRelations()
        {
            
        }

        public override void InitIndexes()
        {
            _Id = Index(name: "Id").With(Id);
        }
    }
}
