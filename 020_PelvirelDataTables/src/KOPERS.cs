/*
 * Maps one wide table onto typed properties over a wrapped Pelvirel.DbTable. String, int, short,
 * double and bool columns are read through FieldGetC, FieldGetI, FieldGetSI, FieldGetF and
 * FieldGetL. All of them are written back through FieldPut under the same column name. Six named
 * indexes can be selected directly, and each has a Seek_ method that selects it before calling
 * SeekIgnoreNullValues. Most of these seeks lead with veilcod and take an optional second key.
 * KOPERKEY and KOPERNR2 instead seek on a single value.
 */
namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System.Linq.Expressions;

public class KOPERS: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// The parameterless constructor leaves the wrapped table null; SetDecorated must bind one
   /// before any property or seek can reach data.
   /// </summary>
   public KOPERS() : base(null!) {
   }
   public KOPERS( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   public string VEILCOD {
      get => base.FieldGetC("VEILCOD");
      set => base.FieldPut("VEILCOD", value);
   }
   /// <summary>
   /// KOPERNR is reachable two ways: the KOPERNR index pairs it with veilcod, and the KOPERNR2
   /// index uses it alone.
   /// </summary>
   public int KOPERNR {
      get => base.FieldGetI("KOPERNR");
      set => base.FieldPut("KOPERNR", value);
   }
   public string KOPERKEY {
      get => base.FieldGetC("KOPERKEY");
      set => base.FieldPut("KOPERKEY", value);
   }
   /// <summary>
   /// PLAATNR is the second key of the PLAATNR index; PLAATNREKT further down is a separate int
   /// column with no index here.
   /// </summary>
   public int PLAATNR {
      get => base.FieldGetI("PLAATNR");
      set => base.FieldPut("PLAATNR", value);
   }
   public double COMMISSIE {
      get => base.FieldGetF("COMMISSIE");
      set => base.FieldPut("COMMISSIE", value);
   }
   public string KOPERNAAM {
      get => base.FieldGetC("KOPERNAAM");
      set => base.FieldPut("KOPERNAAM", value);
   }
   public string KOPERTXT1 {
      get => base.FieldGetC("KOPERTXT1");
      set => base.FieldPut("KOPERTXT1", value);
   }
   public string KOPERTXT2 {
      get => base.FieldGetC("KOPERTXT2");
      set => base.FieldPut("KOPERTXT2", value);
   }
   public string TFNR {
      get => base.FieldGetC("TFNR");
      set => base.FieldPut("TFNR", value);
   }
   public string UNITCOD {
      get => base.FieldGetC("UNITCOD");
      set => base.FieldPut("UNITCOD", value);
   }
   public string BRANCHCOD {
      get => base.FieldGetC("BRANCHCOD");
      set => base.FieldPut("BRANCHCOD", value);
   }
   /// <summary>
   /// Flag columns such as LEVSTOP are read with FieldGetL and exposed as bool; the setter hands
   /// the bool to FieldPut unchanged.
   /// </summary>
   public bool LEVSTOP {
      get => base.FieldGetL("LEVSTOP");
      set => base.FieldPut("LEVSTOP", value);
   }
   public bool INETCHECK {
      get => base.FieldGetL("INETCHECK");
      set => base.FieldPut("INETCHECK", value);
   }
   public string PASSWORD {
      get => base.FieldGetC("PASSWORD");
      set => base.FieldPut("PASSWORD", value);
   }
   /// <summary>
   /// IAUTOCLOSE, like FLNETVEIL below, is typed short, so values outside the short range cannot be
   /// assigned through the property.
   /// </summary>
   public short IAUTOCLOSE {
      get => base.FieldGetSI("IAUTOCLOSE");
      set => base.FieldPut("IAUTOCLOSE", value);
   }
   public bool IMMFUST {
      get => base.FieldGetL("IMMFUST");
      set => base.FieldPut("IMMFUST", value);
   }
   public string ITAAL {
      get => base.FieldGetC("ITAAL");
      set => base.FieldPut("ITAAL", value);
   }
   public string INETMOD {
      get => base.FieldGetC("INETMOD");
      set => base.FieldPut("INETMOD", value);
   }
   public string INETTITEL {
      get => base.FieldGetC("INETTITEL");
      set => base.FieldPut("INETTITEL", value);
   }
   public short FLNETVEIL {
      get => base.FieldGetSI("FLNETVEIL");
      set => base.FieldPut("FLNETVEIL", value);
   }
   public bool FLNETLVH {
      get => base.FieldGetL("FLNETLVH");
      set => base.FieldPut("FLNETLVH", value);
   }
   public bool FLNETHANDLING {
      get => base.FieldGetL("FLNETHANDLING");
      set => base.FieldPut("FLNETHANDLING", value);
   }
   public bool FLNETHANDTEXT {
      get => base.FieldGetL("FLNETHANDTEXT");
      set => base.FieldPut("FLNETHANDTEXT", value);
   }
   public string DEBNR {
      get => base.FieldGetC("DEBNR");
      set => base.FieldPut("DEBNR", value);
   }
   public string LOCATIE {
      get => base.FieldGetC("LOCATIE");
      set => base.FieldPut("LOCATIE", value);
   }
   public string IDENT {
      get => base.FieldGetC("IDENT");
      set => base.FieldPut("IDENT", value);
   }
   public int PLAATNREKT {
      get => base.FieldGetI("PLAATNREKT");
      set => base.FieldPut("PLAATNREKT", value);
   }
   public string EMAIL {
      get => base.FieldGetC("EMAIL");
      set => base.FieldPut("EMAIL", value);
   }
   /// <summary>
   /// VEILKOPRNR is a separate int from KOPERNR and has its own index, which is seeked together
   /// with veilcod.
   /// </summary>
   public int VEILKOPRNR {
      get => base.FieldGetI("VEILKOPRNR");
      set => base.FieldPut("VEILKOPRNR", value);
   }
   public int OUDKOPERNR {
      get => base.FieldGetI("OUDKOPERNR");
      set => base.FieldPut("OUDKOPERNR", value);
   }
   /// <summary>
   /// GLNCODE supplies the second key of the VEILEAN index, whose name does not match any column.
   /// </summary>
   public string GLNCODE {
      get => base.FieldGetC("GLNCODE");
      set => base.FieldPut("GLNCODE", value);
   }
   public string AFLEVNAAM {
      get => base.FieldGetC("AFLEVNAAM");
      set => base.FieldPut("AFLEVNAAM", value);
   }
   public string STRAAT {
      get => base.FieldGetC("STRAAT");
      set => base.FieldPut("STRAAT", value);
   }
   public string HUISNR {
      get => base.FieldGetC("HUISNR");
      set => base.FieldPut("HUISNR", value);
   }
   public string NRTOEVOEG {
      get => base.FieldGetC("NRTOEVOEG");
      set => base.FieldPut("NRTOEVOEG", value);
   }
   public string POSTCODE {
      get => base.FieldGetC("POSTCODE");
      set => base.FieldPut("POSTCODE", value);
   }
   public string PLAATS {
      get => base.FieldGetC("PLAATS");
      set => base.FieldPut("PLAATS", value);
   }
   public string LAND {
      get => base.FieldGetC("LAND");
      set => base.FieldPut("LAND", value);
   }
   public bool SetOrderFast_PLAATNR() {
      return SetOrderFast("PLAATNR");
   }
   public bool SetOrderFast_KOPERNR() {
      return SetOrderFast("KOPERNR");
   }
   public bool SetOrderFast_KOPERKEY() {
      return SetOrderFast("KOPERKEY");
   }
   public bool SetOrderFast_VEILKOPRNR() {
      return SetOrderFast("VEILKOPRNR");
   }
   /// <summary>
   /// VEILEAN selects an index named apart from its columns; Seek_VEILEAN below keys it by veilcod
   /// and glncode.
   /// </summary>
   public bool SetOrderFast_VEILEAN() {
      return SetOrderFast("VEILEAN");
   }
   public bool SetOrderFast_KOPERNR2() {
      return SetOrderFast("KOPERNR2");
   }
   /// <summary>
   /// Seek_PLAATNR(v) sends veilcod=v and plaatnr=null; passing both gives the full two-part key in
   /// index order.
   /// </summary>
   public bool Seek_PLAATNR( Pelvirel.Data.Common.SeekString veilcod, int? plaatnr = null){
      ((Pelvirel.DbTable)this).SetOrderFast("PLAATNR");
      return base.SeekIgnoreNullValues( "veilcod", veilcod, "plaatnr", plaatnr);
   }
   /// <summary>
   /// The same pattern as Seek_PLAATNR, but against the KOPERNR index, with kopernr as the optional
   /// second value.
   /// </summary>
   public bool Seek_KOPERNR( Pelvirel.Data.Common.SeekString veilcod, int? kopernr = null){
      ((Pelvirel.DbTable)this).SetOrderFast("KOPERNR");
      return base.SeekIgnoreNullValues( "veilcod", veilcod, "kopernr", kopernr);
   }
   /// <summary>
   /// This is the only seek here that takes a single string key with no veilcod.
   /// </summary>
   public bool Seek_KOPERKEY( Pelvirel.Data.Common.SeekString koperkey){
      ((Pelvirel.DbTable)this).SetOrderFast("KOPERKEY");
      return base.SeekIgnoreNullValues( "koperkey", koperkey);
   }
   /// <summary>
   /// Seek_VEILKOPRNR(v, 7) sends veilcod=v and veilkoprnr=7 to the VEILKOPRNR index.
   /// </summary>
   public bool Seek_VEILKOPRNR( Pelvirel.Data.Common.SeekString veilcod, int? veilkoprnr = null){
      ((Pelvirel.DbTable)this).SetOrderFast("VEILKOPRNR");
      return base.SeekIgnoreNullValues( "veilcod", veilcod, "veilkoprnr", veilkoprnr);
   }
   /// <summary>
   /// The second key is glncode, a SeekString like veilcod, and it defaults to null.
   /// </summary>
   public bool Seek_VEILEAN( Pelvirel.Data.Common.SeekString veilcod, Pelvirel.Data.Common.SeekString? glncode = null){
      ((Pelvirel.DbTable)this).SetOrderFast("VEILEAN");
      return base.SeekIgnoreNullValues( "veilcod", veilcod, "glncode", glncode);
   }
   /// <summary>
   /// Unlike Seek_KOPERNR, kopernr is required here and no veilcod is sent, so the KOPERNR2 index
   /// is sought on the number alone.
   /// </summary>
   public bool Seek_KOPERNR2( int kopernr){
      ((Pelvirel.DbTable)this).SetOrderFast("KOPERNR2");
      return base.SeekIgnoreNullValues( "kopernr", kopernr);
   }
}
