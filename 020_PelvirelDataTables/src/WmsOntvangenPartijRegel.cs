/*
 * Exposes each column of a wrapped Pelvirel.DbTable as a typed property. Reads call the FieldGet
 * variant for that column's type and writes call FieldPut, with long values stored as doubles.
 * Rows can be ordered and sought by ID or by WmsOntvangenPartijId. Each seek first activates the
 * matching order, and that order remains active afterwards.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class WmsOntvangenPartijRegel : DecoratedDbTable, IStronglyTypedDbTable
   {
   /// <summary>
   /// Passes null as the wrapped table; SetDecorated must supply one before any property or seek is
   /// used.
   /// </summary>
   public WmsOntvangenPartijRegel() : base( null )
      {
      }
   public WmsOntvangenPartijRegel( Pelvirel.DbTable decorated ) : base( decorated )
      {
      }
   /// <summary>
   /// Forwards to the base Set, so the wrapped table can be swapped after construction.
   /// </summary>
   public void SetDecorated( Pelvirel.DbTable decorated )
      {
      base.Set( decorated );
      }
   public long ID
      {
      get { return base.FieldGetLI( "ID" ); }
      // The long is written as a double, so 1001 becomes 1001.0; the other long columns follow the
      // same rule.
      set { base.FieldPut( "ID", (double)value ); }
      }
   public long WmsOntvangenPartijId
      {
      get { return base.FieldGetLI( "WmsOntvangenPartijId" ); }
      set { base.FieldPut( "WmsOntvangenPartijId", (double)value ); }
      }
   public string OrderId
      {
      // Read as a string through FieldGetC, while BestelId next to it is a long read through
      // FieldGetLI.
      get { return base.FieldGetC( "OrderId" ); }
      set { base.FieldPut( "OrderId", value ); }
      }
   public long BestelId
      {
      get { return base.FieldGetLI( "BestelId" ); }
      set { base.FieldPut( "BestelId", (double)value ); }
      }
   public long VerdelingOrderRegelId
      {
      get { return base.FieldGetLI( "VerdelingOrderRegelId" ); }
      set { base.FieldPut( "VerdelingOrderRegelId", (double)value ); }
      }
   public int Aantal
      {
      get { return base.FieldGetI( "Aantal" ); }
      set { base.FieldPut( "Aantal", value ); }
      }
   public string DebNr
      {
      get { return base.FieldGetC( "DebNr" ); }
      set { base.FieldPut( "DebNr", value ); }
      }
   public string DebiteurNaam
      {
      get { return base.FieldGetC( "DebiteurNaam" ); }
      set { base.FieldPut( "DebiteurNaam", value ); }
      }
   public string DebiteurPlaatsNaam
      {
      get { return base.FieldGetC( "DebiteurPlaatsNaam" ); }
      set { base.FieldPut( "DebiteurPlaatsNaam", value ); }
      }
   public int HostPrio
      {
      get { return base.FieldGetI( "HostPrio" ); }
      set { base.FieldPut( "HostPrio", value ); }
      }
   public int VerwachtAantalKarren
      {
      get { return base.FieldGetI( "VerwachtAantalKarren" ); }
      set { base.FieldPut( "VerwachtAantalKarren", value ); }
      }
   public string VervoerdersGebied
      {
      get { return base.FieldGetC( "VervoerdersGebied" ); }
      set { base.FieldPut( "VervoerdersGebied", value ); }
      }
   public System.DateTime VertrekTijd
      {
      // Timestamp column read with FieldGetTS and written back as a DateTime.
      get { return base.FieldGetTS( "VertrekTijd" ); }
      set { base.FieldPut( "VertrekTijd", value ); }
      }
   public int MaxAantalOpKar
      {
      get { return base.FieldGetI( "MaxAantalOpKar" ); }
      set { base.FieldPut( "MaxAantalOpKar", value ); }
      }
   public int VerdelingTypeId
      {
      get { return base.FieldGetI( "VerdelingTypeId" ); }
      set { base.FieldPut( "VerdelingTypeId", value ); }
      }
   public string VerdeelInstructie
      {
      get { return base.FieldGetC( "VerdeelInstructie" ); }
      set { base.FieldPut( "VerdeelInstructie", value ); }
      }
   public long BestelPartijNummer
      {
      get { return base.FieldGetLI( "BestelPartijNummer" ); }
      // Converted to double on write, like the other long columns.
      set { base.FieldPut( "BestelPartijNummer", (double)value ); }
      }
   public string BestelPartijOmschrijving
      {
      get { return base.FieldGetC( "BestelPartijOmschrijving" ); }
      set { base.FieldPut( "BestelPartijOmschrijving", value ); }
      }
   public long HostOrderLineID
      {
      get { return base.FieldGetLI( "HostOrderLineID" ); }
      set { base.FieldPut( "HostOrderLineID", (double)value ); }
      }
   public bool SetOrderFast_ID()
      {
      return base.SetOrderFast( "ID" );
      }
   /// <summary>
   /// Returns the base result of making WmsOntvangenPartijId the active order.
   /// </summary>
   public bool SetOrderFast_WmsOntvangenPartijId()
      {
      return base.SetOrderFast( "WmsOntvangenPartijId" );
      }
   public bool Seek_ID( long id )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "ID" );
      return base.SeekIgnoreNullValues( "id", id );
      }
   /// <summary>
   /// Sets the WmsOntvangenPartijId order and ignores that call's result, then returns whether the
   /// lower-case key search succeeded.
   /// </summary>
   public bool Seek_WmsOntvangenPartijId( long wmsontvangenpartijid )
      {
      ((Pelvirel.DbTable)this).SetOrderFast( "WmsOntvangenPartijId" );
      return base.SeekIgnoreNullValues( "wmsontvangenpartijid", wmsontvangenpartijid );
      }
   }
