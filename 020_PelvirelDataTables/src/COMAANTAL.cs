namespace Pelvirel.Data.Tables {
	/// <summary>
	///  
	/// </summary>
	public class COMAANTAL : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {
		/// <summary>
		///  
		/// </summary>
		public COMAANTAL() : base() {
		}
		/// <summary>
		///  
		/// </summary>
		/// <param name="decorated"> </param>
		public COMAANTAL(Pelvirel.DbTable decorated) : base(decorated) {
		}
		/// <summary>
		/// Set the internal database table object.
		/// </summary>
		/// <param name="decorated"> </param>
		public void SetDecorated(Pelvirel.DbTable decorated) {
			// Replaces the wrapped table; fields and index orders then refer to the new table.
			this.Set(decorated);
		}
		/// <summary>
		///  
		/// </summary>
		public long CPARTIJNR {
			get {
				// The batch numbers are 64-bit, read with FieldGetLI and written back as long.
				return this.FieldGetLI("CPARTIJNR");
			}
			set {
				this.FieldPut("CPARTIJNR", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public long PARTIJNR {
			get {
				return this.FieldGetLI("PARTIJNR");
			}
			set {
				this.FieldPut("PARTIJNR", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public System.DateTime ESTDELDAT {
			get {
				// Dates go through FieldGetTS/FieldPut as DateTime, with no conversion in this
				// wrapper.
				return this.FieldGetTS("ESTDELDAT");
			}
			set {
				this.FieldPut("ESTDELDAT", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool BINNEN {
			get {
				return this.FieldGetL("BINNEN");
			}
			set {
				this.FieldPut("BINNEN", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int AANTAL {
			get {
				return this.FieldGetI("AANTAL");
			}
			set {
				this.FieldPut("AANTAL", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string ARTNR {
			get {
				return this.FieldGetC("ARTNR");
			}
			set {
				this.FieldPut("ARTNR", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string LOCATIE {
			get {
				return this.FieldGetC("LOCATIE");
			}
			set {
				this.FieldPut("LOCATIE", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public System.DateTime PARTIJDATUM {
			get {
				return this.FieldGetTS("PARTIJDATUM");
			}
			set {
				this.FieldPut("PARTIJDATUM", value);
			}
		}
		/// <summary>
		/// Set index sequence to 'cpartijnr'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_CPARTIJNR() {
			// Makes CPARTIJNR the active index; the return value reports whether the order could
			// be set.
			return this.SetOrderFast("CPARTIJNR");
		}
		/// <summary>
		/// Set index sequence to 'partijnr'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_PARTIJNR() {
			return this.SetOrderFast("PARTIJNR");
		}
		/// <summary>
		/// Seek for a record in the 'cpartijnr' index sequence.
		/// </summary>
		/// <param name="cpartijnr"> Cpartijnr </param>
		/// <returns>
		///  </returns>
		public bool Seek_CPARTIJNR(long cpartijnr) {
			// Seeking changes the active order to CPARTIJNR, and that order stays active after the
			// call.
			this.SetOrderFast("CPARTIJNR");
			return this.SeekIgnoreNullValues(new object[] {
				"cpartijnr",
				cpartijnr,
			});
		}
		/// <summary>
		/// Seek for a record in the 'partijnr' index sequence.
		/// </summary>
		/// <param name="cpartijnr"> Cpartijnr </param>
		/// <param name="partijnr"> Partijnr </param>
		/// <returns>
		///  </returns>
		public bool Seek_PARTIJNR(long cpartijnr, long? partijnr = default(long?)) {
			// The PARTIJNR order is sought with CPARTIJNR first and PARTIJNR second. PARTIJNR may
			// be left null to seek on CPARTIJNR alone.
			this.SetOrderFast("PARTIJNR");
			return this.SeekIgnoreNullValues(new object[] {
				"cpartijnr",
				cpartijnr,
				"partijnr",
				partijnr,
			});
		}
	}
}
