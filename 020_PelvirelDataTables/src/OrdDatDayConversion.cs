/*
 * Typed wrapper over a table holding Id, two system numbers and BestCod/BestSub strings. Each
 * column is read through the base FieldGet helpers and written with FieldPut. Its seek helper uses
 * an index named primarykey with a single id key.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class OrdDatDayConversion : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
	
		public OrdDatDayConversion()
			: base( null )
		{
		}
		
		public OrdDatDayConversion( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}
		
		public void SetDecorated( Pelvirel.DbTable decorated )
		{
			Set( decorated );
		}


		public long Id {
			get {
				return FieldGetLI( "Id" );
			} 
			set {
				FieldPut( "Id", value );
			}
		}
		
		/// <summary>
		/// ThisSystem and ExternalSystem are plain ints read with FieldGetI. No set of allowed
		/// values is defined in this class.
		/// </summary>
		public int ThisSystem {
			get {
				return FieldGetI( "ThisSystem" );
			} 
			set {
				FieldPut( "ThisSystem", value );
			}
		}
		
		public int ExternalSystem {
			get {
				return FieldGetI( "ExternalSystem" );
			} 
			set {
				FieldPut( "ExternalSystem", value );
			}
		}
		
		public string BestCod {
			get {
				return FieldGetC( "BestCod" );
			} 
			set {
				FieldPut( "BestCod", value );
			}
		}
		
		public string BestSub {
			get {
				return FieldGetC( "BestSub" );
			} 
			set {
				FieldPut( "BestSub", value );
			}
		}
		
		
		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast( "primarykey" );
		}
		
		/// <summary>
		/// id is typed object rather than the long that Id returns, so any value, including null,
		/// goes into the key array as given.
		/// </summary>
		public bool Seek_primarykey( object id )
		{
			SetOrderFast( "primarykey" );
			return SeekIgnoreNullValues( new object[]{ "id", id } );
		}
	}
}
