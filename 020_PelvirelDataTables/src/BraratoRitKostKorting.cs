/*
 * Each property reads its column with a type-specific getter and writes with FieldPut. A single
 * BraratoRitId order backs the one seek helper, which selects that order and then seeks on the
 * route id.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    /// <summary>
    /// Typed wrapper over route cost and discount lines; each line belongs to one route through
    /// BraratoRitId.
    /// </summary>
    public class BraratoRitKostKorting : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BraratoRitKostKorting() : base(null) {}
        public BraratoRitKostKorting(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Int32 Id
        {
            get { return FieldGetI("Id"); }
            set { FieldPut("Id", value); }
        }
        
        /// <summary>
        /// Declared as Int32, the same width as BraratoRit.Id, so a route's id can be passed here
        /// or to Seek_BraratoRitId without conversion.
        /// </summary>
        public System.Int32 BraratoRitId
        {
            get { return FieldGetI("BraratoRitId"); }
            set { FieldPut("BraratoRitId", value); }
        }
        
        public string KostKortingAfdeling
        {
            get { return FieldGetC("KostKortingAfdeling"); }
            set { FieldPut("KostKortingAfdeling", value); }
        }
        
        public string KostKortingCode
        {
            get { return FieldGetC("KostKortingCode"); }
            set { FieldPut("KostKortingCode", value); }
        }
        
        public System.Double Bedrag
        {
            // The result of FieldGetF is explicitly cast to Double, so callers always receive a
            // double whatever the getter returns. Percentage below is handled the same way.
            get { return (System.Double)FieldGetF("Bedrag"); }
            set { FieldPut("Bedrag", value); }
        }
        
        public System.Double Percentage
        {
            get { return (System.Double)FieldGetF("Percentage"); }
            set { FieldPut("Percentage", value); }
        }
        
        public System.Int16 Type
        {
            // A small integer code read through FieldGetSI as Int16.
            get { return FieldGetSI("Type"); }
            set { FieldPut("Type", value); }
        }

        

        public bool SetOrderFast_BraratoRitId()
        {
            return SetOrderFast("BraratoRitId");
        }

        /// <summary>
        /// Selects the BraratoRitId order and seeks with { "braratoritid", braratoritid }. Several
        /// lines can share one route id, and the order is left selected afterwards.
        /// </summary>
        public bool Seek_BraratoRitId(System.Int32 braratoritid)
        {
            SetOrderFast("BraratoRitId");
            return SeekIgnoreNullValues(new object[] { "braratoritid", braratoritid});
        }
    }
}
