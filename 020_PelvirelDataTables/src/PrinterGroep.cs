using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PrinterGroepen table.
/// </summary>
public class PrinterGroep : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PrinterGroep"/> class.
   /// </summary>
   public PrinterGroep () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PrinterGroep"/> class with a specified decorated table.
   /// </summary>
   public PrinterGroep (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the Id field.
   /// </summary>
   public long Id
   {
      get => FieldGetLI ("Id");
      set => FieldPut ("Id", value);
   }

   /// <summary>
   /// Gets or sets the Omschrijving field.
   /// </summary>
   public string Omschrijving
   {
      get => FieldGetC ("Omschrijving") ;
      set => FieldPut ("Omschrijving", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘Id’.
   /// </summary>
   public bool SetOrderFast_Id () => SetOrderFast ("Id") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="id">The id to search for.</param>
   public bool Seek_Id (long id) 
   { 
      // Selecting the Id tag before seeking replaces any order the caller had set on this table.
      SetOrderFast ("Id");
      // The id is a non-nullable long, so it is always included in the key.
      return SeekIgnoreNullValues ( "id" , id) ;
   }

}
