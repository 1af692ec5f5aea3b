using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Static lookup file for translating our country codes to national country codes in specific countries (sweden, italy...)
	/// </summary>
	public class LandStatConversie : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Conversion rows: for a target statistics scheme (DoelLandStat) and a source code
		/// (BronLandStat), ConversieLandStat gives the code to use.
		/// </summary>
		public LandStatConversie() : base(null) { }

		public LandStatConversie( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		public long ID
		{
			get => FieldGetLI("ID");
			set => FieldPut("ID", value);
		}
		public string DoelLandStat
		{
			get => FieldGetC("DoelLandStat");
			set => FieldPut("DoelLandStat", value);
		}
		public string BronLandStat
		{
			get => FieldGetC("BronLandStat");
			set => FieldPut("BronLandStat", value);
		}
		/// <summary>
		/// Landcode in doellandstat
		/// </summary>		
		public string ConversieLandStat
		{
			get => FieldGetC("ConversieLandStat");
			set => FieldPut("ConversieLandStat", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_ID() { return SetOrderFast("ID"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_DoelLandStat() { return SetOrderFast("DoelLandStat"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_ID( long id ) { SetOrderFast("ID"); return SeekIgnoreNullValues( new object[] { "id", id } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_DoelLandStat( SeekString doellandstat, SeekString? bronlandstat = default ) { SetOrderFast("DoelLandStat"); return SeekIgnoreNullValues( new object[] { "doellandstat", doellandstat, "bronlandstat", bronlandstat } ); }


		#endregion
	}
}
