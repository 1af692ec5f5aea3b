/*
 * Maps partial-delivery rows of a wrapped DbTable, each tied to a Floritrack row through the Int64
 * FloritrackId. Volgnummer, debtor and order numbers, Status, DocumentId and ShipmentId describe
 * the delivery. The FloritrackId order and its seek give access to the deliveries of one tracking
 * row.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FloritrackDeelLevering : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FloritrackDeelLevering() : base(null) {}
        public FloritrackDeelLevering(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        
        /// <summary>
        /// Int64 to match the Int64 Id of Floritrack.
        /// </summary>
        public System.Int64 FloritrackId
        {
            get { return FieldGetLI("FloritrackId"); }
            set { FieldPut("FloritrackId", value); }
        }
        
        /// <summary>
        /// An Int32 sequence number; the FloritrackId order exposed here does not include it.
        /// </summary>
        public System.Int32 Volgnummer
        {
            get { return FieldGetI("Volgnummer"); }
            set { FieldPut("Volgnummer", value); }
        }
        
        public string DebiteurNummer
        {
            get { return FieldGetC("DebiteurNummer"); }
            set { FieldPut("DebiteurNummer", value); }
        }
        
        public string OrderNummer
        {
            get { return FieldGetC("OrderNummer"); }
            set { FieldPut("OrderNummer", value); }
        }
        
        /// <summary>
        /// Read through FieldGetSI as Int16, unlike FloritrackStatus.Status, which is a string.
        /// </summary>
        public System.Int16 Status
        {
            get { return FieldGetSI("Status"); }
            set { FieldPut("Status", value); }
        }
        
        public System.Int32 DocumentId
        {
            get { return FieldGetI("DocumentId"); }
            set { FieldPut("DocumentId", value); }
        }
        
        /// <summary>
        /// Modify and Created are timestamps read through FieldGetTS.
        /// </summary>
        public System.DateTime Modify
        {
            get { return FieldGetTS("Modify"); }
            set { FieldPut("Modify", value); }
        }
        
        public System.DateTime Created
        {
            get { return FieldGetTS("Created"); }
            set { FieldPut("Created", value); }
        }
        
        public string UserId
        {
            get { return FieldGetC("UserId"); }
            set { FieldPut("UserId", value); }
        }
        
        public System.Int32 ShipmentId
        {
            get { return FieldGetI("ShipmentId"); }
            set { FieldPut("ShipmentId", value); }
        }

        

        public bool SetOrderFast_FloritrackId()
        {
            return SetOrderFast("FloritrackId");
        }

        /// <summary>
        /// Seeks with { "floritrackid", floritrackid } after selecting the FloritrackId order.
        /// Several deliveries can share that key.
        /// </summary>
        public bool Seek_FloritrackId(System.Int64 floritrackid)
        {
            SetOrderFast("FloritrackId");
            return SeekIgnoreNullValues(new object[] { "floritrackid", floritrackid});
        }
    }
}
