using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary class="Database" name="BETAALOPDR" displayname="Betaalopdracht" type="DbTable">Betaalopdracht tabel.</summary>
    public class BETAALOPDR : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Parameterless form starts with no underlying table; SetDecorated must supply one before
        /// use.
        /// </summary>
        public BETAALOPDR() : base(null) { }

        public BETAALOPDR(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

		#region private fields

		#endregion private fields

		#region public fields / properties
		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		public string FACTNR
		{
			get { return FieldGetC("FACTNR"); }
			set { FieldPut("FACTNR", value); }
		}

		/// <summary>
		/// 64-bit key read with FieldGetLI; Seek_ID takes a long to match it.
		/// </summary>
		public long ID
		{
			get { return FieldGetLI("ID"); }
			set { FieldPut("ID", value); }
		}

		/// <summary>Datum en tijd van betaling</summary>
		//@info Also known as transaction timestamp; used in identification triplet with ID and TRANSREF
		public System.DateTime CREATED
		{
			// Per the field note, ID, CREATED and TRANSREF together identify a transaction, so
			// keep all three consistent when writing.
			get { return FieldGetTS("CREATED"); }
			set { FieldPut("CREATED", value); }
		}

		/// <summary>Response opgeslagen van de betaalprovider</summary>
		public string RESPONSE
		{
			get { return FieldGetC("RESPONSE"); }
			set { FieldPut("RESPONSE", value); }
		}

		/// <summary>Datum en tijd van respons</summary>
		public System.DateTime RESPONSETS
		{
			get { return FieldGetTS("RESPONSETS"); }
			set { FieldPut("RESPONSETS", value); }
		}

		/// <summary>Bedrag van transactie</summary>
		public double BEDRAG
		{
			get { return FieldGetF("BEDRAG"); }
			set { FieldPut("BEDRAG", value); }
		}

		/// <summary>Transactiereferentie nummer t.b.v. eventueel refund</summary>
		//@info Also known as transaction identification; used in identification triplet with ID and CREATED
		public string TRANSREF
		{
			// Per its description this reference is kept for a later refund, so overwriting it
			// loses the link to the provider transaction.
			get { return FieldGetC("TRANSREF"); }
			set { FieldPut("TRANSREF", value); }
		}

		/// <summary>token voor toestemming informatie</summary>
		public string TOKEN
		{
			get { return FieldGetC("TOKEN"); }
			set { FieldPut("TOKEN", value); }
		}

		public string TERMINALID
		{
			get { return FieldGetC("TERMINALID"); }
			set { FieldPut("TERMINALID", value); }
		}

		public string CAPTUREID
		{
			get { return FieldGetC("CAPTUREID"); }
			set { FieldPut("CAPTUREID", value); }
		}

		/// <summary>
		/// String column on this table, unlike the Guid TransactionId on BETAAL and BETAALIN; the
		/// two are not interchangeable.
		/// </summary>
		public string TRANSACTIONID
		{
			get { return FieldGetC("TRANSACTIONID"); }
			set { FieldPut("TRANSACTIONID", value); }
		}

		public string BETAALDEBNR
		{
			get { return FieldGetC("BETAALDEBNR"); }
			set { FieldPut("BETAALDEBNR", value); }
		}

		/// <summary>Ordernr bij betaling t.b.v. allereerste betaling</summary>
		public string ORDNR
		{
			get { return FieldGetC("ORDNR"); }
			set { FieldPut("ORDNR", value); }
		}

		#endregion public fields / properties

		#region public methods

		/// <summary>
        /// Set optimal sort order keys for table <see cref="BETAALOPDR"/>
        /// </summary>
        /// <param name="key">one of the index keys of <see cref="BETAALOPDR"/>.</param>
        /// <returns>True if succesfull</returns>
        /// <remarks>
        /// <para>
        /// Compound naming convention for method is SetOrderFast_[Keyname]
        /// </para>
        /// </remarks>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		public bool SetOrderFast_TRANSREF()
		{
			return SetOrderFast("TRANSREF");
		}

		public bool SetOrderFast_CREATED()
		{
			return SetOrderFast("CREATED");
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALOPDR"/> by index
        /// key ID
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// id
		/// </remarks>
		public bool Seek_ID(long id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues(new object[] { "id", id });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALOPDR"/> by index
        /// key TRANSREF
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// transref
		/// </remarks>
		public bool Seek_TRANSREF(SeekString transref)
		{
			SetOrderFast("TRANSREF");
			return SeekIgnoreNullValues(new object[] { "transref", transref });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALOPDR"/> by index
        /// key CREATED
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// created
		/// </remarks>
		public bool Seek_CREATED(System.DateTime created)
		{
			// Matches on the exact timestamp, so the time component must equal the stored value
			// for the seek to hit.
			SetOrderFast("CREATED");
			return SeekIgnoreNullValues(new object[] { "created", created });
		}
		#endregion public methods
	}
}
