/*
 * Maps trade item group selection rows of a wrapped DbTable, identified by a Guid Id and scoped by
 * LevCod. Besides the Id order, a composite _LevCodId order is exposed. Its seek takes the
 * supplier code first and the id as an optional second key.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FloridayTradeItemGroupSelection : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FloridayTradeItemGroupSelection() : base(null) {}
        public FloridayTradeItemGroupSelection(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Guid Id
        {
            get { return FieldGetG("Id"); }
            set { FieldPut("Id", value); }
        }
        
        public string Data
        {
            get { return FieldGetC("Data"); }
            set { FieldPut("Data", value); }
        }
        
        public string SupplySelectionName
        {
            get { return FieldGetC("SupplySelectionName"); }
            set { FieldPut("SupplySelectionName", value); }
        }
        
        /// <summary>
        /// The column is LevCod here, while the seek key name used below is the lowercase "levcod".
        /// </summary>
        public string LevCod
        {
            get { return FieldGetC("LevCod"); }
            set { FieldPut("LevCod", value); }
        }
        
        public string VoorCod
        {
            get { return FieldGetC("VoorCod"); }
            set { FieldPut("VoorCod", value); }
        }
        
        public string BestCod
        {
            get { return FieldGetC("BestCod"); }
            set { FieldPut("BestCod", value); }
        }
        
        /// <summary>
        /// This and IsDeleted are boolean columns read through FieldGetL.
        /// </summary>
        public bool ArtikelenViaKwekerBepalen
        {
            get { return FieldGetL("ArtikelenViaKwekerBepalen"); }
            set { FieldPut("ArtikelenViaKwekerBepalen", value); }
        }
        
        public bool IsDeleted
        {
            get { return FieldGetL("IsDeleted"); }
            set { FieldPut("IsDeleted", value); }
        }

        

        public bool SetOrderFast_Id()
        {
            return SetOrderFast("Id");
        }

        /// <summary>
        /// The order name starts with an underscore, and the method name keeps it, which gives the
        /// double underscore.
        /// </summary>
        public bool SetOrderFast__LevCodId()
        {
            return SetOrderFast("_LevCodId");
        }

        /// <summary>
        /// Takes object rather than Guid, so the value goes into the key array without a
        /// compile-time type check.
        /// </summary>
        public bool Seek_Id(System.Object id)
        {
            SetOrderFast("Id");
            return SeekIgnoreNullValues(new object[] { "id", id});
        }

        /// <summary>
        /// With only a supplier code, Seek__LevCodId(code) builds { "levcod", code, "id", null }.
        /// Passing an id as well fills the second pair, narrowing the seek to that selection.
        /// </summary>
        public bool Seek__LevCodId(Pelvirel.Data.Common.SeekString levcod, System.Object id = null)
        {
            // The _LevCodId order is selected first so the key pairs line up with its columns,
            // levcod then id.
            SetOrderFast("_LevCodId");
            return SeekIgnoreNullValues(new object[] { "levcod", levcod, "id", id});
        }
    }
}
