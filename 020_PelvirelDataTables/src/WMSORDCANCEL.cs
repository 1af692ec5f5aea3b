/*
 * Gives typed access to the columns of a wrapped Pelvirel.DbTable. Each property reads its column
 * by name through a type-specific FieldGet call and writes it back through FieldPut. Each Seek
 * method first switches the table to the order named after its column and then searches it, so a
 * seek leaves that order active for later navigation.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class WMSORDCANCEL : DecoratedDbTable, IStronglyTypedDbTable
   {
   /// <summary>
   /// Passes null to the base, so the wrapper starts without an underlying table until SetDecorated
   /// supplies one.
   /// </summary>
   public WMSORDCANCEL() : base( null )
      {
      }
   public WMSORDCANCEL( Pelvirel.DbTable decorated ) : base( decorated )
      {
      }
   public void SetDecorated( Pelvirel.DbTable decorated )
      {
      base.Set( decorated );
      }
   public long WMSID
      {
      get { return base.FieldGetLI( "WMSID" ); }
      // The long is converted to double before FieldPut, so 4711 is written as 4711.0; BARCODE
      // below is handled the same way.
      set { base.FieldPut( "WMSID", (double)value ); }
      }
   public long BARCODE
      {
      get { return base.FieldGetLI( "BARCODE" ); }
      set { base.FieldPut( "BARCODE", (double)value ); }
      }
   public string HOSTID
      {
      get { return base.FieldGetC( "HOSTID" ); }
      set { base.FieldPut( "HOSTID", value ); }
      }
   public string GROEPNUMMER
      {
      get { return base.FieldGetC( "GROEPNUMMER" ); }
      set { base.FieldPut( "GROEPNUMMER", value ); }
      }
   public string SUBORDERNUMMER
      {
      get { return base.FieldGetC( "SUBORDERNUMMER" ); }
      set { base.FieldPut( "SUBORDERNUMMER", value ); }
      }
   public string PARTIJNUMMER
      {
      get { return base.FieldGetC( "PARTIJNUMMER" ); }
      set { base.FieldPut( "PARTIJNUMMER", value ); }
      }
   public System.DateTime EXPORT
      {
      get { return base.FieldGetTS( "EXPORT" ); }
      set { base.FieldPut( "EXPORT", value ); }
      }
   public string USERID
      {
      get { return base.FieldGetC( "USERID" ); }
      set { base.FieldPut( "USERID", value ); }
      }
   public System.DateTime CREATED
      {
      get { return base.FieldGetTS( "CREATED" ); }
      set { base.FieldPut( "CREATED", value ); }
      }
   /// <summary>
   /// Returns the base result of switching to the BARCODE order, whereas the Seek methods discard
   /// that result and return only the seek's outcome.
   /// </summary>
   public bool SetOrderFast_BARCODE()
      {
      return base.SetOrderFast( "BARCODE" );
      }
   public bool SetOrderFast_WMSID()
      {
      return base.SetOrderFast( "WMSID" );
      }
   public bool SetOrderFast_EXPORT()
      {
      return base.SetOrderFast( "EXPORT" );
      }
   public bool Seek_BARCODE( long barcode )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "BARCODE" );
      // The key is named in lower case here, while the order was set with the column's own
      // upper-case name.
      return base.SeekIgnoreNullValues( "barcode", barcode );
      }
   /// <summary>
   /// The barcode argument is optional and defaults to null, so Seek_WMSID(7) passes wmsid 7
   /// together with a null barcode to SeekIgnoreNullValues.
   /// </summary>
   public bool Seek_WMSID( long wmsid, long? barcode = default )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "WMSID" );
      // Key names and values are passed as alternating name/value pairs, in the same order as the
      // WMSID order's parts.
      return base.SeekIgnoreNullValues( "wmsid", wmsid, "barcode", barcode );
      }
   public bool Seek_EXPORT( System.DateTime export )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "EXPORT" );
      return base.SeekIgnoreNullValues( "export", export );
      }
   }
