/*
 * Wraps a Pelvirel.DbTable as typed properties and seeks it through its single CODE index, which
 * is selected before every seek.
 */
namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System.Linq.Expressions;

public class KORTTRAJ: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// Leaves the wrapped table null until SetDecorated binds one.
   /// </summary>
   public KORTTRAJ() : base(null!) {
   }
   public KORTTRAJ( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public short CODE {
      get => base.FieldGetSI("CODE");
      set => base.FieldPut("CODE", value);
   }
   public string OMSCH {
      get => base.FieldGetC("OMSCH");
      set => base.FieldPut("OMSCH", value);
   }
   /// <summary>
   /// STARTPERC and OPHPERC are both read with FieldGetF and exposed as double.
   /// </summary>
   public double STARTPERC {
      get => base.FieldGetF("STARTPERC");
      set => base.FieldPut("STARTPERC", value);
   }
   public double OPHPERC {
      get => base.FieldGetF("OPHPERC");
      set => base.FieldPut("OPHPERC", value);
   }
   public int DAGPERIOD {
      get => base.FieldGetI("DAGPERIOD");
      set => base.FieldPut("DAGPERIOD", value);
   }
   public bool SetOrderFast_CODE() {
      return SetOrderFast("CODE");
   }
   /// <summary>
   /// The key is a short, matching the FieldGetSI-typed CODE property.
   /// </summary>
   public bool Seek_CODE( short code){
      ((Pelvirel.DbTable)this).SetOrderFast("CODE");
      return base.SeekIgnoreNullValues( "code", code);
   }
}
