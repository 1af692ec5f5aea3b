/*
 * Gives typed access to the WebshopvoorraadProductgroep table, with an int Id and the text fields
 * VOORCOD and CELCOD. Three orders are offered: ID, CELCOD, and VOORCODCELCOD, in which voorcod is
 * required and celcod is optional. Each Seek selects its order before it seeks.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WebshopvoorraadProductgroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WebshopvoorraadProductgroep() : base(null) { } 
        public WebshopvoorraadProductgroep(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        /// <summary>
        /// The property and its field name are "Id", while the order and the seek for it use "ID".
        /// </summary>
        public int Id
        {
            get { return FieldGetI("Id"); }
            set { FieldPut("Id", value); }
        }
        public string? VOORCOD
        {
            get { return FieldGetC("VOORCOD"); }
            set { FieldPut("VOORCOD", value); }
        }
        public string? CELCOD
        {
            get { return FieldGetC("CELCOD"); }
            set { FieldPut("CELCOD", value); }
        }
        public bool SetOrderFast_ID() { return SetOrderFast("ID"); }
        public bool SetOrderFast_CELCOD() { return SetOrderFast("CELCOD"); }
        public bool SetOrderFast_VOORCODCELCOD() { return SetOrderFast("VOORCODCELCOD"); }
        public bool Seek_ID(int id) { SetOrderFast("ID"); return SeekIgnoreNullValues([nameof(id), id]); }
        public bool Seek_CELCOD(SeekString celcod) { SetOrderFast("CELCOD"); return SeekIgnoreNullValues([nameof(celcod), celcod]); }
        /// <summary>
        /// Seek_VOORCODCELCOD(v) builds ["voorcod", v, "celcod", null], while Seek_CELCOD seeks on
        /// celcod alone under its own order.
        /// </summary>
        public bool Seek_VOORCODCELCOD(SeekString voorcod, SeekString? celcod = default) { SetOrderFast("VOORCODCELCOD"); return SeekIgnoreNullValues([nameof(voorcod), voorcod, nameof(celcod), celcod]); }
    } /* Webshopvoorraad Productgroep */
}
