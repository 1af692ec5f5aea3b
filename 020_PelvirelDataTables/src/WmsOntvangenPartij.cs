/*
 * Maps the columns of a wrapped Pelvirel.DbTable to typed properties. Reads go through FieldGet
 * calls chosen by column type and writes go through FieldPut, with long values converted to
 * double. Four orders can be selected directly, and each one has a Seek method that switches to it
 * before searching. That order stays active after the seek.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class WmsOntvangenPartij : DecoratedDbTable, IStronglyTypedDbTable
   {
   /// <summary>
   /// Starts with null as the wrapped table; SetDecorated attaches the real one later.
   /// </summary>
   public WmsOntvangenPartij() : base( null )
      {
      }
   public WmsOntvangenPartij( Pelvirel.DbTable decorated ) : base( decorated )
      {
      }
   /// <summary>
   /// Passes the new table to the base Set, so the same wrapper can read a different table
   /// afterwards.
   /// </summary>
   public void SetDecorated( Pelvirel.DbTable decorated )
      {
      base.Set( decorated );
      }
   public long ID
      {
      get { return base.FieldGetLI( "ID" ); }
      // Stored through FieldPut as a double, so an ID of 42 is written as 42.0; the other long
      // columns follow suit.
      set { base.FieldPut( "ID", (double)value ); }
      }
   public long PartijNummer
      {
      get { return base.FieldGetLI( "PartijNummer" ); }
      set { base.FieldPut( "PartijNummer", (double)value ); }
      }
   public long PartijBarcode
      {
      get { return base.FieldGetLI( "PartijBarcode" ); }
      set { base.FieldPut( "PartijBarcode", (double)value ); }
      }
   public string PartijOmschrijving
      {
      get { return base.FieldGetC( "PartijOmschrijving" ); }
      set { base.FieldPut( "PartijOmschrijving", value ); }
      }
   public int PartijAantal
      {
      get { return base.FieldGetI( "PartijAantal" ); }
      set { base.FieldPut( "PartijAantal", value ); }
      }
   public int InhoudKolli
      {
      get { return base.FieldGetI( "InhoudKolli" ); }
      set { base.FieldPut( "InhoudKolli", value ); }
      }
   public int VE
      {
      get { return base.FieldGetI( "VE" ); }
      set { base.FieldPut( "VE", value ); }
      }
   public int S1
      {
      get { return base.FieldGetI( "S1" ); }
      set { base.FieldPut( "S1", value ); }
      }
   public int S2
      {
      get { return base.FieldGetI( "S2" ); }
      set { base.FieldPut( "S2", value ); }
      }
   public string Kweker
      {
      get { return base.FieldGetC( "Kweker" ); }
      set { base.FieldPut( "Kweker", value ); }
      }
   public string Leverancier
      {
      get { return base.FieldGetC( "Leverancier" ); }
      set { base.FieldPut( "Leverancier", value ); }
      }
   public string FustCode
      {
      get { return base.FieldGetC( "FustCode" ); }
      set { base.FieldPut( "FustCode", value ); }
      }
   public bool VerstuurdNaarWms
      {
      get { return base.FieldGetL( "VerstuurdNaarWms" ); }
      set { base.FieldPut( "VerstuurdNaarWms", value ); }
      }
   public System.DateTime Creatie
      {
      // Read with FieldGetD, whereas the other DateTime properties in these tables use FieldGetTS;
      // writing uses the same FieldPut as those properties.
      get { return base.FieldGetD( "Creatie" ); }
      set { base.FieldPut( "Creatie", value ); }
      }
   public bool VastGezetVoorExport
      {
      get { return base.FieldGetL( "VastGezetVoorExport" ); }
      set { base.FieldPut( "VastGezetVoorExport", value ); }
      }
   public bool OoitVerstuurdWms
      {
      get { return base.FieldGetL( "OoitVerstuurdWms" ); }
      set { base.FieldPut( "OoitVerstuurdWms", value ); }
      }
   public bool VolumeLos
      {
      get { return base.FieldGetL( "VolumeLos" ); }
      set { base.FieldPut( "VolumeLos", value ); }
      }
   /// <summary>
   /// Returns whether the ID order could be selected, as reported by the base.
   /// </summary>
   public bool SetOrderFast_ID()
      {
      return base.SetOrderFast( "ID" );
      }
   public bool SetOrderFast_PartijNummer()
      {
      return base.SetOrderFast( "PartijNummer" );
      }
   public bool SetOrderFast_VerstuurdNaarWms()
      {
      return base.SetOrderFast( "VerstuurdNaarWms" );
      }
   public bool SetOrderFast_PartijBarcode()
      {
      return base.SetOrderFast( "PartijBarcode" );
      }
   /// <summary>
   /// The order result is discarded here; only the seek outcome reaches the caller.
   /// </summary>
   public bool Seek_ID( long id )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "ID" );
      return base.SeekIgnoreNullValues( "id", id );
      }
   public bool Seek_PartijNummer( long partijnummer )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "PartijNummer" );
      return base.SeekIgnoreNullValues( "partijnummer", partijnummer );
      }
   /// <summary>
   /// Searches the VerstuurdNaarWms order with a bool key, for example true to position on rows
   /// where that flag is set.
   /// </summary>
   public bool Seek_VerstuurdNaarWms( bool verstuurdnaarwms )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "VerstuurdNaarWms" );
      return base.SeekIgnoreNullValues( "verstuurdnaarwms", verstuurdnaarwms );
      }
   /// <summary>
   /// As with the other seeks, the key name is passed in lower case while the order uses the
   /// column's own casing.
   /// </summary>
   public bool Seek_PartijBarcode( long partijbarcode )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "PartijBarcode" );
      return base.SeekIgnoreNullValues( "partijbarcode", partijbarcode );
      }
   }
