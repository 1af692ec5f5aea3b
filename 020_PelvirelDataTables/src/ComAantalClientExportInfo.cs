namespace Pelvirel.Data.Tables {
	/// <summary>
	///  
	/// </summary>
	public class ComAantalClientExportInfo : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {
		/// <summary>
		///  
		/// </summary>
		public ComAantalClientExportInfo() : base() {
		}
		/// <summary>
		///  
		/// </summary>
		/// <param name="decorated"> </param>
		public ComAantalClientExportInfo(Pelvirel.DbTable decorated) : base(decorated) {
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
		public long Id {
			get {
				return this.FieldGetLI("Id");
			}
			set {
				this.FieldPut("Id", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public long PartijNr {
			get {
				return this.FieldGetLI("PartijNr");
			}
			set {
				this.FieldPut("PartijNr", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string LandCode {
			get {
				return this.FieldGetC("LandCode");
			}
			set {
				this.FieldPut("LandCode", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public short Status {
			get {
				// Status is a 16-bit value, written back cast to short.
				return this.FieldGetSI("Status");
			}
			set {
				this.FieldPut("Status", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public System.DateTime Creatie {
			get {
				return this.FieldGetTS("Creatie");
			}
			set {
				this.FieldPut("Creatie", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string LevCod {
			get {
				return this.FieldGetC("LevCod");
			}
			set {
				this.FieldPut("LevCod", value);
			}
		}
		/// <summary>
		/// Set index sequence to 'id'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_Id() {
			return this.SetOrderFast("Id");
		}
		/// <summary>
		/// Set index sequence to 'ParNrStat'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_PartijNr() {
			// The order name passed here is "PartijNr". Seek_PartijNr uses the same name, with
			// status as the second key part.
			return this.SetOrderFast("PartijNr");
		}
		/// <summary>
		/// Seek for a record in the 'id' index sequence.
		/// </summary>
		/// <param name="id"> id </param>
		/// <returns>
		///  </returns>
		public bool Seek_Id(long id) {
			// Switches to the Id order before seeking, and leaves that order active afterwards.
			this.SetOrderFast("Id");
			return this.SeekIgnoreNullValues(new object[] {
				"id",
				id,
			});
		}
		/// <summary>
		/// Seek for a record in the 'ParNrStat' index sequence.
		/// </summary>
		/// <param name="partijnr"> partijnr </param>
		/// <param name="status"> status </param>
		/// <returns>
		///  </returns>
		public bool Seek_PartijNr(long partijnr, short? status = default(short?)) {
			// Status is optional. With it null, only the batch number is given, so any status for
			// that batch can match.
			this.SetOrderFast("PartijNr");
			return this.SeekIgnoreNullValues(new object[] {
				"partijnr",
				partijnr,
				"status",
				status,
			});
		}
	}
}
