// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to four columns of a wrapped Pelvirel.DbTable and one index tag, PK, which is
/// sought by up to three string parts.
/// </summary>
public class OKFUST : DecoratedDbTable, IStronglyTypedDbTable
{
  public OKFUST() : base(null)
  {
  }

  public OKFUST(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public string DEBNR
  {
    get => FieldGetC("DEBNR");
    set => FieldPut("DEBNR", value);
  }

  public string ORDNR
  {
    get => FieldGetC("ORDNR");
    set => FieldPut("ORDNR", value);
  }

  public string FUSTCOD
  {
    get => FieldGetC("FUSTCOD");
    set => FieldPut("FUSTCOD", value);
  }

  public Int32 AANTAL
  {
    get => FieldGetI("AANTAL");
    // AANTAL is the only non-string column, read with FieldGetI.
    set => FieldPut("AANTAL", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: PK
  /// </summary>
  public bool SetOrderFast_PK()
  {
    return base.SetOrderFast("PK");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: PK
  /// </summary>
  public bool Seek_PK(SeekString debnr, SeekString? ordnr = null, SeekString? fustcod = null)
  {
    // debnr is required, while ordnr and fustcod default to null, so Seek_PK(d) sends debnr with
    // two nulls and Seek_PK(d, o) sends only fustcod as null. SetOrderFast selects PK first.
    SetOrderFast("PK");
    return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr, "fustcod", fustcod);
  }
  #endregion
}
