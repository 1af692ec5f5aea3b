using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper for a provider's payment service: its surcharge settings, group and display
    /// order.
    /// </summary>
    public class BetaalProviderService : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BetaalProviderService() : base(null) { }

        public BetaalProviderService(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

		#region private fields

		#endregion private fields

		#region public fields / properties
		/// <summary>Primary key voor betaalproviderservices</summary>
		public int ID
		{
			get { return FieldGetI("ID"); }
			set { FieldPut("ID", value); }
		}

		/// <summary>Foreign key verwijzing naar BetaalProvider</summary>
		public int BetaalProviderId
		{
			get { return FieldGetI("BetaalProviderId"); }
			set { FieldPut("BetaalProviderId", value); }
		}

		/// <summary>Naam van de betaal service van de betaalprovider. Bijvoorbeeld 'Bancontact'</summary>
		public string ProviderServiceNaam
		{
			get { return FieldGetC("ProviderServiceNaam"); }
			set { FieldPut("ProviderServiceNaam", value); }
		}

		/// <summary>Actie/Key die gebruikt wordt om met de functionele lib te communiceren om deze betaal service te gebruiken</summary>
		public string ProviderServiceAction
		{
			get { return FieldGetC("ProviderServiceAction"); }
			set { FieldPut("ProviderServiceAction", value); }
		}

		/// <summary>Opslag percentage voor deze service</summary>
		public double OpslagPercentage
		{
			// Percentage surcharge stored as double next to a fixed surcharge in cents held in
			// OpslagCenten.
			get { return FieldGetF("OpslagPercentage"); }
			set { FieldPut("OpslagPercentage", value); }
		}

		/// <summary>Opslag in centen voor deze service</summary>
		public int OpslagCenten
		{
			// Whole cents as int, while other amounts are doubles; divide by 100 before adding to
			// a currency amount, so 250 gives 2.50.
			get { return FieldGetI("OpslagCenten"); }
			set { FieldPut("OpslagCenten", value); }
		}

		/// <summary>Verwijzing naar de betaalprovider servicegroep</summary>
		public long GroepId
		{
			// Long, matching BetaalProviderServicegroep.GroepId, so a service joins to its group
			// on this value.
			get { return FieldGetLI("GroepId"); }
			set { FieldPut("GroepId", value); }
		}

		/// <summary>Optioneel toegewezen Berfactid</summary>
		public long BerfactID
		{
			get { return FieldGetLI("BerfactID"); }
			set { FieldPut("BerfactID", value); }
		}

		/// <summary>Terugberekening kosten overslaan voor deze service</summary>
		public bool SkipTerugBerekenenKosten
		{
			get { return FieldGetL("SkipTerugBerekenenKosten"); }
			set { FieldPut("SkipTerugBerekenenKosten", value); }
		}

		/// <summary>Volgorde van hoeveel servicegroepen en services</summary>
		public int Volgorde
		{
			get { return FieldGetI("Volgorde"); }
			set { FieldPut("Volgorde", value); }
		}

		/// <summary>De PaymentId als deze door een webpayment is gezet, is uniek</summary>
		public int PaymentId
		{
			// Per its description this is unique when set by a webpayment; the property itself
			// does not check uniqueness.
			get { return FieldGetI("PaymentId"); }
			set { FieldPut("PaymentId", value); }
		}

		#endregion public fields / properties

		#region public methods

		/// <summary>
        /// Set optimal sort order keys for table <see cref="BetaalProviderService"/>
        /// </summary>
        /// <param name="key">one of the index keys of <see cref="BetaalProviderService"/>.</param>
        /// <returns>True if succesfull</returns>
        /// <remarks>
        /// <para>
        /// Compound naming convention for method is SetOrderFast_[Keyname]
        /// </para>
        /// </remarks>
		public bool SetOrderFast_BetaalProviderId()
		{
			return SetOrderFast("BetaalProviderId");
		}

		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		public bool SetOrderFast_GroepId()
		{
			return SetOrderFast("GroepId");
		}

        /// <summary>
        /// Search one record of table <see cref="BetaalProviderService"/> by index
        /// key BetaalProviderId
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// betaalproviderid
		/// </remarks>
		public bool Seek_BetaalProviderId(int betaalproviderid)
		{
			SetOrderFast("BetaalProviderId");
			return SeekIgnoreNullValues(new object[] { "betaalproviderid", betaalproviderid });
		}

        /// <summary>
        /// Search one record of table <see cref="BetaalProviderService"/> by index
        /// key ID
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// id
		/// </remarks>
		public bool Seek_ID(int id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues(new object[] { "id", id });
		}

        /// <summary>
        /// Search one record of table <see cref="BetaalProviderService"/> by index
        /// key GroepId
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// groepid
		/// </remarks>
		public bool Seek_GroepId(long groepid)
		{
			// Many services can share a group, so the seek stops on the first one and further rows
			// follow in index order.
			SetOrderFast("GroepId");
			return SeekIgnoreNullValues(new object[] { "groepid", groepid });
		}
		#endregion public methods
	}
}
