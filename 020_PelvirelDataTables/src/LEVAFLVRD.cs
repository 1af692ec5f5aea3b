using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Standaardaflevering per leverancier
	/// </summary>
	public class LEVAFLVRD : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Default delivery per supplier, keyed by location and market code or by VOORCOD.
		/// </summary>
		public LEVAFLVRD() : base(null) { }

		public LEVAFLVRD( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		/// <summary>
		/// Leveranciers indeling
		/// </summary>		
		public string LEVCOD
		{
			get => FieldGetC("LEVCOD");
			set => FieldPut("LEVCOD", value);
		}
		/// <summary>
		/// schijf= afleverloc
		/// </summary>		
		public string AFLEVERLOC
		{
			get => FieldGetC("AFLEVERLOC");
			set => FieldPut("AFLEVERLOC", value);
		}
		public string VOORCOD
		{
			get => FieldGetC("VOORCOD");
			set => FieldPut("VOORCOD", value);
		}
		/// <summary>
		/// schijf=staffel
		/// </summary>		
		public int STAFFEL
		{
			// Read as an integer through FieldGetI.
			get => FieldGetI("STAFFEL");
			set => FieldPut("STAFFEL", value);
		}
		/// <summary>
		/// = bijvoorbeeld CZ voor Tsjechië
		/// </summary>		
		public string MARKETCODE
		{
			get => FieldGetC("MARKETCODE");
			set => FieldPut("MARKETCODE", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LEVCOD() { return SetOrderFast("LEVCOD"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_VOORCOD() { return SetOrderFast("VOORCOD"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LEVCOD( SeekString levcod, SeekString? afleverloc = default, SeekString? marketcode = default ) { SetOrderFast("LEVCOD"); return SeekIgnoreNullValues( new object[] { "levcod", levcod, "afleverloc", afleverloc, "marketcode", marketcode } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_VOORCOD( SeekString levcod, SeekString? voorcod = default ) { SetOrderFast("VOORCOD"); return SeekIgnoreNullValues( new object[] { "levcod", levcod, "voorcod", voorcod } ); }


		#endregion
	}
}
