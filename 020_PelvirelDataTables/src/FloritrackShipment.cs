/*
 * Maps shipment rows of a wrapped DbTable keyed by debtor and order number, each carrying Int32
 * ShipmentId and DocumentId values, an issued flag and a creation timestamp. The composite ORDER
 * order backs a seek on debnr with an optional ordnr.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FloritrackShipment : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FloritrackShipment() : base(null) {}
        public FloritrackShipment(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public string Debnr
        {
            get { return FieldGetC("Debnr"); }
            set { FieldPut("Debnr", value); }
        }
        
        public string Ordnr
        {
            get { return FieldGetC("Ordnr"); }
            set { FieldPut("Ordnr", value); }
        }
        
        public System.Int32 ShipmentId
        {
            get { return FieldGetI("ShipmentId"); }
            set { FieldPut("ShipmentId", value); }
        }
        
        public System.Int32 DocumentId
        {
            get { return FieldGetI("DocumentId"); }
            set { FieldPut("DocumentId", value); }
        }
        
        /// <summary>
        /// A boolean column read through FieldGetL.
        /// </summary>
        public bool Uitgegeven
        {
            get { return FieldGetL("Uitgegeven"); }
            set { FieldPut("Uitgegeven", value); }
        }
        
        public System.DateTime Creatie
        {
            get { return FieldGetTS("Creatie"); }
            set { FieldPut("Creatie", value); }
        }

        

        public bool SetOrderFast_ORDER()
        {
            return SetOrderFast("ORDER");
        }

        /// <summary>
        /// ordnr is optional. Seek_ORDER(deb) builds { "debnr", deb, "ordnr", null }, and passing
        /// both fills the pairs in index order, debtor first.
        /// </summary>
        public bool Seek_ORDER(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? ordnr = null)
        {
            SetOrderFast("ORDER");
            return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr});
        }
    }
}
