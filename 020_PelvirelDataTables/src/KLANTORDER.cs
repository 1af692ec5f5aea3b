/*
 * Gives typed access to one table's columns by wrapping a Pelvirel.DbTable. Each property reads
 * through a type-specific FieldGet call and writes through FieldPut, both keyed by the column
 * name. The SetOrderFast_ methods select a named index and return its bool result. Each Seek_
 * method first selects its own index and then passes name/value pairs to SeekIgnoreNullValues, so
 * every seek runs against the index it is named for.
 */
namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;

public class KLANTORDER: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// Starts with a null wrapped table; SetDecorated binds one later, so an instance can be created
   /// before its table exists.
   /// </summary>
   public KLANTORDER() : base(null!) {
   }
   public KLANTORDER( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public int ID {
      get => base.FieldGetI("ID");
      set => base.FieldPut("ID", value);
   }
   public string DEBNR {
      get => base.FieldGetC("DEBNR");
      set => base.FieldPut("DEBNR", value);
   }
   public string DEBNAAM {
      get => base.FieldGetC("DEBNAAM");
      set => base.FieldPut("DEBNAAM", value);
   }
   public DateTime CREATIE {
      // CREATIE is read with FieldGetTS, while VERTREKDAG below uses FieldGetD; both surface as
      // DateTime and both are written back through FieldPut.
      get => base.FieldGetTS("CREATIE");
      set => base.FieldPut("CREATIE", value);
   }
   public DateTime VERTREKDAG {
      get => base.FieldGetD("VERTREKDAG");
      set => base.FieldPut("VERTREKDAG", value);
   }
   public string REFORDNR {
      get => base.FieldGetC("REFORDNR");
      set => base.FieldPut("REFORDNR", value);
   }
   public string OPMERKING {
      // OPMERKING is read with FieldGetMemo instead of FieldGetC, though the property is still a
      // plain string.
      get => base.FieldGetMemo("OPMERKING");
      set => base.FieldPut("OPMERKING", value);
   }
   public bool ISRAAMORD {
      get => base.FieldGetL("ISRAAMORD");
      set => base.FieldPut("ISRAAMORD", value);
   }
   public DateTime ARCHIVETS {
      get => base.FieldGetTS("ARCHIVETS");
      set => base.FieldPut("ARCHIVETS", value);
   }
   public int IDRAAM {
      get => base.FieldGetI("IDRAAM");
      set => base.FieldPut("IDRAAM", value);
   }
   public double BEDRAG {
      get => base.FieldGetF("BEDRAG");
      set => base.FieldPut("BEDRAG", value);
   }
   public bool CONTVERK {
      get => base.FieldGetL("CONTVERK");
      set => base.FieldPut("CONTVERK", value);
   }
   public short EVENTCODE {
      get => base.FieldGetSI("EVENTCODE");
      set => base.FieldPut("EVENTCODE", value);
   }
   public string REFORDNR2 {
      get => base.FieldGetC("REFORDNR2");
      set => base.FieldPut("REFORDNR2", value);
   }
   public int RegelKleur {
      get => base.FieldGetI("RegelKleur");
      set => base.FieldPut("RegelKleur", value);
   }
   public bool SetOrderFast_ID() {
      return SetOrderFast("ID");
   }
   public bool SetOrderFast_DEBNR() {
      return SetOrderFast("DEBNR");
   }
   public bool SetOrderFast_IDRAAM() {
      return SetOrderFast("IDRAAM");
   }
   public bool SetOrderFast_ARCHIVE() {
      // The index is named ARCHIVE rather than after a column; Seek_ARCHIVE below seeks it with an
      // archivets value.
      return SetOrderFast("ARCHIVE");
   }
   public bool Seek_ID( int id){
      ((Pelvirel.DbTable)this).SetOrderFast("ID");
      // The bool from SetOrderFast on the line above is not checked; only the SeekIgnoreNullValues
      // result is returned.
      return base.SeekIgnoreNullValues( "id", id);
   }
   /// <summary>
   /// refordnr defaults to null, so Seek_DEBNR(x) passes debnr=x and refordnr=null; the null pair
   /// is handed on, not dropped, here.
   /// </summary>
   public bool Seek_DEBNR( Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? refordnr = null){
      ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
      return base.SeekIgnoreNullValues( "debnr", debnr, "refordnr", refordnr);
   }
   public bool Seek_IDRAAM( int idraam){
      ((Pelvirel.DbTable)this).SetOrderFast("IDRAAM");
      return base.SeekIgnoreNullValues( "idraam", idraam);
   }
   public bool Seek_ARCHIVE( DateTime archivets){
      ((Pelvirel.DbTable)this).SetOrderFast("ARCHIVE");
      return base.SeekIgnoreNullValues( "archivets", archivets);
   }
}
