using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Relatie tussen rapporten (Layouts)
	/// HbsKoppelLayoutMainDB ==&gt; Gekoppelde lay-outs
	/// Voorbeeld: Bij Lay-outcode Factuur moeten ook Branches in de lijst van responsiestijlen voorkomen
	/// </summary>
	public class LayoutRelatie : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Links a main layout code to its sub layout codes, with flags per link.
		/// </summary>
		public LayoutRelatie() : base(null) { }

		public LayoutRelatie( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		public string HoofdLayoutCode
		{
			get => FieldGetC("HoofdLayoutCode");
			set => FieldPut("HoofdLayoutCode", value);
		}
		public string SubLayoutCode
		{
			get => FieldGetC("SubLayoutCode");
			set => FieldPut("SubLayoutCode", value);
		}
		/// <summary>
		/// siDariusFactuurAlsSalaris in origineel
		/// </summary>		
		public bool FactuurOnderhoud_FactuurPrint
		{
			get => FieldGetL("FactuurOnderhoud_FactuurPrint");
			set => FieldPut("FactuurOnderhoud_FactuurPrint", value);
		}
		/// <summary>
		/// siTextVierKantjesLaden
		/// </summary>		
		public bool PrintFunctie_EMail
		{
			get => FieldGetL("PrintFunctie_EMail");
			set => FieldPut("PrintFunctie_EMail", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_HoofdLayoutCode() { return SetOrderFast("HoofdLayoutCode"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_SubLayoutCode() { return SetOrderFast("SubLayoutCode"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_HoofdLayoutCode( SeekString hoofdlayoutcode, SeekString? sublayoutcode = default ) { SetOrderFast("HoofdLayoutCode"); return SeekIgnoreNullValues( new object[] { "hoofdlayoutcode", hoofdlayoutcode, "sublayoutcode", sublayoutcode } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_SubLayoutCode( SeekString sublayoutcode, SeekString? hoofdlayoutcode = default ) { SetOrderFast("SubLayoutCode"); return SeekIgnoreNullValues( new object[] { "sublayoutcode", sublayoutcode, "hoofdlayoutcode", hoofdlayoutcode } ); }


		#endregion
	}
}
