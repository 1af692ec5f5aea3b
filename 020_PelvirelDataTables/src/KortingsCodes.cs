namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;

/// <summary>
/// Gives typed access to a wrapped Pelvirel.DbTable whose columns mix int, string, short, double,
/// DateTime and bool types. Every property goes through a type-specific FieldGet and the shared
/// FieldPut. Rows can be sought either by the int Id or by the KortingsCode string. Each Seek_
/// method selects the matching index before calling SeekIgnoreNullValues.
/// </summary>
public class KortingsCodes: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// The wrapped table is null until SetDecorated is called.
   /// </summary>
   public KortingsCodes() : base(null!) {
   }
   public KortingsCodes( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public int Id {
      get => base.FieldGetI("Id");
      set => base.FieldPut("Id", value);
   }
   public string KortingsCode {
      get => base.FieldGetC("KortingsCode");
      set => base.FieldPut("KortingsCode", value);
   }
   public string Omschrijving {
      get => base.FieldGetC("Omschrijving");
      set => base.FieldPut("Omschrijving", value);
   }
   /// <summary>
   /// TypeKorting and Geldigheid are short columns read with FieldGetSI.
   /// </summary>
   public short TypeKorting {
      get => base.FieldGetSI("TypeKorting");
      set => base.FieldPut("TypeKorting", value);
   }
   /// <summary>
   /// Korting is read as double through FieldGetF.
   /// </summary>
   public double Korting {
      get => base.FieldGetF("Korting");
      set => base.FieldPut("Korting", value);
   }
   public short Geldigheid {
      get => base.FieldGetSI("Geldigheid");
      set => base.FieldPut("Geldigheid", value);
   }
   /// <summary>
   /// EindTijd, Creatie and Gewijzigd are all read with FieldGetTS.
   /// </summary>
   public DateTime EindTijd {
      get => base.FieldGetTS("EindTijd");
      set => base.FieldPut("EindTijd", value);
   }
   /// <summary>
   /// Inactief is a bool read with FieldGetL.
   /// </summary>
   public bool Inactief {
      get => base.FieldGetL("Inactief");
      set => base.FieldPut("Inactief", value);
   }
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
   /// <summary>
   /// KortingsCategorieId is an int column with no index in this class.
   /// </summary>
   public int KortingsCategorieId {
      get => base.FieldGetI("KortingsCategorieId");
      set => base.FieldPut("KortingsCategorieId", value);
   }
   public int ResourceTextId {
      get => base.FieldGetI("ResourceTextId");
      set => base.FieldPut("ResourceTextId", value);
   }
   public string BerAfdeling {
      get => base.FieldGetC("BerAfdeling");
      set => base.FieldPut("BerAfdeling", value);
   }
   public string BerFact {
      get => base.FieldGetC("BerFact");
      set => base.FieldPut("BerFact", value);
   }
   public int MaxUseCount {
      get => base.FieldGetI("MaxUseCount");
      set => base.FieldPut("MaxUseCount", value);
   }
   public bool SetOrderFast_Id() {
      return SetOrderFast("Id");
   }
   public bool SetOrderFast_KortingsCode() {
      return SetOrderFast("KortingsCode");
   }
   public bool Seek_Id( int id){
      ((Pelvirel.DbTable)this).SetOrderFast("Id");
      return base.SeekIgnoreNullValues( "id", id);
   }
   /// <summary>
   /// Seeks by the string code alone, using the KortingsCode index rather than Id.
   /// </summary>
   public bool Seek_KortingsCode( Pelvirel.Data.Common.SeekString kortingscode){
      ((Pelvirel.DbTable)this).SetOrderFast("KortingsCode");
      return base.SeekIgnoreNullValues( "kortingscode", kortingscode);
   }
}
