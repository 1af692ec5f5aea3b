namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System.Linq.Expressions;

/// <summary>
/// Wraps a Pelvirel.DbTable as typed properties and finds rows by the int ID through the ID index.
/// </summary>
public class Kortingspercentage: DecoratedDbTable, IStronglyTypedDbTable {
   public Kortingspercentage() : base(null!) {
   }
   public Kortingspercentage( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public int ID {
      get => base.FieldGetI("ID");
      set => base.FieldPut("ID", value);
   }
   /// <summary>
   /// Percentage is read as double with FieldGetF.
   /// </summary>
   public double Percentage {
      get => base.FieldGetF("Percentage");
      set => base.FieldPut("Percentage", value);
   }
   public string Text {
      get => base.FieldGetC("Text");
      set => base.FieldPut("Text", value);
   }
   public bool SetOrderFast_ID() {
      return SetOrderFast("ID");
   }
   public bool Seek_ID( int id){
      ((Pelvirel.DbTable)this).SetOrderFast("ID");
      return base.SeekIgnoreNullValues( "id", id);
   }
}
