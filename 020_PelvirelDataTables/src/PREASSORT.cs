using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PREASSORT table.
/// </summary>
public class PREASSORT : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PREASSORT"/> class.
   /// </summary>
   public PREASSORT () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PREASSORT"/> class with a specified decorated table.
   /// </summary>
   public PREASSORT (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the ARTNR field.
   /// </summary>
   public string ARTNR
   {
      get => FieldGetC ("ARTNR") ;
      set => FieldPut ("ARTNR", value);
   }

   /// <summary>
   /// Gets or sets the PREARTNR field.
   /// </summary>
   public string PREARTNR
   {
      get => FieldGetC ("PREARTNR") ;
      set => FieldPut ("PREARTNR", value);
   }

   /// <summary>
   /// Gets or sets the MULTIK field.
   /// </summary>
   public bool MULTIK
   {
      // MULTIK is read with the logical getter and stored as a boolean flag.
      get => FieldGetL ("MULTIK");
      set => FieldPut ("MULTIK", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘ARTNR’.
   /// </summary>
   public bool SetOrderFast_ARTNR () => SetOrderFast ("ARTNR") ;

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PREARTNR’.
   /// </summary>
   public bool SetOrderFast_PREARTNR () => SetOrderFast ("PREARTNR") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="artnr">The artnr to search for.</param>
   public bool Seek_ARTNR (SeekString artnr) 
   { 
      // Each seek selects its own tag, so Seek_ARTNR and Seek_PREARTNR can be called in any order
      // without setting the order by hand.
      SetOrderFast ("ARTNR");
      return SeekIgnoreNullValues ( "artnr" , artnr) ;
   }
   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="preartnr">The preartnr to search for.</param>
   public bool Seek_PREARTNR (SeekString preartnr) 
   { 
      // Searching by the pre-assortment article number uses a separate tag, so the row found can
      // differ from the one Seek_ARTNR would position on for the same string.
      SetOrderFast ("PREARTNR");
      return SeekIgnoreNullValues ( "preartnr" , preartnr) ;
   }

}
