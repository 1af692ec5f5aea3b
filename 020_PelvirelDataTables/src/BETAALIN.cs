using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary class="Database" name="BETAALIN" displayname="Betalingen" type="DbTable">Betalingsbestand</summary>
    public class BETAALIN : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Parameterless form starts with no underlying table; SetDecorated must supply one before
        /// use.
        /// </summary>
        public BETAALIN() : base(null) { }

        public BETAALIN(DbTable decorated) : base(decorated) { }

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

		/// <summary>Factuurnr</summary>
		//@info is in _Common_
		public string FACTNR
		{
			get { return FieldGetC("FACTNR"); }
			set { FieldPut("FACTNR", value); }
		}

		/// <summary>Datum van betaling</summary>
		public System.DateTime BETDAT
		{
			get { return FieldGetD("BETDAT"); }
			set { FieldPut("BETDAT", value); }
		}

		/// <summary>Bedrag</summary>
		public double BEDRAG
		{
			get { return FieldGetF("BEDRAG"); }
			set { FieldPut("BEDRAG", value); }
		}

		/// <summary>Betaalcode</summary>
		public string BETCOD
		{
			// Column is named BETCOD here, while BETAAL and BETAALLOG use BETCODE; the field name
			// string must match this table exactly.
			get { return FieldGetC("BETCOD"); }
			set { FieldPut("BETCOD", value); }
		}

		/// <summary>Lijncode</summary>
		//@info is in _Common_
		public string LIJNCODE
		{
			get { return FieldGetC("LIJNCODE"); }
			set { FieldPut("LIJNCODE", value); }
		}

		/// <summary>Valuta</summary>
		public string VALUTA
		{
			get { return FieldGetC("VALUTA"); }
			set { FieldPut("VALUTA", value); }
		}

		/// <summary>Logistiek factuurlijn</summary>
		public bool LFACT
		{
			get { return FieldGetL("LFACT"); }
			set { FieldPut("LFACT", value); }
		}

		/// <summary>Medewerker</summary>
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

		/// <summary>Toelichting</summary>
		public string TEXT
		{
			get { return FieldGetC("TEXT"); }
			set { FieldPut("TEXT", value); }
		}

		/// <summary>Vooretaling</summary>
		public bool VOORBETAAL
		{
			get { return FieldGetL("VOORBETAAL"); }
			set { FieldPut("VOORBETAAL", value); }
		}

		/// <summary>Afromingsrelevant</summary>
		public bool AFROMING
		{
			get { return FieldGetL("AFROMING"); }
			set { FieldPut("AFROMING", value); }
		}

		/// <summary>Valutabedrag</summary>
		public double VALREAL
		{
			// Amount in the original currency named by VALUTA, next to BEDRAG.
			get { return FieldGetF("VALREAL"); }
			set { FieldPut("VALREAL", value); }
		}

		/// <summary>Unitcode</summary>
		public string UNITCOD
		{
			get { return FieldGetC("UNITCOD"); }
			set { FieldPut("UNITCOD", value); }
		}

		/// <summary>Nummer zegelcassette</summary>
		public string SAFEBAG
		{
			get { return FieldGetC("SAFEBAG"); }
			set { FieldPut("SAFEBAG", value); }
		}

		/// <summary>Nog te printen</summary>
		public bool GEPRINT
		{
			// The summary reads as the opposite of the column name; check what value the callers
			// write before relying on it.
			get { return FieldGetL("GEPRINT"); }
			set { FieldPut("GEPRINT", value); }
		}

		/// <summary>Factuurbedrag</summary>
		public double FACTBEDR
		{
			get { return FieldGetF("FACTBEDR"); }
			set { FieldPut("FACTBEDR", value); }
		}

		/// <summary>Factuurdatum</summary>
		public System.DateTime FACTDAT
		{
			get { return FieldGetD("FACTDAT"); }
			set { FieldPut("FACTDAT", value); }
		}

		/// <summary>Kenmerk (externe zoeksleutel)</summary>
		public int KENMERK
		{
			get { return FieldGetI("KENMERK"); }
			set { FieldPut("KENMERK", value); }
		}

		/// <summary>Maak saldoregel</summary>
		public bool SALDOREGEL
		{
			get { return FieldGetL("SALDOREGEL"); }
			set { FieldPut("SALDOREGEL", value); }
		}

		/// <summary>Unique row id</summary>
		public int UNIQUEID
		{
			get { return FieldGetI("UNIQUEID"); }
			set { FieldPut("UNIQUEID", value); }
		}

		/// <summary>Printstring t.b.v. RegistratieKaasBon</summary>
		public string REGKASPRNT
		{
			get { return FieldGetC("REGKASPRNT"); }
			set { FieldPut("REGKASPRNT", value); }
		}

		public string GewijzigdDoorVerkCod
		{
			get { return FieldGetC("GewijzigdDoorVerkCod"); }
			set { FieldPut("GewijzigdDoorVerkCod", value); }
		}

		public System.DateTime GewijzigdOp
		{
			// Read as a timestamp, so both date and time of the change are kept.
			get { return FieldGetTS("GewijzigdOp"); }
			set { FieldPut("GewijzigdOp", value); }
		}

		/// <summary>Afwijkend grootboeknummer</summary>
		public string AfwijkendGrootboekNummer
		{
			get { return FieldGetC("AfwijkendGrootboekNummer"); }
			set { FieldPut("AfwijkendGrootboekNummer", value); }
		}

		/// <summary>Kaartlezer Terminal ID</summary>
		public string TerminalId
		{
			// Spelled TerminalId here but TERMINALID in BETAAL and BETAALOPDR; field names are
			// passed as exact strings.
			get { return FieldGetC("TerminalId"); }
			set { FieldPut("TerminalId", value); }
		}

		/// <summary>Migratie, tijdelijke kolom WebPaymentType, is alleen gevuld als dit record vanuit de webwinkel binnengekomen is. 1 = GuestPay, 0 = Bank</summary>
		public int WebPaymentType
		{
			// Summary gives 1 and 0 as meanings and says the column is filled only for webshop
			// records; elsewhere it holds whatever was stored.
			get { return FieldGetI("WebPaymentType"); }
			set { FieldPut("WebPaymentType", value); }
		}

		public bool PaymentRegistered
		{
			get { return FieldGetL("PaymentRegistered"); }
			set { FieldPut("PaymentRegistered", value); }
		}

		/// <summary>Tracking id (object) that binds this entity to a wide range of business entities</summary>
		public System.Guid TransactionId
		{
			get { return FieldGetG("TransactionId"); }
			set { FieldPut("TransactionId", value); }
		}

		#endregion public fields / properties

		#region public methods

		/// <summary>
        /// Set optimal sort order keys for table <see cref="BETAALIN"/>
        /// </summary>
        /// <param name="key">one of the index keys of <see cref="BETAALIN"/>.</param>
        /// <returns>True if succesfull</returns>
        /// <remarks>
        /// <para>
        /// Compound naming convention for method is SetOrderFast_[Keyname]
        /// </para>
        /// </remarks>
		public bool SetOrderFast_FACTNR()
		{
			return SetOrderFast("FACTNR");
		}

		public bool SetOrderFast_LIJNCODE()
		{
			return SetOrderFast("LIJNCODE");
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}

		public bool SetOrderFast_DEB_FACT()
		{
			return SetOrderFast("DEB_FACT");
		}

		public bool SetOrderFast_UNIQUEID()
		{
			return SetOrderFast("UNIQUEID");
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALIN"/> by index
        /// key FACTNR
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// factnr
		/// </remarks>
		public bool Seek_FACTNR(SeekString factnr)
		{
			// The order is set before seeking so that SeekIgnoreNullValues matches factnr against
			// the FACTNR index.
			SetOrderFast("FACTNR");
			return SeekIgnoreNullValues(new object[] { "factnr", factnr });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALIN"/> by index
        /// key LIJNCODE
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// lijncode
		/// </remarks>
		public bool Seek_LIJNCODE(SeekString lijncode)
		{
			SetOrderFast("LIJNCODE");
			return SeekIgnoreNullValues(new object[] { "lijncode", lijncode });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALIN"/> by index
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
        /// Search one record of table <see cref="BETAALIN"/> by index
        /// key DEB_FACT
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// debnr, factnr
		/// </remarks>
		public bool Seek_DEB_FACT(SeekString debnr, SeekString? factnr = default(SeekString?))
		{
			SetOrderFast("DEB_FACT");
			// A null factnr is skipped, so the seek then positions on the first row for the debtor
			// alone.
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "factnr", factnr  });
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALIN"/> by index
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
