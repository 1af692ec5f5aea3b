using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRINTERS table.
/// </summary>
public class PRINTERS : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTERS"/> class.
   /// </summary>
   public PRINTERS () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTERS"/> class with a specified decorated table.
   /// </summary>
   public PRINTERS (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the PRINTERNR field.
   /// </summary>
   public short PRINTERNR
   {
      get => FieldGetSI ("PRINTERNR");
      set => FieldPut ("PRINTERNR", value);
   }

   /// <summary>
   /// Gets or sets the TXT field.
   /// </summary>
   public string TXT
   {
      get => FieldGetC ("TXT") ;
      set => FieldPut ("TXT", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PRINTERNR’.
   /// </summary>
   public bool SetOrderFast_PRINTERNR () => SetOrderFast ("PRINTERNR") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="printernr">The printernr to search for.</param>
   public bool Seek_PRINTERNR (short printernr) 
   { 
      // The printer number is a short, so only values within the 16-bit range can be searched.
      SetOrderFast ("PRINTERNR");
      // Changing the active order to PRINTERNR lasts beyond this call; callers relying on another
      // order must set it again.
      return SeekIgnoreNullValues ( "printernr" , printernr) ;
   }

}
