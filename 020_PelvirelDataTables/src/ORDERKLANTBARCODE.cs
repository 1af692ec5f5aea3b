/*
 * Typed wrapper over a barcode table. It maps each column to a property through the base FieldGet
 * readers and FieldPut. Its seek helper selects the BARCODE index before looking up a record by
 * barcode.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class ORDERKLANTBARCODE : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
	
		public ORDERKLANTBARCODE()
			: base( null )
		{
		}
		
		public ORDERKLANTBARCODE( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}
		
		public void SetDecorated( Pelvirel.DbTable decorated )
		{
			Set( decorated );
		}


		public long BARCODE {
			get {
				return FieldGetLI( "BARCODE" );
			} 
			set {
				FieldPut( "BARCODE", value );
			}
		}
		
		public string KLANTBARCODE {
			get {
				return FieldGetC( "KLANTBARCODE" );
			} 
			set {
				FieldPut( "KLANTBARCODE", value );
			}
		}
		
		/// <summary>
		/// CREATIE and Modify are both read with FieldGetTS. Modify spells its type as
		/// global::System.DateTime, which is the same type as DateTime here.
		/// </summary>
		public DateTime CREATIE {
			get {
				return FieldGetTS( "CREATIE" );
			} 
			set {
				FieldPut( "CREATIE", value );
			}
		}
		
		public long EXBARCODE {
			get {
				return FieldGetLI( "EXBARCODE" );
			} 
			set {
				FieldPut( "EXBARCODE", value );
			}
		}
		
		public global::System.DateTime Modify {
			get {
				return FieldGetTS( "Modify" );
			} 
			set {
				FieldPut( "Modify", value );
			}
		}
		
		
		public bool SetOrderFast_BARCODE()
		{
			return SetOrderFast( "BARCODE" );
		}
		
		/// <summary>
		/// The order is set first so the barcode is looked up in the BARCODE index. SetOrderFast's
		/// result is ignored, and only the seek's bool is returned.
		/// </summary>
		public bool Seek_BARCODE( long barcode )
		{
			SetOrderFast( "BARCODE" );
			return SeekIgnoreNullValues( new object[]{ "barcode", barcode } );
		}
	}
}
