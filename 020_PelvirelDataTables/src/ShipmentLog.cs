/*
 * Gives typed access to rows of a log table keyed by EVENTID, with one order and one seek on that
 * key. Getters are chosen by property type: FieldGetLI for the long ids, FieldGetSI for EVENTTYPE,
 * FieldGetC for USERID, FieldGetTS for TIMESTAMP and FieldGetMemo for TRACE. All setters call
 * FieldPut.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ShipmentLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ShipmentLog() : base(null) { }
        public ShipmentLog(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long EVENTID
        {
            get { return FieldGetLI("EVENTID"); }
            set { FieldPut("EVENTID", value); }
        }
        public short EVENTTYPE
        {
            get { return FieldGetSI("EVENTTYPE"); }
            set { FieldPut("EVENTTYPE", value); }
        }
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }
        public DateTime TIMESTAMP
        {
            get { return FieldGetTS("TIMESTAMP"); }
            set { FieldPut("TIMESTAMP", value); }
        }
        public string TRACE
        {
            get { return FieldGetMemo("TRACE"); }
            set { FieldPut("TRACE", value); }
        }
        /// <summary>
        /// ShipmentId has no order or seek method in this class, so the Seek_ helpers cannot locate
        /// rows by it.
        /// </summary>
        public long ShipmentId
        {
            get { return FieldGetLI("ShipmentId"); }
            set { FieldPut("ShipmentId", value); }
        }
        public bool SetOrderFast_EVENTID() { return SetOrderFast("EVENTID"); }
        public bool Seek_EVENTID(long eventid) { SetOrderFast("EVENTID"); return SeekIgnoreNullValues("eventid", eventid); }
    }
}
