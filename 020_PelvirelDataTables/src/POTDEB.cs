using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the POTDEB table.
/// </summary>
public class POTDEB : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="POTDEB"/> class.
   /// </summary>
   public POTDEB () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="POTDEB"/> class with a specified decorated table.
   /// </summary>
   public POTDEB (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the ID field.
   /// </summary>
   public int ID
   {
      get => FieldGetI ("ID");
      set => FieldPut ("ID", value);
   }

   /// <summary>
   /// Gets or sets the EMAIL field.
   /// </summary>
   public string EMAIL
   {
      get => FieldGetC ("EMAIL") ;
      set => FieldPut ("EMAIL", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘ID’.
   /// </summary>
   public bool SetOrderFast_ID () => SetOrderFast ("ID") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="id">The id to search for.</param>
   public bool Seek_ID (int id) 
   { 
      // Switching to the ID tag before seeking replaces whatever order the caller had active on
      // this table.
      SetOrderFast ("ID");
      // The id is a non-nullable int, so it is always part of the key; zero is searched as a real
      // value, not ignored.
      return SeekIgnoreNullValues ( "id" , id) ;
   }

}
