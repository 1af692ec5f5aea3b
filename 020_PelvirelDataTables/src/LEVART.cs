using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Leveranciersartikelnummer
	/// </summary>
	public class LEVART : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Supplier article numbers with a priority, sought by supplier or by article number.
		/// </summary>
		public LEVART() : base(null) { }

		public LEVART( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		public string LEVCOD
		{
			get => FieldGetC("LEVCOD");
			set => FieldPut("LEVCOD", value);
		}
		/// <summary>
		/// Artiekelnummer
		/// </summary>		
		public string ARTNR
		{
			get => FieldGetC("ARTNR");
			set => FieldPut("ARTNR", value);
		}
		/// <summary>
		/// Prioriteit
		/// </summary>		
		public int PRIO
		{
			// Part of both seek keys, so rows that share a supplier and article are told apart by
			// their priority.
			get => FieldGetI("PRIO");
			set => FieldPut("PRIO", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LEVCOD() { return SetOrderFast("LEVCOD"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_ARTNR() { return SetOrderFast("ARTNR"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LEVCOD( SeekString levcod, SeekString? artnr = default, int? prio = default ) { SetOrderFast("LEVCOD"); return SeekIgnoreNullValues( new object[] { "levcod", levcod, "artnr", artnr, "prio", prio } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_ARTNR( SeekString artnr, int? prio = default ) { SetOrderFast("ARTNR"); return SeekIgnoreNullValues( new object[] { "artnr", artnr, "prio", prio } ); }


		#endregion
	}
}
