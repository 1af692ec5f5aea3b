/*
 * Gives typed access to four columns of a wrapped Pelvirel.DbTable. Writes of long columns convert
 * the value to double, and a single ID order backs both the order switch and the seek.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class WmsOntvangenPartijKarIndeling : DecoratedDbTable, IStronglyTypedDbTable
   {
   public WmsOntvangenPartijKarIndeling() : base( null )
      {
      }
   public WmsOntvangenPartijKarIndeling( Pelvirel.DbTable decorated ) : base( decorated )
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
   public long WmsOntvangenPartijRegelId
      {
      get { return base.FieldGetLI( "WmsOntvangenPartijRegelId" ); }
      // The long is converted to double before FieldPut, so 9 is written as 9.0.
      set { base.FieldPut( "WmsOntvangenPartijRegelId", (double)value ); }
      }
   public int Volgnummer
      {
      get { return base.FieldGetI( "Volgnummer" ); }
      set { base.FieldPut( "Volgnummer", value ); }
      }
   public string Laag
      {
      get { return base.FieldGetC( "Laag" ); }
      set { base.FieldPut( "Laag", value ); }
      }
   public bool SetOrderFast_ID()
      {
      return base.SetOrderFast( "ID" );
      }
   /// <summary>
   /// Selects the ID order, ignores that call's result, and returns the seek outcome for the
   /// lower-case id key.
   /// </summary>
   public bool Seek_ID( long id )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "ID" );
      return base.SeekIgnoreNullValues( "id", id );
      }
   }
