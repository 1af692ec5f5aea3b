// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to the columns of a wrapped Pelvirel.DbTable, one property per column, and
/// exposes six index tags. The SetOrderFast_ methods set a tag alone and return its result. Each
/// Seek_ method calls SetOrderFast with its own tag just before seeking rather than relying on a
/// tag the caller set earlier. It then passes alternating name/value pairs to SeekIgnoreNullValues.
/// </summary>
public class OGPROD : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Passes null as the wrapped table; SetDecorated can attach one later.
  /// </summary>
  public OGPROD() : base(null)
  {
  }

  public OGPROD(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  /// <summary>
  /// Forwards to the base Set, so a table can be attached after construction, for example after the
  /// parameterless constructor.
  /// </summary>
  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public string SRT
  {
    get => FieldGetC("SRT");
    set => FieldPut("SRT", value);
  }

  public string VEILCOD
  {
    get => FieldGetC("VEILCOD");
    set => FieldPut("VEILCOD", value);
  }

  public DateTime DATUM
  {
    // DATUM, BETDAT, VERZDATE and REGDAT are read with FieldGetD, while CREATIE and LeverDatum use
    // FieldGetTS; all are DateTime, so the getter chosen, not the property type, decides how each
    // column is read.
    get => FieldGetD("DATUM");
    set => FieldPut("DATUM", value);
  }

  /// <summary>
  /// OUDKOPERNR has the same Int32 type as KOPERNR but no tag of its own, while KOPERNR names one
  /// below.
  /// </summary>
  public Int32 OUDKOPERNR
  {
    get => FieldGetI("OUDKOPERNR");
    set => FieldPut("OUDKOPERNR", value);
  }

  public Int32 KOPERNR
  {
    get => FieldGetI("KOPERNR");
    set => FieldPut("KOPERNR", value);
  }

  public string AFDELING
  {
    get => FieldGetC("AFDELING");
    set => FieldPut("AFDELING", value);
  }

  public string ARTNR
  {
    get => FieldGetC("ARTNR");
    set => FieldPut("ARTNR", value);
  }

  public string ARTTXT
  {
    get => FieldGetC("ARTTXT");
    set => FieldPut("ARTTXT", value);
  }

  public Int16 ARTLEN
  {
    // The Int16 columns ARTLEN, GEWICHT and POTMAAT go through FieldGetSI, whereas the Int32
    // columns use FieldGetI.
    get => FieldGetSI("ARTLEN");
    set => FieldPut("ARTLEN", value);
  }

  public Int16 GEWICHT
  {
    get => FieldGetSI("GEWICHT");
    set => FieldPut("GEWICHT", value);
  }

  public Int16 POTMAAT
  {
    get => FieldGetSI("POTMAAT");
    set => FieldPut("POTMAAT", value);
  }

  public string KOPERNAAM
  {
    get => FieldGetC("KOPERNAAM");
    set => FieldPut("KOPERNAAM", value);
  }

  public string KOPERTXT1
  {
    get => FieldGetC("KOPERTXT1");
    set => FieldPut("KOPERTXT1", value);
  }

  public string KOPERTXT2
  {
    get => FieldGetC("KOPERTXT2");
    set => FieldPut("KOPERTXT2", value);
  }

  public Int32 TOTKOLLI
  {
    get => FieldGetI("TOTKOLLI");
    set => FieldPut("TOTKOLLI", value);
  }

  public Int32 INHKOLLI
  {
    get => FieldGetI("INHKOLLI");
    set => FieldPut("INHKOLLI", value);
  }

  public Int32 TOTSTUKS
  {
    get => FieldGetI("TOTSTUKS");
    set => FieldPut("TOTSTUKS", value);
  }

  public Double INKPRIJS1
  {
    get => FieldGetF("INKPRIJS1");
    set => FieldPut("INKPRIJS1", value);
  }

  public Double INKPRIJS2
  {
    get => FieldGetF("INKPRIJS2");
    set => FieldPut("INKPRIJS2", value);
  }

  public Int32 FUSTAANTAL
  {
    get => FieldGetI("FUSTAANTAL");
    set => FieldPut("FUSTAANTAL", value);
  }

  public string FUSTCOD
  {
    get => FieldGetC("FUSTCOD");
    set => FieldPut("FUSTCOD", value);
  }

  /// <summary>
  /// PARTIJNR, VPARTIJNR and BARCODE are the Int64 columns read with FieldGetLI, and each has its
  /// own tag and Seek_ method below.
  /// </summary>
  public Int64 PARTIJNR
  {
    get => FieldGetLI("PARTIJNR");
    set => FieldPut("PARTIJNR", value);
  }

  public Int64 VPARTIJNR
  {
    get => FieldGetLI("VPARTIJNR");
    set => FieldPut("VPARTIJNR", value);
  }

  public Int64 BARCODE
  {
    get => FieldGetLI("BARCODE");
    set => FieldPut("BARCODE", value);
  }

  public string USERID
  {
    get => FieldGetC("USERID");
    set => FieldPut("USERID", value);
  }

  public Boolean HISTORY
  {
    // Boolean columns such as HISTORY and INKLISTIND are read with FieldGetL.
    get => FieldGetL("HISTORY");
    set => FieldPut("HISTORY", value);
  }

  public string DEVISIE
  {
    get => FieldGetC("DEVISIE");
    set => FieldPut("DEVISIE", value);
  }

  public string CELCOD
  {
    get => FieldGetC("CELCOD");
    set => FieldPut("CELCOD", value);
  }

  public Int32 INVTIJD
  {
    get => FieldGetI("INVTIJD");
    set => FieldPut("INVTIJD", value);
  }

  public Boolean INKLISTIND
  {
    get => FieldGetL("INKLISTIND");
    set => FieldPut("INKLISTIND", value);
  }

  public DateTime BETDAT
  {
    get => FieldGetD("BETDAT");
    set => FieldPut("BETDAT", value);
  }

  public DateTime VERZDATE
  {
    get => FieldGetD("VERZDATE");
    set => FieldPut("VERZDATE", value);
  }

  public string VERZTIME
  {
    // VERZTIME is kept as a string next to the DateTime VERZDATE; the two are read and written
    // independently.
    get => FieldGetC("VERZTIME");
    set => FieldPut("VERZTIME", value);
  }

  public string HANDLING
  {
    get => FieldGetC("HANDLING");
    set => FieldPut("HANDLING", value);
  }

  public string DEBNR
  {
    get => FieldGetC("DEBNR");
    set => FieldPut("DEBNR", value);
  }

  public Int32 OGHORDERNR
  {
    get => FieldGetI("OGHORDERNR");
    set => FieldPut("OGHORDERNR", value);
  }

  public DateTime REGDAT
  {
    get => FieldGetD("REGDAT");
    set => FieldPut("REGDAT", value);
  }

  public Int32 EKTAANTVER
  {
    get => FieldGetI("EKTAANTVER");
    set => FieldPut("EKTAANTVER", value);
  }

  public string VEILCODKPR
  {
    get => FieldGetC("VEILCODKPR");
    set => FieldPut("VEILCODKPR", value);
  }

  public string BETUSER
  {
    get => FieldGetC("BETUSER");
    set => FieldPut("BETUSER", value);
  }

  public string ORDNR
  {
    get => FieldGetC("ORDNR");
    set => FieldPut("ORDNR", value);
  }

  public string LANDSTAT
  {
    get => FieldGetC("LANDSTAT");
    set => FieldPut("LANDSTAT", value);
  }

  public string FACTNR
  {
    get => FieldGetC("FACTNR");
    set => FieldPut("FACTNR", value);
  }

  public DateTime CREATIE
  {
    get => FieldGetTS("CREATIE");
    set => FieldPut("CREATIE", value);
  }

  public string Opmerking
  {
    // Opmerking and LeverDatum keep mixed case in both property and column string; the literal
    // passed to the getter and FieldPut is what names the column, so renaming the property alone
    // leaves the column unchanged.
    get => FieldGetC("Opmerking");
    set => FieldPut("Opmerking", value);
  }

  public DateTime LeverDatum
  {
    get => FieldGetTS("LeverDatum");
    set => FieldPut("LeverDatum", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: VPARTIJNR
  /// </summary>
  public bool SetOrderFast_VPARTIJNR()
  {
    // Returns base.SetOrderFast's result for the VPARTIJNR tag; the other SetOrderFast_ methods
    // below differ only in the tag string.
    return base.SetOrderFast("VPARTIJNR");
  }

  /// <summary>
  /// Tag name: KOPERNR
  /// </summary>
  public bool SetOrderFast_KOPERNR()
  {
    return base.SetOrderFast("KOPERNR");
  }

  /// <summary>
  /// Tag name: BARCODE
  /// </summary>
  public bool SetOrderFast_BARCODE()
  {
    return base.SetOrderFast("BARCODE");
  }

  /// <summary>
  /// Tag name: DATUM
  /// </summary>
  public bool SetOrderFast_DATUM()
  {
    return base.SetOrderFast("DATUM");
  }

  /// <summary>
  /// Tag name: OGHORDERNR
  /// </summary>
  public bool SetOrderFast_OGHORDERNR()
  {
    return base.SetOrderFast("OGHORDERNR");
  }

  /// <summary>
  /// Tag name: PARTIJNR
  /// </summary>
  public bool SetOrderFast_PARTIJNR()
  {
    return base.SetOrderFast("PARTIJNR");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: VPARTIJNR
  /// </summary>
  public bool Seek_VPARTIJNR(Int64 vpartijnr)
  {
    SetOrderFast("VPARTIJNR");
    // The result is what SeekIgnoreNullValues returns for the single pair vpartijnr.
    return SeekIgnoreNullValues("vpartijnr", vpartijnr);
  }

  /// <summary>
  /// Seek on index tag: KOPERNR
  /// </summary>
  public bool Seek_KOPERNR(SeekString srt, SeekString? veilcod = null, DateTime? datum = null, Int32? kopernr = null)
  {
    // Only srt is required; veilcod, datum and kopernr default to null, so Seek_KOPERNR(s) passes
    // srt with three null values, and Seek_KOPERNR(s, v, d) passes null only for kopernr.
    SetOrderFast("KOPERNR");
    // The call is one flat list of alternating names and values, so each name string must stay
    // directly before its own value.
    return SeekIgnoreNullValues("srt", srt, "veilcod", veilcod, "datum", datum, "kopernr", kopernr);
  }

  /// <summary>
  /// Seek on index tag: BARCODE
  /// </summary>
  public bool Seek_BARCODE(Int64 barcode)
  {
    SetOrderFast("BARCODE");
    return SeekIgnoreNullValues("barcode", barcode);
  }

  /// <summary>
  /// Seek on index tag: DATUM
  /// </summary>
  public bool Seek_DATUM(SeekString srt, DateTime? datum = null)
  {
    // Follows the same pattern as KOPERNR with two parts: srt is required and datum may be left
    // null.
    SetOrderFast("DATUM");
    return SeekIgnoreNullValues("srt", srt, "datum", datum);
  }

  /// <summary>
  /// Seek on index tag: OGHORDERNR
  /// </summary>
  public bool Seek_OGHORDERNR(Int32 oghordernr)
  {
    SetOrderFast("OGHORDERNR");
    // OGHORDERNR is passed as Int32, unlike the Int64 keys of the other single-part seeks in this
    // class.
    return SeekIgnoreNullValues("oghordernr", oghordernr);
  }

  /// <summary>
  /// Seek on index tag: PARTIJNR
  /// </summary>
  public bool Seek_PARTIJNR(Int64 partijnr)
  {
    SetOrderFast("PARTIJNR");
    return SeekIgnoreNullValues("partijnr", partijnr);
  }
  #endregion
}
