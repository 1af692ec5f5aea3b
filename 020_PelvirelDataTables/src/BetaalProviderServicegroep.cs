using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper for a group of provider services, looked up by GroepId, name or display order.
    /// </summary>
    public class BetaalProviderServicegroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BetaalProviderServicegroep() : base(null) { }

        public BetaalProviderServicegroep(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

		#region private fields

		#endregion private fields

		#region public fields / properties
		/// <summary>
		/// Long key that BetaalProviderService.GroepId points to.
		/// </summary>
		public long GroepId
		{
			get { return FieldGetLI("GroepId"); }
			set { FieldPut("GroepId", value); }
		}

		public string Naam
		{
			get { return FieldGetC("Naam"); }
			set { FieldPut("Naam", value); }
		}

		/// <summary>
		/// Display position of the group; indexed, so SetOrderFast_Volgorde lists groups in this
		/// order.
		/// </summary>
		public int Volgorde
		{
			get { return FieldGetI("Volgorde"); }
			set { FieldPut("Volgorde", value); }
		}

		#endregion public fields / properties

		#region public methods

		/// <summary>
        /// Set optimal sort order keys for table <see cref="BetaalProviderServicegroep"/>
        /// </summary>
        /// <param name="key">one of the index keys of <see cref="BetaalProviderServicegroep"/>.</param>
        /// <returns>True if succesfull</returns>
        /// <remarks>
        /// <para>
        /// Compound naming convention for method is SetOrderFast_[Keyname]
        /// </para>
        /// </remarks>
		public bool SetOrderFast_GroepId()
		{
			return SetOrderFast("GroepId");
		}

		public bool SetOrderFast_Naam()
		{
			return SetOrderFast("Naam");
		}

		public bool SetOrderFast_Volgorde()
		{
			return SetOrderFast("Volgorde");
		}

        /// <summary>
        /// Search one record of table <see cref="BetaalProviderServicegroep"/> by index
        /// key GroepId
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// groepid
		/// </remarks>
		public bool Seek_GroepId(long groepid)
		{
			SetOrderFast("GroepId");
			return SeekIgnoreNullValues(new object[] { "groepid", groepid });
		}

        /// <summary>
        /// Search one record of table <see cref="BetaalProviderServicegroep"/> by index
        /// key Naam
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// naam
		/// </remarks>
		public bool Seek_Naam(SeekString naam)
		{
			// The name is passed as a SeekString, as with the other string keys.
			SetOrderFast("Naam");
			return SeekIgnoreNullValues(new object[] { "naam", naam });
		}

        /// <summary>
        /// Search one record of table <see cref="BetaalProviderServicegroep"/> by index
        /// key Volgorde
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// volgorde
		/// </remarks>
		public bool Seek_Volgorde(int volgorde)
		{
			// Several groups may share a Volgorde value; the seek then stops on the first of them.
			SetOrderFast("Volgorde");
			return SeekIgnoreNullValues(new object[] { "volgorde", volgorde });
		}
		#endregion public methods
	}
}
