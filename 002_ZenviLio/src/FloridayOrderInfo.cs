/*
 * Describes a table of order information per barcode and sales order id: sticker id, creation
 * time, user, a distribution id and two sent flags. Rows link by Barcode to an ORDERREG row. By
 * SalesOrderID they link to the DOOSINH rows with a matching FulfillmentRequestId, and to the
 * ORDERREG row with a matching FloridaySalesOrderId.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FloridayOrderInfo : Table<FloridayOrderInfo>
    {
        public Relation FactuurRegel;
        public Relation FulfilledDoosinhen;
        public Relation FloridaySalesorder;

        public FieldLong ID; 
        public FieldLong Barcode; 
        public FieldString StickerID; 
        public FieldDateTime Creatie; 
        public FieldString UserID; 
        public FieldString SalesOrderID; 
        public FieldBoolean ConnectVerstuurd; 
        public FieldBoolean ConnectFulfillmentOrderSend;
        public FieldLong VerdeelId;
        public IndexBTree _ID;
        public IndexBTree _Barcode;
        public IndexBTree _SalesOrderID;

        public FloridayOrderInfo()
        {
            Name = "FloridayOrderInfo";
        }

        public override Field[] GetPrimaryKey() => [ID];

        public override void InitRelations()
        {
            // Only the source key is given, so this class does not set which ORDERREG field
            // Barcode is matched against.
            FactuurRegel = RelationToOne<ORDERREG>(name: "FactuurRegel")
                .WithSourceKeys(Barcode);

            // One SalesOrderID can match many DOOSINH rows, unlike the two one-to-one relations.
            FulfilledDoosinhen = RelationToMany<DOOSINH>(name: "FulfilledDoosinhen")
                .WithSourceKeys(SalesOrderID)
                .WithTargetKeys(d => d.FulfillmentRequestId);

            FloridaySalesorder = RelationToOne<ORDERREG>(name: "FloridaySalesorder")
                .WithSourceKeys(SalesOrderID)
                .WithTargetKeys(o => o.FloridaySalesOrderId);
        }

        public override void InitFields()
        {
            ID = Long(name: "ID", identity: 298);
            Barcode = Long(name: "Barcode");
            StickerID = String(name: "StickerID", size: 36);
            Creatie = DateTime(name: "Creatie");
            UserID = String(name: "UserID", size: 8);
            SalesOrderID = String(name: "SalesOrderID", size: 36);
            ConnectVerstuurd = Boolean(name: "ConnectVerstuurd");
            ConnectFulfillmentOrderSend = Boolean(name: "ConnectFulfillmentOrderSend");
            VerdeelId = Long(name: "VerdeelId");
        }

        public override void InitIndexes()
        {
            _ID = Index(name: "ID").With(ID);
            _Barcode = Index(name: "BARCODE").With(Barcode);
            // Rows whose SalesOrderID is the all-spaces value are left out of this index, so it
            // holds only rows that carry a sales order id. A lookup through this index will not
            // find the blank rows.
            _SalesOrderID = Index(name: "SalesOrderID").Condition(r => SalesOrderID[r] != "                                    ").With(SalesOrderID);
        }
    }
}
