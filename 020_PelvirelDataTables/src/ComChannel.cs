namespace Pelvirel.Data.Tables {
	/// <summary>
	///  
	/// </summary>
	public class ComChannel : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {
		/// <summary>
		///  
		/// </summary>
		public ComChannel() : base() {
		}
		/// <summary>
		///  
		/// </summary>
		/// <param name="decorated"> </param>
		public ComChannel(Pelvirel.DbTable decorated) : base(decorated) {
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
		public long ID {
			get {
				return this.FieldGetLI("ID");
			}
			set {
				this.FieldPut("ID", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string Naam {
			get {
				return this.FieldGetC("Naam");
			}
			set {
				this.FieldPut("Naam", value);
			}
		}
		/// <summary>
		/// Set index sequence to 'ComChannel Primary Key'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_primarykey() {
			// The "primarykey" and "ID" orders are set by separate names; both seeks below pass
			// the same single "id" key.
			return this.SetOrderFast("primarykey");
		}
		/// <summary>
		/// Set index sequence to 'ID'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_ID() {
			return this.SetOrderFast("ID");
		}
		/// <summary>
		/// Seek for a record in the 'ComChannel Primary Key' index sequence.
		/// </summary>
		/// <param name="id"> Id </param>
		/// <returns>
		///  </returns>
		public bool Seek_primarykey(object id) {
			// The key is typed object, so the caller must pass a value of the column's type; no
			// conversion happens here.
			this.SetOrderFast("primarykey");
			return this.SeekIgnoreNullValues(new object[] {
				"id",
				id,
			});
		}
		/// <summary>
		/// Seek for a record in the 'ID' index sequence.
		/// </summary>
		/// <param name="id"> Id </param>
		/// <returns>
		///  </returns>
		public bool Seek_ID(object id) {
			this.SetOrderFast("ID");
			return this.SeekIgnoreNullValues(new object[] {
				"id",
				id,
			});
		}
	}
}
