/*
 * Wraps a DbTable of trade item rows keyed by a Guid Id, with the item's content kept in the
 * string column Data. There are four single-column orders: Id, Levcod, Active and LastModified.
 * Each Seek method selects its order and then seeks with a one-pair key array.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FloridayTradeItem : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FloridayTradeItem() : base(null) {}
        public FloridayTradeItem(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Guid Id
        {
            // Guid columns are read through FieldGetG.
            get { return FieldGetG("Id"); }
            set { FieldPut("Id", value); }
        }
        
        public string Data
        {
            get { return FieldGetC("Data"); }
            set { FieldPut("Data", value); }
        }
        
        public string Levcod
        {
            get { return FieldGetC("Levcod"); }
            set { FieldPut("Levcod", value); }
        }
        
        public bool Active
        {
            get { return FieldGetL("Active"); }
            set { FieldPut("Active", value); }
        }
        
        /// <summary>
        /// A timestamp read through FieldGetTS and exposed as DateTime.
        /// </summary>
        public System.DateTime LastModified
        {
            get { return FieldGetTS("LastModified"); }
            set { FieldPut("LastModified", value); }
        }

        

        public bool SetOrderFast_Id()
        {
            return SetOrderFast("Id");
        }

        public bool SetOrderFast_Levcod()
        {
            return SetOrderFast("Levcod");
        }

        public bool SetOrderFast_Active()
        {
            return SetOrderFast("Active");
        }

        public bool SetOrderFast_LastModified()
        {
            return SetOrderFast("LastModified");
        }

        /// <summary>
        /// The parameter is object, not Guid, so the compiler does not check it against the Guid
        /// column. Whatever is passed, a Guid or anything else, goes into the key array unchanged.
        /// </summary>
        public bool Seek_Id(System.Object id)
        {
            SetOrderFast("Id");
            return SeekIgnoreNullValues(new object[] { "id", id});
        }

        /// <summary>
        /// levcod is a SeekString rather than a plain string; it is placed in the key array as
        /// given.
        /// </summary>
        public bool Seek_Levcod(Pelvirel.Data.Common.SeekString levcod)
        {
            SetOrderFast("Levcod");
            return SeekIgnoreNullValues(new object[] { "levcod", levcod});
        }

        /// <summary>
        /// Seeks on a boolean key, for example { "active", true }, after selecting the Active
        /// order.
        /// </summary>
        public bool Seek_Active(bool active)
        {
            SetOrderFast("Active");
            return SeekIgnoreNullValues(new object[] { "active", active});
        }

        /// <summary>
        /// The DateTime is boxed into the key array under "lastmodified".
        /// </summary>
        public bool Seek_LastModified(System.DateTime lastmodified)
        {
            SetOrderFast("LastModified");
            return SeekIgnoreNullValues(new object[] { "lastmodified", lastmodified});
        }
    }
}
