using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary class="Database" name="BETAALLOG" displayname="Betalingen LOG" type="DbTable">Betalingsbestand LOG</summary>
    public class BETAALLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Parameterless form starts with no underlying table; SetDecorated must supply one before
        /// use.
        /// </summary>
        public BETAALLOG() : base(null) { }

        public BETAALLOG(DbTable decorated) : base(decorated) { }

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
			// Column set mirrors BETAAL, so a BETAAL row can be copied here field by field.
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
			get { return FieldGetF("BEDRAG"); }
			set { FieldPut("BEDRAG", value); }
		}

		/// <summary>Betalingsvaluta</summary>
		public string VALUTA
		{
			get { return FieldGetC("VALUTA"); }
			set { FieldPut("VALUTA", value); }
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

		/// <summary>Tekst - opmerking</summary>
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
			get { return FieldGetF("VALREAL"); }
			set { FieldPut("VALREAL", value); }
		}

		/// <summary>Opmaaktijd</summary>
		public System.DateTime CREATIE
		{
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

		/// <summary>Unique row id</summary>
		public int UNIQUEID
		{
			get { return FieldGetI("UNIQUEID"); }
			set { FieldPut("UNIQUEID", value); }
		}

		/// <summary>Notitie</summary>
		//@info is in _Common_
		public string TXT
		{
			// Separate from TEXT; both string columns exist and are read and written
			// independently.
			get { return FieldGetC("TXT"); }
			set { FieldPut("TXT", value); }
		}

		#endregion public fields / properties

		#region public methods

		/// <summary>
        /// Set optimal sort order keys for table <see cref="BETAALLOG"/>
        /// </summary>
        /// <param name="key">one of the index keys of <see cref="BETAALLOG"/>.</param>
        /// <returns>True if succesfull</returns>
        /// <remarks>
        /// <para>
        /// Compound naming convention for method is SetOrderFast_[Keyname]
        /// </para>
        /// </remarks>
		public bool SetOrderFast_UNIQUEID()
		{
			// UNIQUEID is the only index on this table, so any other lookup has to scan.
			return SetOrderFast("UNIQUEID");
		}

        /// <summary>
        /// Search one record of table <see cref="BETAALLOG"/> by index
        /// key UNIQUEID
        /// </summary>
        /// <returns>True if position is matching an existing (not deleted) record</returns>
        /// <remarks> Orderkey contains:
		/// uniqueid
		/// </remarks>
		public bool Seek_UNIQUEID(int uniqueid)
		{
			// Sets the UNIQUEID order before seeking so the value is matched against that index.
			SetOrderFast("UNIQUEID");
			return SeekIgnoreNullValues(new object[] { "uniqueid", uniqueid });
		}
		#endregion public methods
	}
}
