using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    /// <summary>
    /// Transport methods, keyed by TRANSID; note the field is TRANSID here, not TRANSPID as on the
    /// route tables.
    /// </summary>
    public class TRANSWIJZE : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TRANSWIJZE() : base(null) { }
        public TRANSWIJZE(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public int TRANSID
        {
            get => FieldGetI(nameof(TRANSID));
            set => FieldPut(nameof(TRANSID), value);
        }

        public string TRANSTXT
        {
            get => FieldGetC(nameof(TRANSTXT));
            set => FieldPut(nameof(TRANSTXT), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_TRANSID() => base.SetOrderFast("TRANSID");
        /// <summary>
        /// Seek <see cref="TRANSWIJZE"/>: transid
        /// </summary>
        /// <param name="transid"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_TRANSID(int transid)
        {
            ((DbTable)this).SetOrderFast("TRANSID");
            // Seeks through the TRANSID index, which is set first.
            return SeekIgnoreNullValues("transid", transid);
        }

    }

}
