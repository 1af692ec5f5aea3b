/*
 * Typed wrapper over a log table whose index named OrderKKLog is keyed on OrderKKLogID, Prijsveld
 * and Volgorde, in that order. Each property reads its column through a base FieldGet helper and
 * writes it with FieldPut. The seek helper selects that index and looks up a record by one, two or
 * three key parts.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class OrderKKLog : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
	
		public OrderKKLog()
			: base( null )
		{
		}
		
		public OrderKKLog( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}
		
		public void SetDecorated( Pelvirel.DbTable decorated )
		{
			Set( decorated );
		}


		public long OrderKKLogID {
			get {
				return FieldGetLI( "OrderKKLogID" );
			} 
			set {
				FieldPut( "OrderKKLogID", value );
			}
		}
		
		/// <summary>
		/// Prijsveld and Stap are short columns read with FieldGetSI. Prijsveld is also the second
		/// key part of the OrderKKLog index.
		/// </summary>
		public short Prijsveld {
			get {
				return FieldGetSI( "Prijsveld" );
			} 
			set {
				FieldPut( "Prijsveld", value );
			}
		}
		
		public short Stap {
			get {
				return FieldGetSI( "Stap" );
			} 
			set {
				FieldPut( "Stap", value );
			}
		}
		
		/// <summary>
		/// BasisPrijs, OpslagBedrag, OpslagPercentage and EindBedrag are separate double columns.
		/// This class computes nothing from them, so EindBedrag returns only what was stored.
		/// </summary>
		public double BasisPrijs {
			get {
				return FieldGetF( "BasisPrijs" );
			} 
			set {
				FieldPut( "BasisPrijs", value );
			}
		}
		
		public double OpslagBedrag {
			get {
				return FieldGetF( "OpslagBedrag" );
			} 
			set {
				FieldPut( "OpslagBedrag", value );
			}
		}
		
		public double OpslagPercentage {
			get {
				return FieldGetF( "OpslagPercentage" );
			} 
			set {
				FieldPut( "OpslagPercentage", value );
			}
		}
		
		public double EindBedrag {
			get {
				return FieldGetF( "EindBedrag" );
			} 
			set {
				FieldPut( "EindBedrag", value );
			}
		}
		
		public int Volgorde {
			get {
				return FieldGetI( "Volgorde" );
			} 
			set {
				FieldPut( "Volgorde", value );
			}
		}
		
		public DateTime Created {
			get {
				return FieldGetTS( "Created" );
			} 
			set {
				FieldPut( "Created", value );
			}
		}
		
		public int LGKosttype {
			get {
				return FieldGetI( "LGKosttype" );
			} 
			set {
				FieldPut( "LGKosttype", value );
			}
		}
		
		
		public bool SetOrderFast_OrderKKLog()
		{
			return SetOrderFast( "OrderKKLog" );
		}
		
		/// <summary>
		/// prijsveld and volgorde default to null and are still placed in the array. For example,
		/// Seek_OrderKKLog(7) sends {"orderkklogid", 7L, "prijsveld", null, "volgorde", null}. Only
		/// the seek's bool is returned, since SetOrderFast's result is not checked.
		/// </summary>
		public bool Seek_OrderKKLog( long orderkklogid, short? prijsveld = null, int? volgorde = null )
		{
			SetOrderFast( "OrderKKLog" );
			return SeekIgnoreNullValues( new object[]{ "orderkklogid", orderkklogid, "prijsveld", prijsveld, "volgorde", volgorde } );
		}
	}
}
