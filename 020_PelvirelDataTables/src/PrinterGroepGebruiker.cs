using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PrinterGroepGebruikers table.
/// </summary>
public class PrinterGroepGebruiker : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PrinterGroepGebruiker"/> class.
   /// </summary>
   public PrinterGroepGebruiker () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PrinterGroepGebruiker"/> class with a specified decorated table.
   /// </summary>
   public PrinterGroepGebruiker (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the PrinterGroepId field.
   /// </summary>
   public long PrinterGroepId
   {
      // This table has no tag or seek of its own; rows are linked to a printer group through this
      // id, so positioning must be done with the base table's methods.
      get => FieldGetLI ("PrinterGroepId");
      set => FieldPut ("PrinterGroepId", value);
   }

   /// <summary>
   /// Gets or sets the UserId field.
   /// </summary>
   public string UserId
   {
      // UserId is a string, unlike the numeric group id it pairs with.
      get => FieldGetC ("UserId") ;
      set => FieldPut ("UserId", value);
   }

}
