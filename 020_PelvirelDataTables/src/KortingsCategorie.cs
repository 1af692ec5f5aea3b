namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;

/// <summary>
/// Wraps a Pelvirel.DbTable as typed properties and seeks rows through a single Id index.
/// </summary>
public class KortingsCategorie: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// Starts with a null wrapped table; SetDecorated supplies it.
   /// </summary>
   public KortingsCategorie() : base(null!) {
   }
   public KortingsCategorie( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public int Id {
      get => base.FieldGetI("Id");
      set => base.FieldPut("Id", value);
   }
   public string Omschrijving {
      get => base.FieldGetC("Omschrijving");
      set => base.FieldPut("Omschrijving", value);
   }
   /// <summary>
   /// Creatie and Gewijzigd are both read with FieldGetTS as DateTime; GewijzigdDoorUserId below is
   /// a plain string column.
   /// </summary>
   public DateTime Creatie {
      get => base.FieldGetTS("Creatie");
      set => base.FieldPut("Creatie", value);
   }
   public DateTime Gewijzigd {
      get => base.FieldGetTS("Gewijzigd");
      set => base.FieldPut("Gewijzigd", value);
   }
   public string GewijzigdDoorUserId {
      get => base.FieldGetC("GewijzigdDoorUserId");
      set => base.FieldPut("GewijzigdDoorUserId", value);
   }
   public bool SetOrderFast_Id() {
      return SetOrderFast("Id");
   }
   public bool Seek_Id( int id){
      ((Pelvirel.DbTable)this).SetOrderFast("Id");
      return base.SeekIgnoreNullValues( "id", id);
   }
}
