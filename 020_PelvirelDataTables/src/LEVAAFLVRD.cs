using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Leverancier afwijkende leverdage
	/// </summary>
	public class LEVAAFLVRD : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Supplier delivery rows that deviate from the default, kept per supplier and article
		/// group.
		/// </summary>
		public LEVAAFLVRD() : base(null) { }

		public LEVAAFLVRD( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		/// <summary>
		/// Leverancierscode
		/// </summary>		
		public string LEVCOD
		{
			get => FieldGetC("LEVCOD");
			set => FieldPut("LEVCOD", value);
		}
		public string ARTGRP
		{
			get => FieldGetC("ARTGRP");
			set => FieldPut("ARTGRP", value);
		}
		/// <summary>
		/// Varierende code
		/// </summary>		
		public string VOORCOD
		{
			get => FieldGetC("VOORCOD");
			set => FieldPut("VOORCOD", value);
		}
		public bool XVINK
		{
			get => FieldGetL("XVINK");
			set => FieldPut("XVINK", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LEVCOD() { return SetOrderFast("LEVCOD"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LEVARTGRP() { return SetOrderFast("LEVARTGRP"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LEVCOD( SeekString levcod ) { SetOrderFast("LEVCOD"); return SeekIgnoreNullValues( new object[] { "levcod", levcod } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LEVARTGRP( SeekString levcod, SeekString? artgrp = default ) { SetOrderFast("LEVARTGRP"); return SeekIgnoreNullValues( new object[] { "levcod", levcod, "artgrp", artgrp } ); }


		#endregion
	}
}
