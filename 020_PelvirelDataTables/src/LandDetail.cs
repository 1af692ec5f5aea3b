using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Wraps the per-country detail rows, which are linked to a country through LandCod and to a
	/// statistics code through LandStat.
	/// </summary>
	public class LandDetail : DecoratedDbTable, IStronglyTypedDbTable
	{
		public LandDetail() : base(null) { }

		public LandDetail( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		/// <summary>
		/// Numeric key that Seek_ID looks up under the ID order.
		/// </summary>
		public long ID
		{
			get => FieldGetLI("ID");
			set => FieldPut("ID", value);
		}
		public string LandCod
		{
			get => FieldGetC("LandCod");
			set => FieldPut("LandCod", value);
		}
		public string LandStat
		{
			get => FieldGetC("LandStat");
			set => FieldPut("LandStat", value);
		}
		/// <summary>
		/// Als deze landstatistieken niet in het bestand moeten komen voor een crediteur (bv LB tax DDI)
		/// </summary>		
		public bool ClientExportExclude
		{
			get => FieldGetL("ClientExportExclude");
			set => FieldPut("ClientExportExclude", value);
		}
		public bool WebshopHidden
		{
			get => FieldGetL("WebshopHidden");
			set => FieldPut("WebshopHidden", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_ID() { return SetOrderFast("ID"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LANDCOD() { return SetOrderFast("LANDCOD"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_WEBSHOPHIDDEN() { return SetOrderFast("WEBSHOPHIDDEN"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_ID( long id ) { SetOrderFast("ID"); return SeekIgnoreNullValues( new object[] { "id", id } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LANDCOD( SeekString landcod ) { SetOrderFast("LANDCOD"); return SeekIgnoreNullValues( new object[] { "landcod", landcod } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_WEBSHOPHIDDEN( bool webshophidden ) { SetOrderFast("WEBSHOPHIDDEN"); return SeekIgnoreNullValues( new object[] { "webshophidden", webshophidden } ); }


		#endregion
	}
}
