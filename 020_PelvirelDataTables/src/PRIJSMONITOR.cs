using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRIJSMONITOR table.
/// </summary>
public class PRIJSMONITOR : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PRIJSMONITOR"/> class.
   /// </summary>
   public PRIJSMONITOR () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PRIJSMONITOR"/> class with a specified decorated table.
   /// </summary>
   public PRIJSMONITOR (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the PARTIJNUMMER field.
   /// </summary>
   public long PARTIJNUMMER
   {
      get => FieldGetLI ("PARTIJNUMMER");
      set => FieldPut ("PARTIJNUMMER", value);
   }

   /// <summary>
   /// Gets or sets the DEBITEURNUMMER field.
   /// </summary>
   public string DEBITEURNUMMER
   {
      get => FieldGetC ("DEBITEURNUMMER") ;
      set => FieldPut ("DEBITEURNUMMER", value);
   }

   /// <summary>
   /// Gets or sets the BASISPRIJS field.
   /// </summary>
   public double BASISPRIJS
   {
      get => FieldGetF ("BASISPRIJS");
      set => FieldPut ("BASISPRIJS", value);
   }

   /// <summary>
   /// Gets or sets the BEREKENDEPRIJS field.
   /// </summary>
   public double BEREKENDEPRIJS
   {
      get => FieldGetF ("BEREKENDEPRIJS");
      set => FieldPut ("BEREKENDEPRIJS", value);
   }

   /// <summary>
   /// Gets or sets the TYPE field.
   /// </summary>
   public short TYPE
   {
      // In this table TYPE is a short integer, while the price calculation tables store TYPE as a
      // string.
      get => FieldGetSI ("TYPE");
      set => FieldPut ("TYPE", value);
   }

   /// <summary>
   /// Gets or sets the MARGEBEHAALD field.
   /// </summary>
   public double MARGEBEHAALD
   {
      get => FieldGetF ("MARGEBEHAALD");
      set => FieldPut ("MARGEBEHAALD", value);
   }

   /// <summary>
   /// Gets or sets the MARGEINGESTELD field.
   /// </summary>
   public double MARGEINGESTELD
   {
      get => FieldGetF ("MARGEINGESTELD");
      set => FieldPut ("MARGEINGESTELD", value);
   }

   /// <summary>
   /// Gets or sets the CREATED field.
   /// </summary>
   public DateTime CREATED
   {
      get => FieldGetTS ("CREATED");
      set => FieldPut ("CREATED", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PARTIJNUMMER’.
   /// </summary>
   public bool SetOrderFast_PARTIJNUMMER () => SetOrderFast ("PARTIJNUMMER") ;

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘CREATED’.
   /// </summary>
   public bool SetOrderFast_CREATED () => SetOrderFast ("CREATED") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="partijnummer">The partijnummer to search for.</param>
   /// <param name="debiteurnummer">The debiteurnummer to search for.</param>
   public bool Seek_PARTIJNUMMER (long partijnummer, SeekString? debiteurnummer = null) 
   { 
      // The PARTIJNUMMER tag is keyed on lot number, then customer number; a null debiteurnummer
      // matches any customer for that lot.
      SetOrderFast ("PARTIJNUMMER");
      // The lot number is a non-nullable long and always forms part of the key, so zero is
      // searched literally.
      return SeekIgnoreNullValues ( "partijnummer" , partijnummer , "debiteurnummer" , debiteurnummer) ;
   }
   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="created">The created to search for.</param>
   public bool Seek_CREATED (DateTime created) 
   { 
      // Seeking on CREATED switches to the time-ordered tag, so the positioned record depends on
      // the full timestamp, not only the date.
      SetOrderFast ("CREATED");
      // An exact timestamp is passed as the key; a DateTime with a different time part will not
      // match the same record.
      return SeekIgnoreNullValues ( "created" , created) ;
   }

}
