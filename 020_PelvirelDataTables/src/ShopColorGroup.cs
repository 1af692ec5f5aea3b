/*
 * Wraps a three-column table with typed properties and a seek on the order named primarykey.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class ShopColorGroup : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ShopColorGroup() : base(null) { }
        public ShopColorGroup(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        public string GroupName
        {
            get { return FieldGetC("GroupName"); }
            set { FieldPut("GroupName", value); }
        }
        /// <summary>
        /// ColorGroupItems is a single string column read with FieldGetC; nothing here splits or
        /// interprets its contents.
        /// </summary>
        public string ColorGroupItems
        {
            get { return FieldGetC("ColorGroupItems"); }
            set { FieldPut("ColorGroupItems", value); }
        }
        public bool SetOrderFast_primarykey() { return SetOrderFast("primarykey"); }
        /// <summary>
        /// Unlike the long-typed seeks elsewhere, the key is taken as object, so whatever the
        /// caller passes, including a boxed value or null, goes unchanged to SeekIgnoreNullValues
        /// under the key name id.
        /// </summary>
        public bool Seek_primarykey(object id) { SetOrderFast("primarykey"); return SeekIgnoreNullValues("id", id); }
    }
}
