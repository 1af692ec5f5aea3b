/*
 * Wraps a Pelvirel.DbTable with typed properties that read via FieldGet calls and write via
 * FieldPut, storing long values as doubles. Rows can be ordered and sought by ID or by
 * PartijNummer, and each seek selects its order before searching.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class WmsOntvangenPartijScan : DecoratedDbTable, IStronglyTypedDbTable
   {
   public WmsOntvangenPartijScan() : base( null )
      {
      }
   public WmsOntvangenPartijScan( Pelvirel.DbTable decorated ) : base( decorated )
      {
      }
   public void SetDecorated( Pelvirel.DbTable decorated )
      {
      base.Set( decorated );
      }
   public long ID
      {
      get { return base.FieldGetLI( "ID" ); }
      set { base.FieldPut( "ID", (double)value ); }
      }
   public long PartijNummer
      {
      get { return base.FieldGetLI( "PartijNummer" ); }
      set { base.FieldPut( "PartijNummer", (double)value ); }
      }
   public long WmsPartijNummer
      {
      get { return base.FieldGetLI( "WmsPartijNummer" ); }
      // The long is passed to FieldPut as a double, so 3 is written as 3.0.
      set { base.FieldPut( "WmsPartijNummer", (double)value ); }
      }
   public System.DateTime ScanTijd
      {
      get { return base.FieldGetTS( "ScanTijd" ); }
      set { base.FieldPut( "ScanTijd", value ); }
      }
   public bool SetOrderFast_ID()
      {
      return base.SetOrderFast( "ID" );
      }
   public bool SetOrderFast_PartijNummer()
      {
      return base.SetOrderFast( "PartijNummer" );
      }
   public bool Seek_ID( long id )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "ID" );
      return base.SeekIgnoreNullValues( "id", id );
      }
   /// <summary>
   /// Switches to the PartijNummer order, discards that result, and returns only the outcome of the
   /// lower-case partijnummer seek.
   /// </summary>
   public bool Seek_PartijNummer( long partijnummer )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "PartijNummer" );
      return base.SeekIgnoreNullValues( "partijnummer", partijnummer );
      }
   }
