/*
 * Describes a table holding each message as a JSON document in Data, keyed and indexed by a Guid
 * Id, with a six-character LevCod column beside it. This class defines no relations.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Table for the AdequateInformation messages.
    /// </summary>
    public class FloridayShippingNotice : Table<FloridayShippingNotice>
    {
        public FieldGuid Id;
        public FieldJsonb Data;
        public FieldString LevCod;

        public IndexBTree _Id;

        public FloridayShippingNotice() 
        {
            Name = "FloridayShippingNotice";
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
            LevCod = String(name: "LevCod", size: 6);
        }

        public override void InitIndexes()
        {
            _Id = Index(name: "Id").With(Id);
        }
    }
}
