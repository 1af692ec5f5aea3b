using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRIORITEIT table.
/// </summary>
public class PRIORITEIT : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PRIORITEIT"/> class.
   /// </summary>
   public PRIORITEIT () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PRIORITEIT"/> class with a specified decorated table.
   /// </summary>
   public PRIORITEIT (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the PRIOID field.
   /// </summary>
   public int PRIOID
   {
      get => FieldGetI ("PRIOID");
      set => FieldPut ("PRIOID", value);
   }

   /// <summary>
   /// Gets or sets the OMSCHR field.
   /// </summary>
   public string OMSCHR
   {
      get => FieldGetC ("OMSCHR") ;
      set => FieldPut ("OMSCHR", value);
   }

   /// <summary>
   /// Gets or sets the Color field.
   /// </summary>
   public int Color
   {
      // Color is stored as a plain integer; the class does not interpret or convert it.
      get => FieldGetI ("Color");
      set => FieldPut ("Color", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PRIOID’.
   /// </summary>
   public bool SetOrderFast_PRIOID () => SetOrderFast ("PRIOID") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="prioid">The prioid to search for.</param>
   public bool Seek_PRIOID (int prioid) 
   { 
      // Selecting the PRIOID tag before seeking replaces any order the caller set.
      SetOrderFast ("PRIOID");
      // The priority id is a non-nullable int, so zero is searched as a real key.
      return SeekIgnoreNullValues ( "prioid" , prioid) ;
   }

}
