namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridayToken.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridayToken : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayToken"/> class.
        /// </summary>
        public FloridayToken() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayToken"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridayToken(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This rebinds to another table. A default-constructed instance wraps null until then.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: Id
        /// <br />
        /// Column is auto-incremented by the database server.
        /// </summary>
        public long Id
        {
            get
            {
                // The summary marks Id as auto-incremented by the server, yet a setter is still
                // generated here.
                return FieldGetLI("Id");
            }
            set
            {
                FieldPut("Id", value);
            }
        }

        /// <summary>
        /// Key: CacheKey
        /// </summary>
        public string CacheKey
        {
            get
            {
                // CacheKey has its own index and is the usual lookup key for a token row.
                return FieldGetC("CacheKey");
            }
            set
            {
                FieldPut("CacheKey", value);
            }
        }

        /// <summary>
        /// Key: Token
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public string Token
        {
            get
            {
                // Token is read with FieldGetMemo rather than FieldGetC, unlike the other text
                // fields in these tables.
                return FieldGetMemo("Token");
            }
            set
            {
                FieldPut("Token", value);
            }
        }

        /// <summary>
        /// Key: ExpiresAt
        /// </summary>
        public System.DateTime ExpiresAt
        {
            get
            {
                // ExpiresAt is not nullable and has no index, so expiry checks are made after
                // positioning on a row.
                return FieldGetTS("ExpiresAt");
            }
            set
            {
                FieldPut("ExpiresAt", value);
            }
        }

        /// <summary>
        /// Key: Modified
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.DateTime Modified
        {
            get
            {
                // The column is nullable, but the type is a non-nullable DateTime.
                return FieldGetTS("Modified");
            }
            set
            {
                FieldPut("Modified", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'primarykey'. <br />
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            // "primarykey" is the index on Id.
            return SetOrderFast("primarykey");
        }

        /// <summary>
        /// Wrapper for index 'Index_CacheKey'. <br />
        /// </summary>
        public bool SetOrderFast_CacheKey()
        {
            return SetOrderFast("CacheKey");
        }

        /// <summary>
        /// Wrapper for index 'primarykey'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_primarykey (object id)
        {
            SetOrderFast("primarykey");
            // The key is passed as object under the name "id".
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }

        /// <summary>
        /// Wrapper for index 'Index_CacheKey'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_CacheKey (Pelvirel.Data.Common.SeekString cachekey)
        {
            SetOrderFast("CacheKey");
            // This switches to the CacheKey order, then seeks with SeekString. The CacheKey order
            // stays active afterwards.
            return SeekIgnoreNullValues(new object[]{ "cachekey", cachekey });
        }
    } // class
} // namespace
