namespace Pelvirel.Data.Tables
{
    using Common;

    /// <summary>
    /// Typed wrapper for the per-shop flags on a stock, keyed on SHOPID plus VOORCOD.
    /// </summary>
    public class VOORSHOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Has no decorated table until SetDecorated supplies one.
        /// </summary>
        public VOORSHOP() : base(null)
        {
        }

        public VOORSHOP(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        public long SHOPID
        {
            get => FieldGetLI("SHOPID");
            set => FieldPut("SHOPID", value);
        }

        public string VOORCOD
        {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }

        public bool NOCACHE
        {
            get => FieldGetL("NOCACHE");
            set => FieldPut("NOCACHE", value);
        }

        public bool SKIPSTARTUP
        {
            get => FieldGetL("SKIPSTARTUP");
            set => FieldPut("SKIPSTARTUP", value);
        }

        public bool SKIPSEARCH
        {
            get => FieldGetL("SKIPSEARCH");
            set => FieldPut("SKIPSEARCH", value);
        }

        public bool SetOrderFast_SHOPID()
        {
            return SetOrderFast("SHOPID");
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>SHOPID</c> 
        /// </summary>
        /// <param name="shopid">
        ///      which type to find<br/>
        /// </param>
        /// <param name="voorcod">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_SHOPID(long shopid, SeekString? voorcod = null)
        {
            ((DbTable)this).SetOrderFast("SHOPID");
            return SeekIgnoreNullValues("shopid", shopid, "voorcod", voorcod);
        }
    }
}
