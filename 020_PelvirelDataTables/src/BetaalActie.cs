using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary class="Database" name="BETAALACTIE" displayname="Betaal Acties" type="DbTable">Betaal Acties temporary read and writable datatable where all transactions that contains multiple methods of payment must be correct (sum-up)</summary>
    public class BetaalActie : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Parameterless form starts with no underlying table; SetDecorated must supply one before
        /// use.
        /// </summary>
        public BetaalActie() : base(null) { }

        public BetaalActie(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

		#region private fields

		#endregion private fields

		#region public fields / properties
        /// <summary>Id van betaalopdracht</summary>
		public int BetaalOpdrID
		{
			get { return FieldGetI("BetaalOpdrID"); }
			set { FieldPut("BetaalOpdrID", value); }
		}

		/// <summary>Id van service</summary>
		public int ServiceID
		{
			get { return FieldGetI("ServiceID"); }
			set { FieldPut("ServiceID", value); }
		}

		/// <summary>
		/// Double amount like the other payment tables, so rounding applies when these rows are
		/// summed against a total.
		/// </summary>
		public double ServiceKosten
		{
			get { return FieldGetF("ServiceKosten"); }
			set { FieldPut("ServiceKosten", value); }
		}

		#endregion public fields / properties

		#region public methods

		/// <summary>
        /// Set optimal sort order keys for table <see cref="BetaalActie"/>
        /// </summary>
        /// <param name="key">one of the index keys of <see cref="BetaalActie"/>.</param>
        /// <returns>True if succesfull</returns>
        /// <remarks>
        /// <para>
        /// Compound naming convention for method is SetOrderFast_[Keyname]
        /// </para>
        /// </remarks>
		public bool SetOrderFast_BetaalOpdrID()
		{
			return SetOrderFast("BetaalOpdrID");
		}

        /// <summary>
        /// Search one record of table <see cref="BetaalActie"/> by index
        /// key BetaalOpdrID
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// betaalopdrid
		/// </remarks>
		public bool Seek_BetaalOpdrID(int betaalopdrid)
		{
			// Sets the BetaalOpdrID order first so the seek runs against the matching index.
			SetOrderFast("BetaalOpdrID");
			return SeekIgnoreNullValues(new object[] { "betaalopdrid", betaalopdrid });
		}
		#endregion public methods
	}
}
