namespace Pelvirel.Data.Tables
{
    using Common;

    /// <summary>
    /// Typed wrapper linking a stock code to a buyer's debtor number for the auction.
    /// </summary>
    public class VOORVEIL : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Has no decorated table until SetDecorated is called.
        /// </summary>
        public VOORVEIL() : base(null)
        {
        }

        public VOORVEIL(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Key naar voorraad</summary>
        public string VOORCOD
        {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }

        /// <summary>Referentie debiteurnummer van de inkoper</summary>
        public string INKOPERNR
        {
            get => FieldGetC("INKOPERNR");
            set => FieldPut("INKOPERNR", value);
        }

        public bool SetOrderFast_VOORCOD()
        {
            return SetOrderFast("VOORCOD");
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>VOORCOD</c> 
        /// </summary>
        /// <param name="voorcod">
        ///      which type to find<br/>
        /// </param>
        /// <param name="inkopernr">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_VOORCOD(SeekString voorcod, SeekString? inkopernr = null)
        {
            ((DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod, "inkopernr", inkopernr);
        }
    }
}
