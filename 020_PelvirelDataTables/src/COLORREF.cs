namespace Pelvirel.Data.Tables {
	/// <summary>
	///  
	/// </summary>
	public class COLORREF : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {
		/// <summary>
		///  
		/// </summary>
		public COLORREF() : base() {
		}
		/// <summary>
		///  
		/// </summary>
		/// <param name="decorated"> </param>
		public COLORREF(Pelvirel.DbTable decorated) : base(decorated) {
		}
		/// <summary>
		/// Set the internal database table object.
		/// </summary>
		/// <param name="decorated"> </param>
		public void SetDecorated(Pelvirel.DbTable decorated) {
			// Replaces the wrapped table, so every later field read, order and seek on this
			// wrapper works on the new table.
			this.Set(decorated);
		}
		/// <summary>
		///  
		/// </summary>
		public int COLORID {
			get {
				// The field name must match the table column; the getter and setter use the same
				// literal, so a rename must change both.
				return this.FieldGetI("COLORID");
			}
			set {
				this.FieldPut("COLORID", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public double START {
			get {
				// START and EIND are read as doubles. Seek_COLORTYPE can take EIND as a second
				// key, so code searching ranges within a colour type may rely on that ordering.
				return this.FieldGetF("START");
			}
			set {
				this.FieldPut("START", (double) value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public double EIND {
			get {
				return this.FieldGetF("EIND");
			}
			set {
				this.FieldPut("EIND", (double) value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int COLORTYPE {
			get {
				return this.FieldGetI("COLORTYPE");
			}
			set {
				this.FieldPut("COLORTYPE", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string OMSCHR {
			get {
				return this.FieldGetC("OMSCHR");
			}
			set {
				this.FieldPut("OMSCHR", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int COLORCODE {
			get {
				return this.FieldGetI("COLORCODE");
			}
			set {
				this.FieldPut("COLORCODE", value);
			}
		}
		/// <summary>
		/// Set index sequence to 'colorid'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_COLORID() {
			// Makes COLORID the active index for later navigation and seeks. Returns the result of
			// SetOrderFast, so a false here should be checked before seeking.
			return this.SetOrderFast("COLORID");
		}
		/// <summary>
		/// Set index sequence to 'colortype'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_COLORTYPE() {
			return this.SetOrderFast("COLORTYPE");
		}
		/// <summary>
		/// Seek for a record in the 'colorid' index sequence.
		/// </summary>
		/// <param name="colorid"> Colorid </param>
		/// <returns>
		///  </returns>
		public bool Seek_COLORID(int colorid) {
			// Each seek first switches to its own index. The active order therefore changes as a
			// side effect, and callers that relied on an earlier order must set it again.
			this.SetOrderFast("COLORID");
			return this.SeekIgnoreNullValues(new object[] {
				"colorid",
				colorid,
			});
		}
		/// <summary>
		/// Seek for a record in the 'colortype' index sequence.
		/// </summary>
		/// <param name="colortype"> Colortype </param>
		/// <param name="eind"> Eind </param>
		/// <returns>
		///  </returns>
		public bool Seek_COLORTYPE(int colortype, double? eind = default(double?)) {
			// EIND is optional. When it is left null, only COLORTYPE is given as a key value, so
			// the seek is made on the leading part of the index.
			this.SetOrderFast("COLORTYPE");
			return this.SeekIgnoreNullValues(new object[] {
				"colortype",
				colortype,
				"eind",
				eind,
			});
		}
	}
}
