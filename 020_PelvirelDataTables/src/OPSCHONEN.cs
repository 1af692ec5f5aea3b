// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to six columns of a wrapped Pelvirel.DbTable. Its only tag is TABEL, sought
/// by an Int32 tabel value rather than by ID.
/// </summary>
public class OPSCHONEN : DecoratedDbTable, IStronglyTypedDbTable
{
  public OPSCHONEN() : base(null)
  {
  }

  public OPSCHONEN(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public Int32 ID
  {
    // ID here is Int32 through FieldGetI, while ID in NVWACertificateFeature and Onderdeel is
    // Int64 through FieldGetLI.
    get => FieldGetI("ID");
    set => FieldPut("ID", value);
  }

  public Int32 TABEL
  {
    get => FieldGetI("TABEL");
    set => FieldPut("TABEL", value);
  }

  public Int32 AANTALDAGEN
  {
    get => FieldGetI("AANTALDAGEN");
    set => FieldPut("AANTALDAGEN", value);
  }

  /// <summary>
  /// COMMARTBEHOUDEN and PartijLogMetPartijBehouden are Boolean columns read with FieldGetL; the
  /// second keeps its mixed-case name in the column string.
  /// </summary>
  public Boolean COMMARTBEHOUDEN
  {
    get => FieldGetL("COMMARTBEHOUDEN");
    set => FieldPut("COMMARTBEHOUDEN", value);
  }

  public Boolean PartijLogMetPartijBehouden
  {
    get => FieldGetL("PartijLogMetPartijBehouden");
    set => FieldPut("PartijLogMetPartijBehouden", value);
  }

  public string Prefix
  {
    get => FieldGetC("Prefix");
    set => FieldPut("Prefix", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: TABEL
  /// </summary>
  public bool SetOrderFast_TABEL()
  {
    return base.SetOrderFast("TABEL");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: TABEL
  /// </summary>
  public bool Seek_TABEL(Int32 tabel)
  {
    SetOrderFast("TABEL");
    // Returns the outcome of SeekIgnoreNullValues for the single pair tabel.
    return SeekIgnoreNullValues("tabel", tabel);
  }
  #endregion
}
