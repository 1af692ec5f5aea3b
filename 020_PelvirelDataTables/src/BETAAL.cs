using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary class="Database" name="BETFACT" displayname="Betaalbestand facturen" type="DbTable">Bestand met betalingenbestand per factuufr</summary>
    public class BETAAL : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Parameterless form starts with no underlying table; SetDecorated must supply one before
        /// any field or seek call.
        /// </summary>
        public BETAAL() : base(null) { }

        public BETAAL(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Rebinds this wrapper to another underlying table, so one typed instance can be reused
        /// across table handles.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

		#region private fields

		#endregion private fields

		#region public fields / properties
		/// <summary>Debiteurnr</summary>
		//@info is in _Common_
		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		/// <summary>Factuurnummer</summary>
		//@info is in _Common_
		public string FACTNR
		{
			get { return FieldGetC("FACTNR"); }
			set { FieldPut("FACTNR", value); }
		}

		/// <summary>Factuurdatum</summary>
		public System.DateTime FACTDAT
		{
			// Read as a date-only value (FieldGetD), unlike CREATIE and UPLOADTIME which are read
			// as timestamps.
			get { return FieldGetD("FACTDAT"); }
			set { FieldPut("FACTDAT", value); }
		}

		/// <summary>Datum van betaling</summary>
		public System.DateTime BETDAT
		{
			get { return FieldGetD("BETDAT"); }
			set { FieldPut("BETDAT", value); }
		}

		/// <summary>Betaalcode</summary>
		public string BETCODE
		{
			get { return FieldGetC("BETCODE"); }
			set { FieldPut("BETCODE", value); }
		}

		/// <summary>Bedrag</summary>
		public double BEDRAG
		{
			// Stored as double, so amounts carry binary floating-point rounding; compare with a
			// tolerance rather than exact equality.
			get { return FieldGetF("BEDRAG"); }
			set { FieldPut("BEDRAG", value); }
		}

		/// <summary>Betalingsvaluta</summary>
		public string VALUTA
		{
			get { return FieldGetC("VALUTA"); }
			set { FieldPut("VALUTA", value); }
		}

		/// <summary>Al geboekt</summary>
		public bool BOEKHOUD
		{
			get { return FieldGetL("BOEKHOUD"); }
			set { FieldPut("BOEKHOUD", value); }
		}

		/// <summary>Medewerknr</summary>
		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}

		/// <summary>Checknr</summary>
		public string CHECKNR
		{
			get { return FieldGetC("CHECKNR"); }
			set { FieldPut("CHECKNR", value); }
		}

		/// <summary>Tekst</summary>
		public string TEXT
		{
			get { return FieldGetC("TEXT"); }
			set { FieldPut("TEXT", value); }
		}

		/// <summary>Deze betaling is als voorbetaling ingevuld.</summary>
		public bool VOORBETAAL
		{
			get { return FieldGetL("VOORBETAAL"); }
			set { FieldPut("VOORBETAAL", value); }
		}

		/// <summary>Bedrag oorspronkelijke valuta</summary>
		public double VALREAL
		{
			// Amount in the original currency named by VALUTA, next to BEDRAG.
			get { return FieldGetF("VALREAL"); }
			set { FieldPut("VALREAL", value); }
		}

		/// <summary>Opmaaktijd</summary>
		public System.DateTime CREATIE
		{
			// Read as a full timestamp (FieldGetTS), so time of day is kept, unlike the date-only
			// columns.
			get { return FieldGetTS("CREATIE"); }
			set { FieldPut("CREATIE", value); }
		}

		/// <summary>Afroming buitenlandse betaling</summary>
		public bool AFROMING
		{
			get { return FieldGetL("AFROMING"); }
			set { FieldPut("AFROMING", value); }
		}

		/// <summary>Nummer zegelcassette</summary>
		public string SAFEBAG
		{
			get { return FieldGetC("SAFEBAG"); }
			set { FieldPut("SAFEBAG", value); }
		}

		/// <summary>Kenmerk (externe zoeksleutel)</summary>
		public int KENMERK
		{
			get { return FieldGetI("KENMERK"); }
			set { FieldPut("KENMERK", value); }
		}

		/// <summary>Betaling veroorzaakt door helpdesk</summary>
		public bool HELPDESK
		{
			get { return FieldGetL("HELPDESK"); }
			set { FieldPut("HELPDESK", value); }
		}

		/// <summary>Webshop betalingstype</summary>
		public short WEBBETTYPE
		{
			get { return FieldGetSI("WEBBETTYPE"); }
			set { FieldPut("WEBBETTYPE", value); }
		}

		/// <summary>Unique row id</summary>
		public int UNIQUEID
		{
			get { return FieldGetI("UNIQUEID"); }
			set { FieldPut("UNIQUEID", value); }
		}

		/// <summary>Genormaleerde betaling (eurocent) t.b.v. import</summary>
		public double IMPORTBEDR
		{
			// Per its description this holds eurocents, so it is on a different scale from BEDRAG;
			// mixing the two without converting is off by a factor of 100.
			get { return FieldGetF("IMPORTBEDR"); }
			set { FieldPut("IMPORTBEDR", value); }
		}

		/// <summary>Printstring t.b.v. RegistratieKas Bon</summary>
		public string REGKASPRNT
		{
			get { return FieldGetC("REGKASPRNT"); }
			set { FieldPut("REGKASPRNT", value); }
		}

		/// <summary>Reeds uploaded</summary>
		public bool UPLOAD
		{
			get { return FieldGetL("UPLOAD"); }
			set { FieldPut("UPLOAD", value); }
		}

		/// <summary>Upload tijdstempel</summary>
		public System.DateTime UPLOADTIME
		{
			get { return FieldGetTS("UPLOADTIME"); }
			set { FieldPut("UPLOADTIME", value); }
		}

		/// <summary>Webshop betalingstype</summary>
		public short WEBBETID
		{
			// Same description text as WEBBETTYPE but a separate column; the two are read and
			// written independently.
			get { return FieldGetSI("WEBBETID"); }
			set { FieldPut("WEBBETID", value); }
		}

		/// <summary>Kaartlezer Terminal ID</summary>
		public string TERMINALID
		{
			get { return FieldGetC("TERMINALID"); }
			set { FieldPut("TERMINALID", value); }
		}

		/// <summary>Factuur reeds per e-mail verzonden</summary>
		public bool EMAILSEND
		{
			get { return FieldGetL("EMAILSEND"); }
			set { FieldPut("EMAILSEND", value); }
		}

		/// <summary>Optioneel door de klant opgegeven afwijkende factuurnummer</summary>
		public string PrintFactuurNummer
		{
			get { return FieldGetC("PrintFactuurNummer"); }
			set { FieldPut("PrintFactuurNummer", value); }
		}

		/// <summary>Welk soort WebPayment(Type <br>vve default  = 12</summary>
		public int WebPaymentType
		{
			// Plain int column; the default mentioned in the summary is not applied by this
			// property.
			get { return FieldGetI("WebPaymentType"); }
			set { FieldPut("WebPaymentType", value); }
		}

		/// <summary>Opslagpercentage surcharge tov normaaltarief</summary>
		public double SurchargePercentage
		{
			get { return FieldGetF("SurchargePercentage"); }
			set { FieldPut("SurchargePercentage", value); }
		}

		/// <summary>Opslagbedrag veroorzaakt door hoger tarief dan Type</summary>
		public double SurchargeOpslag
		{
			get { return FieldGetF("SurchargeOpslag"); }
			set { FieldPut("SurchargeOpslag", value); }
		}

		/// <summary>Afwijkend grootboeknummer</summary>
		public string AfwijkendGrootboekNummer
		{
			get { return FieldGetC("AfwijkendGrootboekNummer"); }
			set { FieldPut("AfwijkendGrootboekNummer", value); }
		}

		/// <summary>Primary key that identifies this entity in a one-to-one relationship with the LINKTABLE. Forms the link with LINKTABLE.UNIQUEID.</summary>
		public int LinkedId
		{
			// Joins to LINKTABLE.UNIQUEID one-to-one, so it must hold the UNIQUEID of an existing
			// LINKTABLE row.
			get { return FieldGetI("LinkedId"); }
			set { FieldPut("LinkedId", value); }
		}

		public bool PaymentRegistered
		{
			get { return FieldGetL("PaymentRegistered"); }
			set { FieldPut("PaymentRegistered", value); }
		}

		/// <summary>Tracking id (object) that binds this entity to a wide range of business entities</summary>
		public System.Guid TransactionId
		{
			// Guid column read through FieldGetG; several payment tables carry the same
			// TransactionId to tie rows to one business transaction.
			get { return FieldGetG("TransactionId"); }
			set { FieldPut("TransactionId", value); }
		}

		#endregion public fields / properties

		#region public methods

		/// <summary>
        /// Set optimal sort order keys for table <see cref="BETAAL"/>
        /// </summary>
        /// <param name="key">one of the index keys of <see cref="BETAAL"/>.</param>
        /// <returns>True if succesfull</returns>
        /// <remarks>
        /// <para>
        /// Compound naming convention for method is SetOrderFast_[Keyname]
        /// </para>
        /// </remarks>
		public bool SetOrderFast_DEBFACTDAT()
		{
			// Each SetOrderFast_ method passes the exact index name; a misspelled or renamed index
			// makes the call return false.
			return SetOrderFast("DEBFACTDAT");
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}

		public bool SetOrderFast_FACTNR()
		{
			return SetOrderFast("FACTNR");
		}

		public bool SetOrderFast_DEB_FACT()
		{
			return SetOrderFast("DEB_FACT");
		}

		public bool SetOrderFast_DEBFACBET()
		{
			return SetOrderFast("DEBFACBET");
		}

		public bool SetOrderFast_BOEKHOUD()
		{
			return SetOrderFast("BOEKHOUD");
		}

		public bool SetOrderFast_HELPDESK()
		{
			return SetOrderFast("HELPDESK");
		}

		public bool SetOrderFast_UPLOAD()
		{
			return SetOrderFast("UPLOAD");
		}

		public bool SetOrderFast_UNIQUEID()
		{
			return SetOrderFast("UNIQUEID");
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key DEBFACTDAT
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// debnr, factdat
		/// </remarks>
		public bool Seek_DEBFACTDAT(SeekString debnr, System.DateTime? factdat = default(System.DateTime?))
		{
			// The order must be set before seeking, because SeekIgnoreNullValues matches the
			// values against the active index.
			SetOrderFast("DEBFACTDAT");
			// Values go as name/value pairs in index order; a null factdat is skipped, so the seek
			// then matches on debnr alone.
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "factdat", factdat  });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key DEBNR
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// debnr
		/// </remarks>
		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key FACTNR
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// factnr
		/// </remarks>
		public bool Seek_FACTNR(SeekString factnr)
		{
			SetOrderFast("FACTNR");
			return SeekIgnoreNullValues(new object[] { "factnr", factnr });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key DEB_FACT
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// debnr, factnr
		/// </remarks>
		public bool Seek_DEB_FACT(SeekString debnr, SeekString? factnr = default(SeekString?))
		{
			SetOrderFast("DEB_FACT");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "factnr", factnr  });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key DEBFACBET
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// debnr, factnr, betdat
		/// </remarks>
		public bool Seek_DEBFACBET(SeekString debnr, SeekString? factnr = default(SeekString?), System.DateTime? betdat = default(System.DateTime?))
		{
			SetOrderFast("DEBFACBET");
			// Trailing optional keys left null narrow the seek less: debnr only, debnr+factnr, or
			// all three.
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "factnr", factnr, "betdat", betdat  });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key BOEKHOUD
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// boekhoud
		/// </remarks>
		public bool Seek_BOEKHOUD(bool boekhoud)
		{
			SetOrderFast("BOEKHOUD");
			// A boolean index has only two values, so the seek lands on the first row with that
			// flag and many rows may follow.
			return SeekIgnoreNullValues(new object[] { "boekhoud", boekhoud });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key HELPDESK
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// helpdesk
		/// </remarks>
		public bool Seek_HELPDESK(bool helpdesk)
		{
			SetOrderFast("HELPDESK");
			return SeekIgnoreNullValues(new object[] { "helpdesk", helpdesk });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key UPLOAD
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// upload
		/// </remarks>
		public bool Seek_UPLOAD(bool upload)
		{
			SetOrderFast("UPLOAD");
			return SeekIgnoreNullValues(new object[] { "upload", upload });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAAL"/> by index
        /// key UNIQUEID
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// uniqueid
		/// </remarks>
		public bool Seek_UNIQUEID(int uniqueid)
		{
			SetOrderFast("UNIQUEID");
			return SeekIgnoreNullValues(new object[] { "uniqueid", uniqueid });
		}
		#endregion public methods
	}
}
