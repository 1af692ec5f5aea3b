using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRINTLAY table.
/// </summary>
public class PRINTLAY : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTLAY"/> class.
   /// </summary>
   public PRINTLAY () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTLAY"/> class with a specified decorated table.
   /// </summary>
   public PRINTLAY (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the PRNLAYCOD field.
   /// </summary>
   public string PRNLAYCOD
   {
      get => FieldGetC ("PRNLAYCOD") ;
      set => FieldPut ("PRNLAYCOD", value);
   }

   /// <summary>
   /// Gets or sets the PRNLAYTXT field.
   /// </summary>
   public string PRNLAYTXT
   {
      get => FieldGetC ("PRNLAYTXT") ;
      set => FieldPut ("PRNLAYTXT", value);
   }

   /// <summary>
   /// Gets or sets the LSTSORT field.
   /// </summary>
   public short LSTSORT
   {
      get => FieldGetSI ("LSTSORT");
      set => FieldPut ("LSTSORT", value);
   }

   /// <summary>
   /// Gets or sets the IACCESS field.
   /// </summary>
   public bool IACCESS
   {
      get => FieldGetL ("IACCESS");
      set => FieldPut ("IACCESS", value);
   }

   /// <summary>
   /// Gets or sets the TYPELIJST field.
   /// </summary>
   public int TYPELIJST
   {
      get => FieldGetI ("TYPELIJST");
      set => FieldPut ("TYPELIJST", value);
   }

   /// <summary>
   /// Gets or sets the LIJSTGROEP field.
   /// </summary>
   public int LIJSTGROEP
   {
      get => FieldGetI ("LIJSTGROEP");
      set => FieldPut ("LIJSTGROEP", value);
   }

   /// <summary>
   /// Gets or sets the FILETYPE field.
   /// </summary>
   public string FILETYPE
   {
      get => FieldGetC ("FILETYPE") ;
      set => FieldPut ("FILETYPE", value);
   }

   /// <summary>
   /// Gets or sets the COPYAMOUNT field.
   /// </summary>
   public int COPYAMOUNT
   {
      get => FieldGetI ("COPYAMOUNT");
      set => FieldPut ("COPYAMOUNT", value);
   }

   /// <summary>
   /// Gets or sets the LASTPRINTED field.
   /// </summary>
   public DateTime LASTPRINTED
   {
      // LASTPRINTED uses the timestamp getter and keeps the time of day, unlike the date-only
      // fields in other tables.
      get => FieldGetTS ("LASTPRINTED");
      set => FieldPut ("LASTPRINTED", value);
   }

   /// <summary>
   /// Gets or sets the EXTENSIE field.
   /// </summary>
   public string EXTENSIE
   {
      get => FieldGetC ("EXTENSIE") ;
      set => FieldPut ("EXTENSIE", value);
   }

   /// <summary>
   /// Gets or sets the PRINTCOUNT field.
   /// </summary>
   public long PRINTCOUNT
   {
      // PRINTCOUNT is a 64-bit counter; the class does not increment it, so callers that print
      // must write the new count themselves.
      get => FieldGetLI ("PRINTCOUNT");
      set => FieldPut ("PRINTCOUNT", value);
   }

   /// <summary>
   /// Gets or sets the Gearchiveerd field.
   /// </summary>
   public bool Gearchiveerd
   {
      // Gearchiveerd is a plain flag; archived layouts are still returned by both seeks, since no
      // filter on it is applied here.
      get => FieldGetL ("Gearchiveerd");
      set => FieldPut ("Gearchiveerd", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PRNLAYCOD’.
   /// </summary>
   public bool SetOrderFast_PRNLAYCOD () => SetOrderFast ("PRNLAYCOD") ;

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘LSTSORT’.
   /// </summary>
   public bool SetOrderFast_LSTSORT () => SetOrderFast ("LSTSORT") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="prnlaycod">The prnlaycod to search for.</param>
   public bool Seek_PRNLAYCOD (SeekString prnlaycod) 
   { 
      // Seeking by layout code sets the PRNLAYCOD tag, while Seek_LSTSORT sets LSTSORT; after
      // either call the table stays in that order for later skips.
      SetOrderFast ("PRNLAYCOD");
      return SeekIgnoreNullValues ( "prnlaycod" , prnlaycod) ;
   }
   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="lstsort">The lstsort to search for.</param>
   public bool Seek_LSTSORT (short lstsort) 
   { 
      // LSTSORT is a short sort value, so several layouts may share it and the seek positions on
      // the first in tag order.
      SetOrderFast ("LSTSORT");
      return SeekIgnoreNullValues ( "lstsort" , lstsort) ;
   }

}
