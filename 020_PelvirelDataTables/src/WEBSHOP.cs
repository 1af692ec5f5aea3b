/*
 * Gives typed access to the WEBSHOP table. Each property reads or writes one named field of the
 * current record through the inherited FieldGet helper for its type and through FieldPut. Each
 * Seek_ method first switches to the order that carries its name. It then passes
 * SeekIgnoreNullValues an array that alternates each parameter's name with its value, so the key
 * parts keep the order of the arguments. The parameterless constructor starts with a null
 * decorated table, and SetDecorated attaches or replaces one later.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WEBSHOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WEBSHOP() : base(null) { } 
        public WEBSHOP(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public long SHOPID
        {
            get { return FieldGetLI("SHOPID"); }
            set { FieldPut("SHOPID", value); }
        }
        public string? SHOPNAAM
        {
            get { return FieldGetC("SHOPNAAM"); }
            set { FieldPut("SHOPNAAM", value); }
        }
        public string? SHOPURL
        {
            get { return FieldGetC("SHOPURL"); }
            set { FieldPut("SHOPURL", value); }
        }
        /// <summary>
        /// SHOPROLE and SUBTYPE are int fields, and each has its own single-field order and seek
        /// below.
        /// </summary>
        public int SHOPROLE
        {
            get { return FieldGetI("SHOPROLE"); }
            set { FieldPut("SHOPROLE", value); }
        }
        public string? USER
        {
            get { return FieldGetC("USER"); }
            set { FieldPut("USER", value); }
        }
        public string? PASSWORD
        {
            get { return FieldGetC("PASSWORD"); }
            set { FieldPut("PASSWORD", value); }
        }
        public string? SERVERKEY
        {
            get { return FieldGetC("SERVERKEY"); }
            set { FieldPut("SERVERKEY", value); }
        }
        public int SUBTYPE
        {
            get { return FieldGetI("SUBTYPE"); }
            set { FieldPut("SUBTYPE", value); }
        }
        public bool SetOrderFast_SHOPID() { return SetOrderFast("SHOPID"); }
        public bool SetOrderFast_SHOPROLE() { return SetOrderFast("SHOPROLE"); }
        public bool SetOrderFast_SUBTYPE() { return SetOrderFast("SUBTYPE"); }
        public bool SetOrderFast_USER() { return SetOrderFast("USER"); }
        /// <summary>
        /// SHOPIDUSER is the compound order that Seek_SHOPIDUSER uses, with shopid as the first key
        /// part and user as the second.
        /// </summary>
        public bool SetOrderFast_SHOPIDUSER() { return SetOrderFast("SHOPIDUSER"); }
        /// <summary>
        /// The bool from SetOrderFast is discarded, so the method returns only what
        /// SeekIgnoreNullValues returns.
        /// </summary>
        public bool Seek_SHOPID(long shopid) { SetOrderFast("SHOPID"); return SeekIgnoreNullValues([nameof(shopid), shopid]); }
        public bool Seek_SHOPROLE(int shoprole) { SetOrderFast("SHOPROLE"); return SeekIgnoreNullValues([nameof(shoprole), shoprole]); }
        public bool Seek_SUBTYPE(int subtype) { SetOrderFast("SUBTYPE"); return SeekIgnoreNullValues([nameof(subtype), subtype]); }
        public bool Seek_USER(SeekString user) { SetOrderFast("USER"); return SeekIgnoreNullValues([nameof(user), user]); }
        /// <summary>
        /// user is optional and defaults to null, so Seek_SHOPIDUSER(5) builds ["shopid", 5,
        /// "user", null], and SeekIgnoreNullValues decides how the null key part is handled.
        /// </summary>
        public bool Seek_SHOPIDUSER(long shopid, SeekString? user = default) { SetOrderFast("SHOPIDUSER"); return SeekIgnoreNullValues([nameof(shopid), shopid, nameof(user), user]); } 
    } /* WEBSHOP */
}
