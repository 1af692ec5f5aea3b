// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to five columns of a wrapped Pelvirel.DbTable, with tags DEBNR and
/// DEBNRFACTNR. Unlike OPENPOST, it declares its column properties itself rather than inheriting
/// them from OPENPOST_BASE.
/// </summary>
public class OPENPOSTLOG : DecoratedDbTable, IStronglyTypedDbTable
{
  public OPENPOSTLOG() : base(null)
  {
  }

  public OPENPOSTLOG(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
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

  public string USERID
  {
    get => FieldGetC("USERID");
    set => FieldPut("USERID", value);
  }

  public DateTime MODIFY
  {
    get => FieldGetTS("MODIFY");
    // MODIFY is read with FieldGetTS, whereas the other four columns are strings read with
    // FieldGetC.
    set => FieldPut("MODIFY", value);
  }

  public string CHANGE
  {
    get => FieldGetC("CHANGE");
    set => FieldPut("CHANGE", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: DEBNR
  /// </summary>
  public bool SetOrderFast_DEBNR()
  {
    return base.SetOrderFast("DEBNR");
  }

  /// <summary>
  /// Tag name: DEBNRFACTNR
  /// </summary>
  public bool SetOrderFast_DEBNRFACTNR()
  {
    return base.SetOrderFast("DEBNRFACTNR");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: DEBNR
  /// </summary>
  public bool Seek_DEBNR(SeekString debnr)
  {
    SetOrderFast("DEBNR");
    // Seeks on tag DEBNR with debnr alone; Seek_DEBNRFACTNR takes factnr as well.
    return SeekIgnoreNullValues("debnr", debnr);
  }

  /// <summary>
  /// Seek on index tag: DEBNRFACTNR
  /// </summary>
  public bool Seek_DEBNRFACTNR(SeekString debnr, SeekString? factnr = null)
  {
    SetOrderFast("DEBNRFACTNR");
    // debnr is required and factnr defaults to null, so Seek_DEBNRFACTNR(d) passes factnr as null
    // and Seek_DEBNRFACTNR(d, f) passes both.
    return SeekIgnoreNullValues("debnr", debnr, "factnr", factnr);
  }
  #endregion
}
