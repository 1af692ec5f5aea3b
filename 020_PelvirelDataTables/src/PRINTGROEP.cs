using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRINTGROEP table.
/// </summary>
public class PRINTGROEP : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTGROEP"/> class.
   /// </summary>
   public PRINTGROEP () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTGROEP"/> class with a specified decorated table.
   /// </summary>
   public PRINTGROEP (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the GROEPID field.
   /// </summary>
   public short GROEPID
   {
      get => FieldGetSI ("GROEPID");
      set => FieldPut ("GROEPID", value);
   }

   /// <summary>
   /// Gets or sets the TEXT field.
   /// </summary>
   public string TEXT
   {
      get => FieldGetC ("TEXT") ;
      set => FieldPut ("TEXT", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘GROEPID’.
   /// </summary>
   public bool SetOrderFast_GROEPID () => SetOrderFast ("GROEPID") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="groepid">The groepid to search for.</param>
   public bool Seek_GROEPID (short groepid) 
   { 
      // The group id is a short and always part of the key; selecting the GROEPID tag replaces the
      // current order.
      SetOrderFast ("GROEPID");
      // The seek returns false when no group with that id exists.
      return SeekIgnoreNullValues ( "groepid" , groepid) ;
   }

}
