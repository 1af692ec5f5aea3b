/*
 * Holds filter rows for sales orders as typed columns on a wrapped DbTable: text, Guid, bool and
 * int values. It offers two indexes, primarykey on id and a six-part LEVCOD index. Each Seek
 * switches the index first and then seeks, so the table stays in that order for later reads.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SalesordersTemporaryFilter : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SalesordersTemporaryFilter() : base (null)
		{
        }

        public SalesordersTemporaryFilter(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Read as a long. It is the key of the primarykey index.
        /// </summary>
        public long Id { get { return this.FieldGetLI("Id"); } set { this.FieldPut("Id", value); } }
        public string LEVCOD { get { return this.FieldGetC("LEVCOD"); } set { this.FieldPut("LEVCOD", value); } }
        public string TradeInstrument { get { return this.FieldGetC("TradeInstrument"); } set { this.FieldPut("TradeInstrument", value); } }
        public string SalesInstrument { get { return this.FieldGetC("SalesInstrument"); } set { this.FieldPut("SalesInstrument", value); } }
        /// <summary>
        /// Read as a Guid through FieldGetG. In Seek_LEVCOD it is passed as an object key part.
        /// </summary>
        public Guid SupplierOrganizationId { get { return this.FieldGetG("SupplierOrganizationId"); } set { this.FieldPut("SupplierOrganizationId", value); } }
        public string SalesChannelInterface { get { return this.FieldGetC("SalesChannelInterface"); } set { this.FieldPut("SalesChannelInterface", value); } }
        public Guid DispatchWarehouseId { get { return this.FieldGetG("DispatchWarehouseId"); } set { this.FieldPut("DispatchWarehouseId", value); } }
        /// <summary>
        /// Read as a bool through FieldGetL. It is not part of any index.
        /// </summary>
        public bool Inlezen { get { return this.FieldGetL("Inlezen"); } set { this.FieldPut("Inlezen", value); } }
        /// <summary>
        /// Read as an int through FieldGetI. It is not part of either index.
        /// </summary>
        public int Volgorde { get { return this.FieldGetI("Volgorde"); } set { this.FieldPut("Volgorde", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_primarykey() { return this.SetOrderFast("primarykey"); }
        /// <summary>
        /// Orders the table by the LEVCOD composite key: levcod, tradeinstrument, salesinstrument,
        /// supplierorganizationid, saleschannelinterface, dispatchwarehouseid.
        /// </summary>
        public bool SetOrderFast_LEVCOD() { return this.SetOrderFast("LEVCOD"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_primarykey(object id)
        { this.SetOrderFast("primarykey"); return this.SeekIgnoreNullValues("id", id); }
        /// <summary>
        /// The Guid key parts are typed object, so a boxed Guid or null can be passed. Any part
        /// left out goes in as null. For example, Seek_LEVCOD("L1") sends levcod as "L1" and the
        /// other five parts as null.
        /// </summary>
        public bool Seek_LEVCOD(Pelvirel.Data.Common.SeekString levcod, Pelvirel.Data.Common.SeekString? tradeinstrument = null, Pelvirel.Data.Common.SeekString? salesinstrument = null, object supplierorganizationid = null, Pelvirel.Data.Common.SeekString? saleschannelinterface = null, object dispatchwarehouseid = null)
        { this.SetOrderFast("LEVCOD"); return this.SeekIgnoreNullValues("levcod", levcod, "tradeinstrument", tradeinstrument, "salesinstrument", salesinstrument, "supplierorganizationid", supplierorganizationid, "saleschannelinterface", saleschannelinterface, "dispatchwarehouseid", dispatchwarehouseid); }
    }
}
