/*
 * Typed wrapper over a table of credit columns. Each property reads its column through the base
 * class's type-specific FieldGet helper and writes it back with FieldPut. Values therefore come
 * from, and go to, whatever DbTable the base currently holds. Each seek helper first selects an
 * index by name with SetOrderFast, then passes name/value pairs to SeekIgnoreNullValues. The
 * record found by a seek is the one the properties then read.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class ORDCREDIT : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
	
		/// <summary>
		/// The base receives null, so this instance wraps no table until SetDecorated hands one to
		/// Set. The other constructor wraps the given table at once.
		/// </summary>
		public ORDCREDIT()
			: base( null )
		{
		}
		
		public ORDCREDIT( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}
		
		public void SetDecorated( Pelvirel.DbTable decorated )
		{
			Set( decorated );
		}


		public long HBARCODE {
			get {
				return FieldGetLI( "HBARCODE" );
			} 
			set {
				FieldPut( "HBARCODE", value );
			}
		}
		
		public long BARCODE {
			get {
				return FieldGetLI( "BARCODE" );
			} 
			set {
				FieldPut( "BARCODE", value );
			}
		}
		
		public string REDEN {
			get {
				return FieldGetC( "REDEN" );
			} 
			set {
				FieldPut( "REDEN", value );
			}
		}
		
		/// <summary>
		/// TRGVOOR is read with FieldGetL, the bool reader, and written through the bool overload
		/// of FieldPut.
		/// </summary>
		public bool TRGVOOR {
			get {
				return FieldGetL( "TRGVOOR" );
			} 
			set {
				FieldPut( "TRGVOOR", value );
			}
		}
		
		public string VERKCOD {
			get {
				return FieldGetC( "VERKCOD" );
			} 
			set {
				FieldPut( "VERKCOD", value );
			}
		}
		
		/// <summary>
		/// DATUM is read with FieldGetD, whereas creation-style columns in the other tables here
		/// use FieldGetTS. Both return DateTime.
		/// </summary>
		public System.DateTime DATUM {
			get {
				return FieldGetD( "DATUM" );
			} 
			set {
				FieldPut( "DATUM", value );
			}
		}
		
		public long VPARTIJNR {
			get {
				return FieldGetLI( "VPARTIJNR" );
			} 
			set {
				FieldPut( "VPARTIJNR", value );
			}
		}
		
		public int CREDAANTAL {
			get {
				return FieldGetI( "CREDAANTAL" );
			} 
			set {
				FieldPut( "CREDAANTAL", value );
			}
		}
		
		public double CREDPRIJS {
			get {
				return FieldGetF( "CREDPRIJS" );
			} 
			set {
				FieldPut( "CREDPRIJS", value );
			}
		}
		
		/// <summary>
		/// OPMERKING is the only column in this class read with FieldGetMemo instead of FieldGetC.
		/// It is still written through the same string FieldPut.
		/// </summary>
		public string OPMERKING {
			get {
				return FieldGetMemo( "OPMERKING" );
			} 
			set {
				FieldPut( "OPMERKING", value );
			}
		}
		
		public string VERWKEUZE {
			get {
				return FieldGetC( "VERWKEUZE" );
			} 
			set {
				FieldPut( "VERWKEUZE", value );
			}
		}
		
		public string USERID {
			get {
				return FieldGetC( "USERID" );
			} 
			set {
				FieldPut( "USERID", value );
			}
		}
		
		public int CreditRedenId {
			get {
				return FieldGetI( "CreditRedenId" );
			} 
			set {
				FieldPut( "CreditRedenId", value );
			}
		}
		
		
		public bool SetOrderFast_DATUM()
		{
			return SetOrderFast( "DATUM" );
		}
		
		/// <summary>
		/// The DATUM order is set first so the key is looked up in that index. SetOrderFast's
		/// result is discarded, so the returned bool reflects only the seek.
		/// </summary>
		public bool Seek_DATUM( System.DateTime datum )
		{
			SetOrderFast( "DATUM" );
			return SeekIgnoreNullValues( new object[]{ "datum", datum } );
		}
		public bool SetOrderFast_BARCODE()
		{
			return SetOrderFast( "BARCODE" );
		}
		
		/// <summary>
		/// Same pattern as Seek_DATUM. The long barcode is boxed into the object array next to the
		/// lower-case key name.
		/// </summary>
		public bool Seek_BARCODE( long barcode )
		{
			SetOrderFast( "BARCODE" );
			return SeekIgnoreNullValues( new object[]{ "barcode", barcode } );
		}
		public bool SetOrderFast_HBARCODE()
		{
			return SetOrderFast( "HBARCODE" );
		}
		
		/// <summary>
		/// Selects the HBARCODE index, then seeks on its single key.
		/// </summary>
		public bool Seek_HBARCODE( long hbarcode )
		{
			SetOrderFast( "HBARCODE" );
			return SeekIgnoreNullValues( new object[]{ "hbarcode", hbarcode } );
		}
		public bool SetOrderFast_VPARTIJNR()
		{
			return SetOrderFast( "VPARTIJNR" );
		}
		
		/// <summary>
		/// Selects the VPARTIJNR index and seeks with one long key. Only the seek's outcome is
		/// returned.
		/// </summary>
		public bool Seek_VPARTIJNR( long vpartijnr )
		{
			SetOrderFast( "VPARTIJNR" );
			return SeekIgnoreNullValues( new object[]{ "vpartijnr", vpartijnr } );
		}
	}
}
