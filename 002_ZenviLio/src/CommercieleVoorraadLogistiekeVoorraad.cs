using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// CommercieleVoorraadLogistiekeVoorraad : Koppeltabel om logistieke voorraden automatisch aan een commerciele voorraad te koppelen
	/// </summary>
	public class CommercieleVoorraadLogistiekeVoorraad : Table
	{
		/// <summary>
		/// CommercieleVoorraadCode : Code van de commerciele voorraad uit V4wGlb als string (max 6 tekens)
		/// </summary>
		public FieldString CommercieleVoorraadCode; // [6]
		/// <summary>
		/// LogistiekeVoorraadCode : Code van de logistieke voorraad uit V4wGlb als string (max 6 tekens)
		/// </summary>
		public FieldString LogistiekeVoorraadCode; // [6]
		/// <summary>
		/// Volgorde : Volgorde waarin logistieke voorraden aangesproken moeten worden bij lappicken (integer)
		/// </summary>
		public FieldInteger Volgorde;
		/// <summary>
		/// CommercieleVoorraadCode : index op CommercieleVoorraadCode
		/// </summary>
		public IndexBTree _CommercieleVoorraadCode;
		/// <summary>
		/// CommercieleVoorraadCode en Volgorde : index op CommercieleVoorraadCode en Volgorde
		/// </summary>
		public IndexBTree _CommVoorraadCodeVolgorde;
		
		// -----------------------------------------------------
		public CommercieleVoorraadLogistiekeVoorraad() { Name = "CommercieleVoorraadLogistiekeVoorraad"; }

		/// <summary>
		/// Each commercial stock code can map to several logistic stock codes, one row per link.
		/// </summary>
		public override void InitFields()
		{
			this.CommercieleVoorraadCode = String("CommercieleVoorraadCode", 6);
			this.LogistiekeVoorraadCode = String("LogistiekeVoorraadCode", 6);
			// Volgorde sets the order in which logistic stocks are used when picking. Nothing here
			// forces it to be unique within one commercial stock.
			this.Volgorde = Integer("Volgorde");

		}

		public override void InitIndexes()
		{
			// This single-field index duplicates the leading field of the combined index, so both
			// serve lookups by commercial stock.
			this._CommercieleVoorraadCode = Index("CommercieleVoorraadCode", Direction.Forward, false).Add(this.CommercieleVoorraadCode);
			// Reading through this index returns the logistic stocks of one commercial stock
			// already in Volgorde order, for example 1, 2, 3.
			this._CommVoorraadCodeVolgorde = Index("CommVoorraadCodeVolgorde", Direction.Forward, false).Add(this.CommercieleVoorraadCode).Add(this.Volgorde);

		}

	}
}
