/*
 * Typed wrapper over a table keyed by ID, holding DebNr, OrdNr, a Creatie timestamp and several
 * count and percentage columns. Each property reads its column through a base FieldGet helper and
 * writes it with FieldPut. Seek_ID selects the ID index and then looks up a record by its long
 * key.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class OrderInfo : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
	
		public OrderInfo()
			: base( null )
		{
		}
		
		public OrderInfo( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}
		
		public void SetDecorated( Pelvirel.DbTable decorated )
		{
			Set( decorated );
		}


		public long ID {
			get {
				return FieldGetLI( "ID" );
			} 
			set {
				FieldPut( "ID", value );
			}
		}
		
		/// <summary>
		/// DebNr and OrdNr are mixed-case string columns read with FieldGetC. They belong to this
		/// table, not to the similarly named DEBNR and ORDNR columns of ORDERKK.
		/// </summary>
		public string DebNr {
			get {
				return FieldGetC( "DebNr" );
			} 
			set {
				FieldPut( "DebNr", value );
			}
		}
		
		public string OrdNr {
			get {
				return FieldGetC( "OrdNr" );
			} 
			set {
				FieldPut( "OrdNr", value );
			}
		}
		
		public DateTime Creatie {
			get {
				return FieldGetTS( "Creatie" );
			} 
			set {
				FieldPut( "Creatie", value );
			}
		}
		
		/// <summary>
		/// Declared as global::System.Int32, which is the same type as int, so these are read with
		/// FieldGetI like the other int columns.
		/// </summary>
		public global::System.Int32 AantalKarrenWMS {
			get {
				return FieldGetI( "AantalKarrenWMS" );
			} 
			set {
				FieldPut( "AantalKarrenWMS", value );
			}
		}
		
		public global::System.Int32 AantalKrattenWMS {
			get {
				return FieldGetI( "AantalKrattenWMS" );
			} 
			set {
				FieldPut( "AantalKrattenWMS", value );
			}
		}
		
		/// <summary>
		/// The percentage is stored and returned as a double via FieldGetF. No scaling is done
		/// here, so the value comes back in whatever range the column holds.
		/// </summary>
		public global::System.Double KarindelerKratGevuldPercentage {
			get {
				return FieldGetF( "KarindelerKratGevuldPercentage" );
			} 
			set {
				FieldPut( "KarindelerKratGevuldPercentage", value );
			}
		}
		
		public global::System.Int32 KarindelerAantalKolliLaatsteKar {
			get {
				return FieldGetI( "KarindelerAantalKolliLaatsteKar" );
			} 
			set {
				FieldPut( "KarindelerAantalKolliLaatsteKar", value );
			}
		}
		
		
		public bool SetOrderFast_ID()
		{
			return SetOrderFast( "ID" );
		}
		
		/// <summary>
		/// Sets the ID order before seeking so the lookup uses that index. The SetOrderFast result
		/// is not checked.
		/// </summary>
		public bool Seek_ID( long id )
		{
			SetOrderFast( "ID" );
			return SeekIgnoreNullValues( new object[]{ "id", id } );
		}
	}
}
