using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the POSTTIJDEN table.
/// </summary>
public class POSTTIJDEN : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="POSTTIJDEN"/> class.
   /// </summary>
   public POSTTIJDEN () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="POSTTIJDEN"/> class with a specified decorated table.
   /// </summary>
   public POSTTIJDEN (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the DEBPLAATS field.
   /// </summary>
   public string DEBPLAATS
   {
      get => FieldGetC ("DEBPLAATS") ;
      set => FieldPut ("DEBPLAATS", value);
   }

   /// <summary>
   /// Gets or sets the DEBPC field.
   /// </summary>
   public string DEBPC
   {
      get => FieldGetC ("DEBPC") ;
      set => FieldPut ("DEBPC", value);
   }

   /// <summary>
   /// Gets or sets the TIJD field.
   /// </summary>
   public TimeSpan TIJD
   {
      // TIJD is read as a time of day or duration, not a full date, so the setter should be given
      // a TimeSpan rather than a DateTime.
      get => FieldGetT ("TIJD");
      set => FieldPut ("TIJD", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘DEBPCPLATS’.
   /// </summary>
   public bool SetOrderFast_DEBPCPLATS () => SetOrderFast ("DEBPCPLATS") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="debpc">The debpc to search for.</param>
   /// <param name="debplaats">The debplaats to search for.</param>
   public bool Seek_DEBPCPLATS (SeekString debpc, SeekString? debplaats = null) 
   { 
      // The DEBPCPLATS tag is keyed on postal code first and place second, which is why debpc is
      // required and debplaats is optional.
      SetOrderFast ("DEBPCPLATS");
      // With debplaats left null only the postal code is matched, so several places sharing one
      // code can all satisfy the seek; the first in tag order is positioned.
      return SeekIgnoreNullValues ( "debpc" , debpc , "debplaats" , debplaats) ;
   }

}
