using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the ProductEANCode table.
/// </summary>
public class ProductEANCode : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="ProductEANCode"/> class.
   /// </summary>
   public ProductEANCode () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="ProductEANCode"/> class with a specified decorated table.
   /// </summary>
   public ProductEANCode (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the KwekerEan field.
   /// </summary>
   public string KwekerEan
   {
      // This table has no tag or seek of its own, so finding a row must go through the base
      // table's methods.
      get => FieldGetC ("KwekerEan") ;
      set => FieldPut ("KwekerEan", value);
   }

   /// <summary>
   /// Gets or sets the KwekerArtNr field.
   /// </summary>
   public string KwekerArtNr
   {
      get => FieldGetC ("KwekerArtNr") ;
      set => FieldPut ("KwekerArtNr", value);
   }

   /// <summary>
   /// Gets or sets the EANCode field.
   /// </summary>
   public string EANCode
   {
      // EANCode is stored as a string, which keeps leading zeros that a numeric column would lose.
      get => FieldGetC ("EANCode") ;
      set => FieldPut ("EANCode", value);
   }

   /// <summary>
   /// Gets or sets the EXCode field.
   /// </summary>
   public string EXCode
   {
      get => FieldGetC ("EXCode") ;
      set => FieldPut ("EXCode", value);
   }

}
