/*
 * Describes a table of correction requests on sales orders, each stored whole as a JSON document
 * in Data and keyed by a Guid Id. The supplier code, target SalesOrderId, status, creation and
 * modification times, sequence number and cancel flag are kept as separate columns. SalesOrderId,
 * Status and SequenceNumber each get their own index, so requests can be found per order, per
 * status or by number. No relations are defined, so SalesOrderId is not tied to FloridaySalesOrder
 * rows here.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FloridaySalesOrderCorrectionRequest : Table<FloridaySalesOrderCorrectionRequest>
    {
        public FieldGuid Id;
        public FieldJsonb Data;
        public FieldString LevCod;
        public FieldGuid SalesOrderId;
        public FieldShort Status;
        public FieldDateTime CreationDateTime;
        public FieldDateTime LastModifiedDateTime;
        public FieldLong SequenceNumber;
        public FieldBoolean IsCancelRequest;

        public IndexBTree _Id;
        public IndexBTree _SalesOrderId;
        public IndexBTree _Status;
        public IndexBTree _SequenceNumber;

        public FloridaySalesOrderCorrectionRequest()
        {
            Name = "FloridaySalesOrderCorrectionRequest";
            SetExportDebug(true);
        }

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id = Guid(name: "Id");
            Data = Jsonb(name: "Data");

            LevCod = String(name: "LevCod", size: 6);
            SalesOrderId = Guid(name: "SalesOrderId");

            // requestStatusId at source is an Int32 without any enumeration.
            // we will use a Short.
            Status = Short(name: "Status");
            CreationDateTime = DateTime(name: "CreationDateTime");
            LastModifiedDateTime = DateTime(name: "LastModifiedDateTime");
            // No identity, as only one SalesorderCorrectionRequest
            // will be made per know teelt order
            SequenceNumber = Long(name: "SequenceNumber");
            IsCancelRequest = Boolean(name: "IsCancelRequest");
        }

        public override void InitRelations()
        {

        }

        public override void InitIndexes()
        {
            _Id = Index(name: "Id").With(Id);
            _SalesOrderId = Index(name: "SalesOrderId").With(SalesOrderId);
            _Status = Index(name: "Status").With(Status);
            _SequenceNumber = Index(name: "SequenceNumber").With(SequenceNumber);
        }
    }
}
