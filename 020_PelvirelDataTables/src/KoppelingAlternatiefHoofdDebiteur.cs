namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System.Linq.Expressions;

/// <summary>
/// Exposes three string columns of a wrapped Pelvirel.DbTable, reading them with FieldGetC and
/// writing them with FieldPut. Three indexes let rows be found by DebNr alone, by DebNr with
/// Opmerking, or by AlternatiefHoofdDebiteur with an optional DebNr.
/// </summary>
public class KoppelingAlternatiefHoofdDebiteur: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// The wrapped table stays null until SetDecorated is called.
   /// </summary>
   public KoppelingAlternatiefHoofdDebiteur() : base(null!) {
   }
   public KoppelingAlternatiefHoofdDebiteur( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public string DebNr {
      get => base.FieldGetC("DebNr");
      set => base.FieldPut("DebNr", value);
   }
   public string Opmerking {
      get => base.FieldGetC("Opmerking");
      set => base.FieldPut("Opmerking", value);
   }
   public string AlternatiefHoofdDebiteur {
      get => base.FieldGetC("AlternatiefHoofdDebiteur");
      set => base.FieldPut("AlternatiefHoofdDebiteur", value);
   }
   public bool SetOrderFast_DebNr() {
      return SetOrderFast("DebNr");
   }
   /// <summary>
   /// DebNrOpmerking names a two-part index rather than a single column.
   /// </summary>
   public bool SetOrderFast_DebNrOpmerking() {
      return SetOrderFast("DebNrOpmerking");
   }
   public bool SetOrderFast_AlternatiefHoofdDebiteur() {
      return SetOrderFast("AlternatiefHoofdDebiteur");
   }
   public bool Seek_DebNr( Pelvirel.Data.Common.SeekString debnr){
      ((Pelvirel.DbTable)this).SetOrderFast("DebNr");
      return base.SeekIgnoreNullValues( "debnr", debnr);
   }
   /// <summary>
   /// Seek_DebNrOpmerking(d) sends debnr=d and opmerking=null.
   /// </summary>
   public bool Seek_DebNrOpmerking( Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? opmerking = null){
      ((Pelvirel.DbTable)this).SetOrderFast("DebNrOpmerking");
      return base.SeekIgnoreNullValues( "debnr", debnr, "opmerking", opmerking);
   }
   /// <summary>
   /// DebNr comes second here, so this index is sought mainly by AlternatiefHoofdDebiteur, with
   /// debnr as an optional narrowing value.
   /// </summary>
   public bool Seek_AlternatiefHoofdDebiteur( Pelvirel.Data.Common.SeekString alternatiefhoofddebiteur, Pelvirel.Data.Common.SeekString? debnr = null){
      ((Pelvirel.DbTable)this).SetOrderFast("AlternatiefHoofdDebiteur");
      return base.SeekIgnoreNullValues( "alternatiefhoofddebiteur", alternatiefhoofddebiteur, "debnr", debnr);
   }
}
