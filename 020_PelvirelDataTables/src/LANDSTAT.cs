/*
 * Gives typed access to a country statistics table by wrapping a DbTable that is passed in at
 * construction or later through SetDecorated. Each property reads or writes one named field
 * through the base class's FieldGet and FieldPut calls. Each seek method first selects its index
 * order and then searches it.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Statistiekland per land
	/// </summary>
	public class LANDSTAT : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Passes null to the base, so the table to wrap has to be supplied later through
		/// SetDecorated.
		/// </summary>
		public LANDSTAT() : base(null) { }

		public LANDSTAT( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		/// <summary>
		/// Each getter and its setter must use the same column name string, or a value written
		/// under one name is read back from another.
		/// </summary>
		public string LANDCOD
		{
			get => FieldGetC("LANDCOD");
			set => FieldPut("LANDCOD", value);
		}
		public string CBSLAND
		{
			get => FieldGetC("CBSLAND");
			set => FieldPut("CBSLAND", value);
		}
		public string LANDTXT
		{
			get => FieldGetC("LANDTXT");
			set => FieldPut("LANDTXT", value);
		}
		/// <summary>
		/// Read with FieldGetL, the logical-field getter, so it comes back as a bool rather than a
		/// string.
		/// </summary>
		public bool LidVanDeEU
		{
			get => FieldGetL("LidVanDeEU");
			set => FieldPut("LidVanDeEU", value);
		}
		public string StatistiekLandcode
		{
			get => FieldGetC("StatistiekLandcode");
			set => FieldPut("StatistiekLandcode", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast__version() { return SetOrderFast("_version"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LANDCOD() { return SetOrderFast("LANDCOD"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek__version( long _version ) { SetOrderFast("_version"); return SeekIgnoreNullValues( new object[] { "_version", _version } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LANDCOD( SeekString landcod ) { SetOrderFast("LANDCOD"); return SeekIgnoreNullValues( new object[] { "landcod", landcod } ); }


		#endregion
	}
}
