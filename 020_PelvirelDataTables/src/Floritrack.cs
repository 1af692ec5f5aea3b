/*
 * Maps a wrapped DbTable of tracking rows: Int64 ids for the row, its track-trace and its
 * packaging, an Int32 ShipmentId and several timestamps. Columns are read with type-specific
 * getters and written with FieldPut. The only order and seek helper is TrackTraceId.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class Floritrack : DecoratedDbTable, IStronglyTypedDbTable
    {
        public Floritrack() : base(null) {}
        public Floritrack(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        /// <summary>
        /// Int64, read through FieldGetLI. FloritrackDeelLevering.FloritrackId has the same width.
        /// </summary>
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        
        public System.Int64 TrackTraceId
        {
            get { return FieldGetLI("TrackTraceId"); }
            set { FieldPut("TrackTraceId", value); }
        }
        
        public System.Int64 VerpakkingId
        {
            get { return FieldGetLI("VerpakkingId"); }
            set { FieldPut("VerpakkingId", value); }
        }
        
        public string FustCode
        {
            get { return FieldGetC("FustCode"); }
            set { FieldPut("FustCode", value); }
        }
        
        /// <summary>
        /// Int32 like the ShipmentId columns of FloritrackShipment, FloritrackStatus and
        /// FloritrackDeelLevering, so values can be compared without conversion.
        /// </summary>
        public System.Int32 ShipmentId
        {
            get { return FieldGetI("ShipmentId"); }
            set { FieldPut("ShipmentId", value); }
        }
        
        /// <summary>
        /// PostedAt, PickupAt, DeliverAt, Created and PrintedAt are all timestamps read through
        /// FieldGetTS and exposed as non-nullable DateTime.
        /// </summary>
        public System.DateTime PostedAt
        {
            get { return FieldGetTS("PostedAt"); }
            set { FieldPut("PostedAt", value); }
        }
        
        public System.DateTime PickupAt
        {
            get { return FieldGetTS("PickupAt"); }
            set { FieldPut("PickupAt", value); }
        }
        
        public System.DateTime DeliverAt
        {
            get { return FieldGetTS("DeliverAt"); }
            set { FieldPut("DeliverAt", value); }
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
        
        public string LevCod
        {
            get { return FieldGetC("LevCod"); }
            set { FieldPut("LevCod", value); }
        }
        
        /// <summary>
        /// A small integer code read through FieldGetSI as Int16.
        /// </summary>
        public System.Int16 AfgeleverdBij
        {
            get { return FieldGetSI("AfgeleverdBij"); }
            set { FieldPut("AfgeleverdBij", value); }
        }
        
        public System.DateTime PrintedAt
        {
            get { return FieldGetTS("PrintedAt"); }
            set { FieldPut("PrintedAt", value); }
        }

        

        public bool SetOrderFast_TrackTraceId()
        {
            return SetOrderFast("TrackTraceId");
        }

        /// <summary>
        /// Seeks on the track-trace id rather than the row Id; no seek by Id is defined. The
        /// TrackTraceId order is left selected after the call.
        /// </summary>
        public bool Seek_TrackTraceId(System.Int64 tracktraceid)
        {
            SetOrderFast("TrackTraceId");
            return SeekIgnoreNullValues(new object[] { "tracktraceid", tracktraceid});
        }
    }
}
