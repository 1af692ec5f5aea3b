/*
 * Maps warehouse rows of a wrapped DbTable with a Guid Id and a Guid OrganisationId, together with
 * string columns for Levcod, Data, Address and OrganisationName. Id and Levcod orders are exposed,
 * each with a matching one-key Seek that selects its order first.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FloridayWarehouse : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FloridayWarehouse() : base(null) {}
        public FloridayWarehouse(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Guid Id
        {
            get { return FieldGetG("Id"); }
            set { FieldPut("Id", value); }
        }
        
        /// <summary>
        /// A second Guid column, read through FieldGetG like Id. No order or seek helper is defined
        /// for it here.
        /// </summary>
        public System.Guid OrganisationId
        {
            get { return FieldGetG("OrganisationId"); }
            set { FieldPut("OrganisationId", value); }
        }
        
        public string Levcod
        {
            get { return FieldGetC("Levcod"); }
            set { FieldPut("Levcod", value); }
        }
        
        public string Data
        {
            get { return FieldGetC("Data"); }
            set { FieldPut("Data", value); }
        }
        
        public string Address
        {
            get { return FieldGetC("Address"); }
            set { FieldPut("Address", value); }
        }
        
        public string OrganisationName
        {
            get { return FieldGetC("OrganisationName"); }
            set { FieldPut("OrganisationName", value); }
        }

        

        public bool SetOrderFast_Id()
        {
            return SetOrderFast("Id");
        }

        public bool SetOrderFast_Levcod()
        {
            return SetOrderFast("Levcod");
        }

        /// <summary>
        /// Takes object, so the Guid Id is not type-checked here; the value is passed into the key
        /// array as given.
        /// </summary>
        public bool Seek_Id(System.Object id)
        {
            SetOrderFast("Id");
            return SeekIgnoreNullValues(new object[] { "id", id});
        }

        /// <summary>
        /// Selects the Levcod order and seeks with { "levcod", levcod }. The order remains selected
        /// after the call.
        /// </summary>
        public bool Seek_Levcod(Pelvirel.Data.Common.SeekString levcod)
        {
            SetOrderFast("Levcod");
            return SeekIgnoreNullValues(new object[] { "levcod", levcod});
        }
    }
}
