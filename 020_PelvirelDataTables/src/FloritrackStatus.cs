/*
 * Maps status rows received for a shipment, each with an Int64 Id, an Int32 ShipmentId, a string
 * Status, two timestamps and a JSON file name. The ShipmentId order backs a seek on the shipment
 * id with an optional received time.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FloritrackStatus : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FloritrackStatus() : base(null) {}
        public FloritrackStatus(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        
        public System.Int32 ShipmentId
        {
            get { return FieldGetI("ShipmentId"); }
            set { FieldPut("ShipmentId", value); }
        }
        
        /// <summary>
        /// Status is stored as a string here, unlike the Int16 Status of FloritrackDeelLevering.
        /// </summary>
        public string Status
        {
            get { return FieldGetC("Status"); }
            set { FieldPut("Status", value); }
        }
        
        public System.DateTime StatusReceived
        {
            get { return FieldGetTS("StatusReceived"); }
            set { FieldPut("StatusReceived", value); }
        }
        
        public System.DateTime Creatie
        {
            get { return FieldGetTS("Creatie"); }
            set { FieldPut("Creatie", value); }
        }
        
        public string JsonFileName
        {
            get { return FieldGetC("JsonFileName"); }
            set { FieldPut("JsonFileName", value); }
        }

        

        public bool SetOrderFast_ShipmentId()
        {
            return SetOrderFast("ShipmentId");
        }

        /// <summary>
        /// statusreceived is a nullable DateTime defaulting to null. Seek_ShipmentId(5) builds {
        /// "shipmentid", 5, "statusreceived", null }, while passing a time adds it as the second
        /// key.
        /// </summary>
        public bool Seek_ShipmentId(System.Int32 shipmentid, System.DateTime? statusreceived = null)
        {
            SetOrderFast("ShipmentId");
            return SeekIgnoreNullValues(new object[] { "shipmentid", shipmentid, "statusreceived", statusreceived});
        }
    }
}
