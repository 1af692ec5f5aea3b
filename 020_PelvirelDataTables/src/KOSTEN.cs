/*
 * Offers typed access to one small table through a wrapped Pelvirel.DbTable, with one KEY index
 * used for ordering and seeking.
 */
namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System.Linq.Expressions;

public class KOSTEN: DecoratedDbTable, IStronglyTypedDbTable {
   public KOSTEN() : base(null!) {
   }
   public KOSTEN( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   /// <summary>
   /// KEY is a short read with FieldGetSI; Seek_KEY takes the same type.
   /// </summary>
   public short KEY {
      get => base.FieldGetSI("KEY");
      set => base.FieldPut("KEY", value);
   }
   public string TEXT {
      get => base.FieldGetC("TEXT");
      set => base.FieldPut("TEXT", value);
   }
   public short OPMVALOPT {
      get => base.FieldGetSI("OPMVALOPT");
      set => base.FieldPut("OPMVALOPT", value);
   }
   public bool SetOrderFast_KEY() {
      return SetOrderFast("KEY");
   }
   public bool Seek_KEY( short key){
      ((Pelvirel.DbTable)this).SetOrderFast("KEY");
      return base.SeekIgnoreNullValues( "key", key);
   }
}
