/*
 * Wraps a Pelvirel.DbTable so that each column of this table is exposed as a property of the
 * matching C# type. Reads go through the FieldGet variant for that type and writes go through
 * FieldPut under the same column name. Some types are converted before writing. The SetOrderFast_
 * methods report whether the order switch worked. The Seek_ methods switch the order themselves,
 * ignore that result, and return only whether the search found a row.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class WMSORDEXT : DecoratedDbTable, IStronglyTypedDbTable
   {
   /// <summary>
   /// Hands null to the base, leaving the instance without a table until SetDecorated is called
   /// with one.
   /// </summary>
   public WMSORDEXT() : base( null )
      {
      }
   public WMSORDEXT( Pelvirel.DbTable decorated ) : base( decorated )
      {
      }
   /// <summary>
   /// Replaces the wrapped table through the base Set call, so one wrapper can be pointed at a
   /// different table.
   /// </summary>
   public void SetDecorated( Pelvirel.DbTable decorated )
      {
      base.Set( decorated );
      }
   public long WMSID
      {
      get { return base.FieldGetLI( "WMSID" ); }
      // The long is passed to FieldPut as a double; BARCODE and EXBARCODE below use the same
      // conversion.
      set { base.FieldPut( "WMSID", (double)value ); }
      }
   public long BARCODE
      {
      get { return base.FieldGetLI( "BARCODE" ); }
      set { base.FieldPut( "BARCODE", (double)value ); }
      }
   public long EXBARCODE
      {
      get { return base.FieldGetLI( "EXBARCODE" ); }
      set { base.FieldPut( "EXBARCODE", (double)value ); }
      }
   public string GROEPNR
      {
      get { return base.FieldGetC( "GROEPNR" ); }
      set { base.FieldPut( "GROEPNR", value ); }
      }
   public string GROEPTXT
      {
      // Read through FieldGetMemo rather than FieldGetC, although both properties are strings;
      // INPAKNOT below is read the same way.
      get { return base.FieldGetMemo( "GROEPTXT" ); }
      set { base.FieldPut( "GROEPTXT", value ); }
      }
   public System.DateTime VERTREK
      {
      get { return base.FieldGetTS( "VERTREK" ); }
      set { base.FieldPut( "VERTREK", value ); }
      }
   public bool INPAK
      {
      // Logical column read with FieldGetL; the bool is written back unconverted.
      get { return base.FieldGetL( "INPAK" ); }
      set { base.FieldPut( "INPAK", value ); }
      }
   public string INPAKM
      {
      get { return base.FieldGetC( "INPAKM" ); }
      set { base.FieldPut( "INPAKM", value ); }
      }
   public string INPAKNOT
      {
      get { return base.FieldGetMemo( "INPAKNOT" ); }
      set { base.FieldPut( "INPAKNOT", value ); }
      }
   public short HUBCODE
      {
      get { return base.FieldGetSI( "HUBCODE" ); }
      // The short is widened to int for FieldPut, so a HUBCODE of 12 is written as the int 12;
      // PRINTBOSLABEL and INPAKKLASSE follow this pattern.
      set { base.FieldPut( "HUBCODE", (int)value ); }
      }
   public string HUBTXT
      {
      get { return base.FieldGetC( "HUBTXT" ); }
      set { base.FieldPut( "HUBTXT", value ); }
      }
   public string KENTEKEN
      {
      get { return base.FieldGetC( "KENTEKEN" ); }
      set { base.FieldPut( "KENTEKEN", value ); }
      }
   public string DEBNR
      {
      get { return base.FieldGetC( "DEBNR" ); }
      set { base.FieldPut( "DEBNR", value ); }
      }
   public string DEBIDENT
      {
      get { return base.FieldGetC( "DEBIDENT" ); }
      set { base.FieldPut( "DEBIDENT", value ); }
      }
   public string TRANSPTR
      {
      get { return base.FieldGetC( "TRANSPTR" ); }
      set { base.FieldPut( "TRANSPTR", value ); }
      }
   public string TRANSTXT
      {
      get { return base.FieldGetC( "TRANSTXT" ); }
      set { base.FieldPut( "TRANSTXT", value ); }
      }
   public string ROUTE
      {
      get { return base.FieldGetC( "ROUTE" ); }
      set { base.FieldPut( "ROUTE", value ); }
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
   public string HOSTNAAM
      {
      get { return base.FieldGetC( "HOSTNAAM" ); }
      set { base.FieldPut( "HOSTNAAM", value ); }
      }
   public string ACTIVERING
      {
      get { return base.FieldGetC( "ACTIVERING" ); }
      set { base.FieldPut( "ACTIVERING", value ); }
      }
   public System.DateTime EXPORT
      {
      get { return base.FieldGetTS( "EXPORT" ); }
      set { base.FieldPut( "EXPORT", value ); }
      }
   public string SUBORDNR
      {
      get { return base.FieldGetC( "SUBORDNR" ); }
      set { base.FieldPut( "SUBORDNR", value ); }
      }
   public short PRINTBOSLABEL
      {
      get { return base.FieldGetSI( "PRINTBOSLABEL" ); }
      set { base.FieldPut( "PRINTBOSLABEL", (int)value ); }
      }
   public double RETAILPRIJS
      {
      // Floating-point column read with FieldGetF and written as a double with no conversion;
      // OrderRegelVolumeM3 is handled the same way.
      get { return base.FieldGetF( "RETAILPRIJS" ); }
      set { base.FieldPut( "RETAILPRIJS", value ); }
      }
   public int BOSINHOUD
      {
      // Integer column read with FieldGetI; the int value goes to FieldPut unchanged.
      get { return base.FieldGetI( "BOSINHOUD" ); }
      set { base.FieldPut( "BOSINHOUD", value ); }
      }
   public short INPAKKLASSE
      {
      get { return base.FieldGetSI( "INPAKKLASSE" ); }
      set { base.FieldPut( "INPAKKLASSE", (int)value ); }
      }
   /// <summary>
   /// The column name keeps its mixed case here, unlike most columns in this table.
   /// </summary>
   public bool Luchtvracht
      {
      get { return base.FieldGetL( "Luchtvracht" ); }
      set { base.FieldPut( "Luchtvracht", value ); }
      }
   public double OrderRegelVolumeM3
      {
      get { return base.FieldGetF( "OrderRegelVolumeM3" ); }
      set { base.FieldPut( "OrderRegelVolumeM3", value ); }
      }
   /// <summary>
   /// Returns the base outcome of making BARCODE the active order; callers can check it before
   /// navigating.
   /// </summary>
   public bool SetOrderFast_BARCODE()
      {
      return base.SetOrderFast( "BARCODE" );
      }
   public bool SetOrderFast_EXBARCODE()
      {
      return base.SetOrderFast( "EXBARCODE" );
      }
   public bool SetOrderFast_EXPORT()
      {
      return base.SetOrderFast( "EXPORT" );
      }
   /// <summary>
   /// Sets the BARCODE order through the Pelvirel.DbTable view of this object and discards that
   /// call's result.
   /// </summary>
   public bool Seek_BARCODE( long barcode )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "BARCODE" );
      // Searches with the lower-case key name and returns the seek's bool as the method result.
      return base.SeekIgnoreNullValues( "barcode", barcode );
      }
   public bool Seek_EXBARCODE( long exbarcode )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "EXBARCODE" );
      // The EXBARCODE order set just above must be active for this single-key search to apply to
      // that column.
      return base.SeekIgnoreNullValues( "exbarcode", exbarcode );
      }
   public bool Seek_EXPORT( System.DateTime export )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "EXPORT" );
      return base.SeekIgnoreNullValues( "export", export );
      }
   }
