// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Holds the typed column properties for a wrapped Pelvirel.DbTable but declares no index tags or
/// Seek_ methods; OPENPOST derives from it and adds those. Each property reads and writes one
/// column under the literal name it passes to its FieldGet method and to FieldPut. The getter and
/// setter strings must therefore stay identical.
/// </summary>
public abstract class OPENPOST_BASE : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Although public, this constructor runs only through a derived class such as OPENPOST, because
  /// the class is abstract; it passes null as the wrapped table.
  /// </summary>
  public OPENPOST_BASE() : base(null)
  {
  }

  public OPENPOST_BASE(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  /// <summary>
  /// OPENPOST inherits this, so its instances can also have their wrapped table attached after
  /// construction.
  /// </summary>
  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  /// <summary>
  /// ECHTEDEBNR and DEBNR are separate string columns; only DEBNR appears in the tags and seeks
  /// that OPENPOST adds.
  /// </summary>
  public string ECHTEDEBNR
  {
    get => FieldGetC("ECHTEDEBNR");
    set => FieldPut("ECHTEDEBNR", value);
  }

  public string DEBNR
  {
    get => FieldGetC("DEBNR");
    set => FieldPut("DEBNR", value);
  }

  public string FACTNR
  {
    get => FieldGetC("FACTNR");
    set => FieldPut("FACTNR", value);
  }

  public DateTime FACTDAT
  {
    // FACTDAT and MANEN1 to MANEN5 use FieldGetD, whereas VERWERKT, AGENDADAT and VervaldDatum use
    // FieldGetTS, though every one of them is DateTime.
    get => FieldGetD("FACTDAT");
    set => FieldPut("FACTDAT", value);
  }

  /// <summary>
  /// FACTBEDR and VALREAL are the Double columns, read with FieldGetF.
  /// </summary>
  public Double FACTBEDR
  {
    get => FieldGetF("FACTBEDR");
    set => FieldPut("FACTBEDR", value);
  }

  public string VALUTA
  {
    get => FieldGetC("VALUTA");
    set => FieldPut("VALUTA", value);
  }

  public string LIJNCOD
  {
    get => FieldGetC("LIJNCOD");
    set => FieldPut("LIJNCOD", value);
  }

  public Boolean RETCHECK
  {
    get => FieldGetL("RETCHECK");
    set => FieldPut("RETCHECK", value);
  }

  public DateTime MANEN1
  {
    get => FieldGetD("MANEN1");
    set => FieldPut("MANEN1", value);
  }

  public DateTime MANEN2
  {
    get => FieldGetD("MANEN2");
    set => FieldPut("MANEN2", value);
  }

  public DateTime MANEN3
  {
    get => FieldGetD("MANEN3");
    set => FieldPut("MANEN3", value);
  }

  public DateTime MANEN4
  {
    get => FieldGetD("MANEN4");
    set => FieldPut("MANEN4", value);
  }

  public DateTime MANEN5
  {
    get => FieldGetD("MANEN5");
    set => FieldPut("MANEN5", value);
  }

  public string USERID
  {
    get => FieldGetC("USERID");
    set => FieldPut("USERID", value);
  }

  public string OPMERKING
  {
    get => FieldGetC("OPMERKING");
    set => FieldPut("OPMERKING", value);
  }

  public Boolean NOINCASSO
  {
    get => FieldGetL("NOINCASSO");
    set => FieldPut("NOINCASSO", value);
  }

  public Double VALREAL
  {
    get => FieldGetF("VALREAL");
    set => FieldPut("VALREAL", value);
  }

  public Boolean RENTECALC
  {
    get => FieldGetL("RENTECALC");
    set => FieldPut("RENTECALC", value);
  }

  public DateTime VERWERKT
  {
    get => FieldGetTS("VERWERKT");
    set => FieldPut("VERWERKT", value);
  }

  public string ORDNR
  {
    get => FieldGetC("ORDNR");
    set => FieldPut("ORDNR", value);
  }

  public Boolean NIETAANM
  {
    get => FieldGetL("NIETAANM");
    set => FieldPut("NIETAANM", value);
  }

  public DateTime AGENDADAT
  {
    get => FieldGetTS("AGENDADAT");
    set => FieldPut("AGENDADAT", value);
  }

  public Boolean BLOKKNVT
  {
    get => FieldGetL("BLOKKNVT");
    set => FieldPut("BLOKKNVT", value);
  }

  /// <summary>
  /// PROBID and EXREF are the Int64 columns, read with FieldGetLI; FACTCAT is the only Int32
  /// column.
  /// </summary>
  public Int64 PROBID
  {
    get => FieldGetLI("PROBID");
    set => FieldPut("PROBID", value);
  }

  public Boolean NIETTONEN
  {
    get => FieldGetL("NIETTONEN");
    set => FieldPut("NIETTONEN", value);
  }

  public Int64 EXREF
  {
    get => FieldGetLI("EXREF");
    set => FieldPut("EXREF", value);
  }

  public Boolean LOG
  {
    get => FieldGetL("LOG");
    set => FieldPut("LOG", value);
  }

  public Int32 FACTCAT
  {
    get => FieldGetI("FACTCAT");
    set => FieldPut("FACTCAT", value);
  }

  public Boolean HASUNPROCESSEDPAYMENTS
  {
    get => FieldGetL("HASUNPROCESSEDPAYMENTS");
    set => FieldPut("HASUNPROCESSEDPAYMENTS", value);
  }

  public string FINADMIN
  {
    get => FieldGetC("FINADMIN");
    set => FieldPut("FINADMIN", value);
  }

  public DateTime VervaldDatum
  {
    // VervaldDatum keeps mixed case in both property and column string; the string is what names
    // the column.
    get => FieldGetTS("VervaldDatum");
    set => FieldPut("VervaldDatum", value);
  }
}
