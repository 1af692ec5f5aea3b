namespace Pelvirel.Data.Tables {
	/// <summary>
	///  
	/// </summary>
	public class COMLOGBARC : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {
		/// <summary>
		///  
		/// </summary>
		public COMLOGBARC() : base() {
		}
		/// <summary>
		///  
		/// </summary>
		/// <param name="decorated"> </param>
		public COMLOGBARC(Pelvirel.DbTable decorated) : base(decorated) {
		}
		/// <summary>
		/// Set the internal database table object.
		/// </summary>
		/// <param name="decorated"> </param>
		public void SetDecorated(Pelvirel.DbTable decorated) {
			// Replaces the wrapped table for all later calls on this wrapper.
			this.Set(decorated);
		}
		/// <summary>
		///  
		/// </summary>
		public long CBARCODE {
			get {
				return this.FieldGetLI("CBARCODE");
			}
			set {
				this.FieldPut("CBARCODE", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public long BARCODE {
			get {
				return this.FieldGetLI("BARCODE");
			}
			set {
				this.FieldPut("BARCODE", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public short ORDER {
			get {
				// The property and column named ORDER are the sort position within a CBARCODE, as
				// used by the CBARORD seek.
				return this.FieldGetSI("ORDER");
			}
			set {
				this.FieldPut("ORDER", value);
			}
		}
		/// <summary>
		/// Set index sequence to 'CBARCODE'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_CBARCODE() {
			return this.SetOrderFast("CBARCODE");
		}
		/// <summary>
		/// Set index sequence to 'CBARORD'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_CBARORD() {
			// CBARORD orders by CBARCODE and then ORDER, matching the key pairs passed in
			// Seek_CBARORD.
			return this.SetOrderFast("CBARORD");
		}
		/// <summary>
		/// Set index sequence to 'BARCODE'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_BARCODE() {
			return this.SetOrderFast("BARCODE");
		}
		/// <summary>
		/// Seek for a record in the 'CBARCODE' index sequence.
		/// </summary>
		/// <param name="cbarcode"> Cbarcode </param>
		/// <returns>
		///  </returns>
		public bool Seek_CBARCODE(long cbarcode) {
			// Seeking switches to the CBARCODE order, and that order stays active afterwards.
			this.SetOrderFast("CBARCODE");
			return this.SeekIgnoreNullValues(new object[] {
				"cbarcode",
				cbarcode,
			});
		}
		/// <summary>
		/// Seek for a record in the 'CBARORD' index sequence.
		/// </summary>
		/// <param name="cbarcode"> Cbarcode </param>
		/// <param name="order"> Order </param>
		/// <returns>
		///  </returns>
		public bool Seek_CBARORD(long cbarcode, short? order = default(short?)) {
			// ORDER is optional. When it is null, the seek covers CBARCODE only, which can be used
			// to reach the links of one barcode.
			this.SetOrderFast("CBARORD");
			return this.SeekIgnoreNullValues(new object[] {
				"cbarcode",
				cbarcode,
				"order",
				order,
			});
		}
		/// <summary>
		/// Seek for a record in the 'BARCODE' index sequence.
		/// </summary>
		/// <param name="barcode"> Barcode </param>
		/// <returns>
		///  </returns>
		public bool Seek_BARCODE(long barcode) {
			// This is a lookup by the linked BARCODE, through its own index.
			this.SetOrderFast("BARCODE");
			return this.SeekIgnoreNullValues(new object[] {
				"barcode",
				barcode,
			});
		}
	}
}
