/*
 * Wraps a Pelvirel.DbTable as typed int, string, date and double properties over three named
 * indexes. The VALCOD and TOT indexes cover the same two columns in opposite order, so a caller
 * picks the Seek_ method whose leading key it has.
 */
namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;

public class KOERS: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// Starts unbound with a null table; SetDecorated attaches one.
   /// </summary>
   public KOERS() : base(null!) {
   }
   public KOERS( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public int KOERSID {
      get => base.FieldGetI("KOERSID");
      set => base.FieldPut("KOERSID", value);
   }
   public string VALCOD {
      get => base.FieldGetC("VALCOD");
      set => base.FieldPut("VALCOD", value);
   }
   public DateTime TOT {
      // TOT is read with FieldGetD, not with the FieldGetTS that other tables here use for
      // DateTime columns.
      get => base.FieldGetD("TOT");
      set => base.FieldPut("TOT", value);
   }
   public double VALVERK {
      get => base.FieldGetF("VALVERK");
      set => base.FieldPut("VALVERK", value);
   }
   public double VALREAL {
      get => base.FieldGetF("VALREAL");
      set => base.FieldPut("VALREAL", value);
   }
   public bool SetOrderFast_KOERSID() {
      return SetOrderFast("KOERSID");
   }
   public bool SetOrderFast_VALCOD() {
      return SetOrderFast("VALCOD");
   }
   public bool SetOrderFast_TOT() {
      return SetOrderFast("TOT");
   }
   public bool Seek_KOERSID( int koersid){
      ((Pelvirel.DbTable)this).SetOrderFast("KOERSID");
      return base.SeekIgnoreNullValues( "koersid", koersid);
   }
   /// <summary>
   /// Seek_VALCOD(v) sends valcod=v and tot=null; Seek_TOT below takes the same two values with tot
   /// leading.
   /// </summary>
   public bool Seek_VALCOD( Pelvirel.Data.Common.SeekString valcod, DateTime? tot = null){
      ((Pelvirel.DbTable)this).SetOrderFast("VALCOD");
      return base.SeekIgnoreNullValues( "valcod", valcod, "tot", tot);
   }
   /// <summary>
   /// The pair order matches the TOT index: tot first, then the optional valcod.
   /// </summary>
   public bool Seek_TOT( DateTime tot, Pelvirel.Data.Common.SeekString? valcod = null){
      ((Pelvirel.DbTable)this).SetOrderFast("TOT");
      return base.SeekIgnoreNullValues( "tot", tot, "valcod", valcod);
   }
}
