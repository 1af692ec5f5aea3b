using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the POLICYVERKOPER table.
/// </summary>
public class PolicyVerkoper : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PolicyVerkoper"/> class.
   /// </summary>
   public PolicyVerkoper () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PolicyVerkoper"/> class with a specified decorated table.
   /// </summary>
   public PolicyVerkoper (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the PolicyID field.
   /// </summary>
   public long PolicyID
   {
      // Read through the long-integer getter, so the column must hold a value that fits in a
      // 64-bit integer.
      get => FieldGetLI ("PolicyID");
      set => FieldPut ("PolicyID", value);
   }

   /// <summary>
   /// Gets or sets the VerkoperNR field.
   /// </summary>
   public string VerkoperNR
   {
      get => FieldGetC ("VerkoperNR") ;
      set => FieldPut ("VerkoperNR", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PolicyID’.
   /// </summary>
   public bool SetOrderFast_PolicyID () => SetOrderFast ("PolicyID") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="policyid">The policyid to search for.</param>
   /// <param name="verkopernr">The verkopernr to search for.</param>
   public bool Seek_PolicyID (long policyid, SeekString? verkopernr = null) 
   { 
      // Seeking always switches the active order to the PolicyID tag first, so any order a caller
      // set before is replaced and stays replaced after the call returns.
      SetOrderFast ("PolicyID");
      // A null verkopernr is skipped, so the seek matches on PolicyID alone; passing a value
      // narrows the match to that seller within the policy.
      return SeekIgnoreNullValues ( "policyid" , policyid , "verkopernr" , verkopernr) ;
   }

}
