namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System.Linq.Expressions;

/// <summary>
/// Wraps a Pelvirel.DbTable as typed properties and seeks rows through an index named primarykey.
/// </summary>
public class KostenDragerPerAfdelingPerFinAdmin: DecoratedDbTable, IStronglyTypedDbTable {
   public KostenDragerPerAfdelingPerFinAdmin() : base(null!) {
   }
   public KostenDragerPerAfdelingPerFinAdmin( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   /// <summary>
   /// Id is a long read with FieldGetLI, the only 64-bit getter among these tables.
   /// </summary>
   public long Id {
      get => base.FieldGetLI("Id");
      set => base.FieldPut("Id", value);
   }
   public string AfdelingCode {
      get => base.FieldGetC("AfdelingCode");
      set => base.FieldPut("AfdelingCode", value);
   }
   public string FinAdminCode {
      get => base.FieldGetC("FinAdminCode");
      set => base.FieldPut("FinAdminCode", value);
   }
   public string KostenDrager {
      get => base.FieldGetC("KostenDrager");
      set => base.FieldPut("KostenDrager", value);
   }
   public bool SetOrderFast_primarykey() {
      return SetOrderFast("primarykey");
   }
   /// <summary>
   /// id is typed object rather than long, so whatever value the caller passes reaches
   /// SeekIgnoreNullValues unconverted.
   /// </summary>
   public bool Seek_primarykey( object id){
      ((Pelvirel.DbTable)this).SetOrderFast("primarykey");
      return base.SeekIgnoreNullValues( "id", id);
   }
}
