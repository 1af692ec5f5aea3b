using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Landindeling
	/// </summary>
	public class LAND : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Parameterless form passes null as the wrapped table, so a table must be attached through
		/// SetDecorated before any field, order or seek is used.
		/// </summary>
		public LAND() : base(null) { }

		public LAND( DbTable decorated ) : base( decorated ) { }

		/// <summary>
		/// Lets one wrapper be created empty and later bound to a table, or rebound to another
		/// table without a new instance.
		/// </summary>
		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		/// <summary>
		/// Landcode
		/// </summary>		
		public string LANDCOD
		{
			// Every property reads and writes the column of the same name in the current record of
			// the wrapped table, so renaming a property does not rename its column but changing
			// the string does.
			get => FieldGetC("LANDCOD");
			set => FieldPut("LANDCOD", value);
		}
		/// <summary>
		/// Land naam
		/// </summary>		
		public string LANDTXT
		{
			get => FieldGetC("LANDTXT");
			set => FieldPut("LANDTXT", value);
		}
		/// <summary>
		/// Val porto correspondering
		/// </summary>		
		public string VALCOD
		{
			get => FieldGetC("VALCOD");
			set => FieldPut("VALCOD", value);
		}
		/// <summary>
		/// Taalcode voor bijv. fin rapporten 
		/// </summary>		
		public string TAALCOD
		{
			get => FieldGetC("TAALCOD");
			set => FieldPut("TAALCOD", value);
		}
		/// <summary>
		/// Interntelefoonnummer (denk aan 996 ed.) o.b.v. elektra)mail
		/// </summary>		
		public string TFNRINT
		{
			get => FieldGetC("TFNRINT");
			set => FieldPut("TFNRINT", value);
		}
		/// <summary>
		/// loonbelastingindicatie conform CBS (v/s/n)
		/// </summary>		
		public string CBSLAND
		{
			get => FieldGetC("CBSLAND");
			set => FieldPut("CBSLAND", value);
		}
		/// <summary>
		/// Landcode åndert naar Plus dan wordt dit de statistiek landcode
		/// </summary>		
		public string SLANDCOD
		{
			get => FieldGetC("SLANDCOD");
			set => FieldPut("SLANDCOD", value);
		}
		/// <summary>
		/// Server to use
		/// </summary>		
		public string RESOURCE
		{
			get => FieldGetC("RESOURCE");
			set => FieldPut("RESOURCE", value);
		}
		/// <summary>
		/// Omschrijving in webshopschaermen bij landkeuze
		/// </summary>		
		public string LANDOMSCH
		{
			get => FieldGetC("LANDOMSCH");
			set => FieldPut("LANDOMSCH", value);
		}
		/// <summary>
		/// Algemene taal code
		/// </summary>		
		public string TAALCODE
		{
			get => FieldGetC("TAALCODE");
			set => FieldPut("TAALCODE", value);
		}
		/// <summary>
		/// VolgNr bijv. binnen een lijst &amp; werden veel gebruikt
		/// </summary>		
		public int VOLGORDE
		{
			// Read as an integer, unlike the other columns of this table, so Seek_VOLGORDE takes
			// an int rather than a SeekString.
			get => FieldGetI("VOLGORDE");
			set => FieldPut("VOLGORDE", value);
		}
		/// <summary>
		/// Veldje voor vlag<br />
		/// - Algemene A4 vlag<br />
		/// - Vlaggetjes voor webshoptaalkeuze /images/flagIndex.gif
		///   ADS\Utility\Webstore\Graphics
		///   <br />
		/// (URL op webserver is webshop/images/flagindex.gif)
		/// </summary>		
		public string VLAG
		{
			get => FieldGetC("VLAG");
			set => FieldPut("VLAG", value);
		}
		/// <summary>
		/// Edi indicatie Vanuit ADS Nederland 
		/// </summary>		
		public string EDILAND
		{
			get => FieldGetC("EDILAND");
			set => FieldPut("EDILAND", value);
		}
		/// <summary>
		/// Lid v/d EU false = niet default
		/// </summary>		
		public bool EULID
		{
			// Boolean columns go through FieldGetL, while string columns go through FieldGetC.
			get => FieldGetL("EULID");
			set => FieldPut("EULID", value);
		}
		/// <summary>
		/// DebiteurDefault
		/// </summary>		
		public long DEBID
		{
			// Read as a long through FieldGetLI, the same getter used for the ID columns in the
			// other tables.
			get => FieldGetLI("DEBID");
			set => FieldPut("DEBID", value);
		}
		/// <summary>
		/// Te gebruiken taalcode bij servicedocumenten
		/// </summary>		
		public string CBSTAALCOD
		{
			get => FieldGetC("CBSTAALCOD");
			set => FieldPut("CBSTAALCOD", value);
		}
		/// <summary>
		/// Levering is voor B2C clienten mogelijk.
		/// </summary>		
		public bool B2C
		{
			get => FieldGetL("B2C");
			set => FieldPut("B2C", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_D
		{
			get => FieldGetC("TEXT_D");
			set => FieldPut("TEXT_D", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_E
		{
			get => FieldGetC("TEXT_E");
			set => FieldPut("TEXT_E", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_F
		{
			get => FieldGetC("TEXT_F");
			set => FieldPut("TEXT_F", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_G
		{
			get => FieldGetC("TEXT_G");
			set => FieldPut("TEXT_G", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_H
		{
			get => FieldGetC("TEXT_H");
			set => FieldPut("TEXT_H", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_I
		{
			get => FieldGetC("TEXT_I");
			set => FieldPut("TEXT_I", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_J
		{
			get => FieldGetC("TEXT_J");
			set => FieldPut("TEXT_J", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_K
		{
			get => FieldGetC("TEXT_K");
			set => FieldPut("TEXT_K", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_L
		{
			get => FieldGetC("TEXT_L");
			set => FieldPut("TEXT_L", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_M
		{
			get => FieldGetC("TEXT_M");
			set => FieldPut("TEXT_M", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_O
		{
			get => FieldGetC("TEXT_O");
			set => FieldPut("TEXT_O", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_P
		{
			get => FieldGetC("TEXT_P");
			set => FieldPut("TEXT_P", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_Q
		{
			get => FieldGetC("TEXT_Q");
			set => FieldPut("TEXT_Q", value);
		}
		/// <summary>
		/// Vrij tekstveld
		/// </summary>		
		public string TEXT_R
		{
			get => FieldGetC("TEXT_R");
			set => FieldPut("TEXT_R", value);
		}
		/// <summary>
		/// e-CustomsCode
		/// </summary>		
		public string ECustomsLandCode
		{
			get => FieldGetC("ECustomsLandCode");
			set => FieldPut("ECustomsLandCode", value);
		}
		/// <summary>
		/// geArchiveerd default N
		/// </summary>		
		public bool Gearchiveerd
		{
			get => FieldGetL("Gearchiveerd");
			set => FieldPut("Gearchiveerd", value);
		}
		/// <summary>
		/// Product types zoals gedefinieerd in NMarcLib
		/// Producttypes;       //ALBEX;MARK
		/// </summary>		
		public string ECertProductTypes
		{
			// Read with FieldGetMemo rather than FieldGetC, so this column is treated as a memo
			// and not as a fixed character field.
			get => FieldGetMemo("ECertProductTypes");
			set => FieldPut("ECertProductTypes", value);
		}
		/// <summary>
		/// ISO_3166_numeric
		/// </summary>		
		public string ECertAlternativeCode
		{
			get => FieldGetC("ECertAlternativeCode");
			set => FieldPut("ECertAlternativeCode", value);
		}
		/// <summary>
		/// Ignoreer een verschil tussen de opgegeven aantalEenheden en gewicht/aantaldozen
		/// </summary>		
		public bool ECertIgnoreChargeableUnitQuantityAndInformationText
		{
			get => FieldGetL("ECertIgnoreChargeableUnitQuantityAndInformationText");
			set => FieldPut("ECertIgnoreChargeableUnitQuantityAndInformationText", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LANDCOD() { return SetOrderFast("LANDCOD"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LANDTXT() { return SetOrderFast("LANDTXT"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_VOLGORDE() { return SetOrderFast("VOLGORDE"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_CBSLAND() { return SetOrderFast("CBSLAND"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_B2C() { return SetOrderFast("B2C"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LANDCOD( SeekString landcod ) { SetOrderFast("LANDCOD"); return SeekIgnoreNullValues( new object[] { "landcod", landcod } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LANDTXT( SeekString landtxt ) { SetOrderFast("LANDTXT"); return SeekIgnoreNullValues( new object[] { "landtxt", landtxt } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_VOLGORDE( int volgorde ) { SetOrderFast("VOLGORDE"); return SeekIgnoreNullValues( new object[] { "volgorde", volgorde } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_CBSLAND( SeekString cbsland ) { SetOrderFast("CBSLAND"); return SeekIgnoreNullValues( new object[] { "cbsland", cbsland } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_B2C( bool b2c ) { SetOrderFast("B2C"); return SeekIgnoreNullValues( new object[] { "b2c", b2c } ); }


		#endregion
	}
}
