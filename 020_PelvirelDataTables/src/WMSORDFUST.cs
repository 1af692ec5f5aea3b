/*
 * Exposes the columns of a wrapped Pelvirel.DbTable as typed properties that read through FieldGet
 * calls and write through FieldPut. Long values are stored as doubles and short values as ints.
 * The Seek methods select the matching order before searching.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class WMSORDFUST : DecoratedDbTable, IStronglyTypedDbTable
   {
   public WMSORDFUST() : base( null )
      {
      }
   public WMSORDFUST( Pelvirel.DbTable decorated ) : base( decorated )
      {
      }
   public void SetDecorated( Pelvirel.DbTable decorated )
      {
      base.Set( decorated );
      }
   public long WMSID
      {
      get { return base.FieldGetLI( "WMSID" ); }
      // The long goes to FieldPut as a double, so 100 is written as 100.0.
      set { base.FieldPut( "WMSID", (double)value ); }
      }
   public long BARCODE
      {
      get { return base.FieldGetLI( "BARCODE" ); }
      set { base.FieldPut( "BARCODE", (double)value ); }
      }
   public string FUSTCODE
      {
      get { return base.FieldGetC( "FUSTCODE" ); }
      set { base.FieldPut( "FUSTCODE", value ); }
      }
   public System.DateTime CREATED
      {
      get { return base.FieldGetTS( "CREATED" ); }
      set { base.FieldPut( "CREATED", value ); }
      }
   public string USERID
      {
      get { return base.FieldGetC( "USERID" ); }
      set { base.FieldPut( "USERID", value ); }
      }
   public short WMSPOS
      {
      get { return base.FieldGetSI( "WMSPOS" ); }
      // The short is passed to FieldPut as an int.
      set { base.FieldPut( "WMSPOS", (int)value ); }
      }
   public double CalculatedVolume
      {
      get { return base.FieldGetF( "CalculatedVolume" ); }
      set { base.FieldPut( "CalculatedVolume", value ); }
      }
   public bool SetOrderFast_BARCODE()
      {
      return base.SetOrderFast( "BARCODE" );
      }
   public bool SetOrderFast_WMSID()
      {
      return base.SetOrderFast( "WMSID" );
      }
   public bool Seek_BARCODE( long barcode )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "BARCODE" );
      return base.SeekIgnoreNullValues( "barcode", barcode );
      }
   /// <summary>
   /// The fustcode argument is an optional SeekString? that defaults to null, so Seek_WMSID(5)
   /// passes wmsid 5 with a null fustcode.
   /// </summary>
   public bool Seek_WMSID( long wmsid, SeekString? fustcode = default )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "WMSID" );
      // The pairs follow the WMSID order, with wmsid first and fustcode second.
      return base.SeekIgnoreNullValues( "wmsid", wmsid, "fustcode", fustcode );
      }
   }
