// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to four columns of a wrapped Pelvirel.DbTable, with two tags, BESTELPARTIJNR
/// and OMBOSID. Each tag is selected by its SetOrderFast_ method or by the matching Seek_ method
/// just before it seeks.
/// </summary>
public class OMBOSHAND : DecoratedDbTable, IStronglyTypedDbTable
{
  public OMBOSHAND() : base(null)
  {
  }

  public OMBOSHAND(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public string HANDLING
  {
    get => FieldGetC("HANDLING");
    set => FieldPut("HANDLING", value);
  }

  public Int64 BESTELPARTIJNR
  {
    get => FieldGetLI("BESTELPARTIJNR");
    set => FieldPut("BESTELPARTIJNR", value);
  }

  public Int64 OMBOSID
  {
    get => FieldGetLI("OMBOSID");
    set => FieldPut("OMBOSID", value);
  }

  public string OPMERKING
  {
    // OPMERKING is read with FieldGetMemo, while the other string column, HANDLING, uses
    // FieldGetC.
    get => FieldGetMemo("OPMERKING");
    set => FieldPut("OPMERKING", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: BESTELPARTIJNR
  /// </summary>
  public bool SetOrderFast_BESTELPARTIJNR()
  {
    return base.SetOrderFast("BESTELPARTIJNR");
  }

  /// <summary>
  /// Tag name: OMBOSID
  /// </summary>
  public bool SetOrderFast_OMBOSID()
  {
    return base.SetOrderFast("OMBOSID");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: BESTELPARTIJNR
  /// </summary>
  public bool Seek_BESTELPARTIJNR(Int64 bestelpartijnr, SeekString? handling = null)
  {
    SetOrderFast("BESTELPARTIJNR");
    // bestelpartijnr is a required Int64 and handling is optional, so Seek_BESTELPARTIJNR(n)
    // passes handling as null, while Seek_BESTELPARTIJNR(n, h) passes both values.
    return SeekIgnoreNullValues("bestelpartijnr", bestelpartijnr, "handling", handling);
  }

  /// <summary>
  /// Seek on index tag: OMBOSID
  /// </summary>
  public bool Seek_OMBOSID(Int64 ombosid)
  {
    SetOrderFast("OMBOSID");
    // A single required Int64 key is passed as the pair ombosid.
    return SeekIgnoreNullValues("ombosid", ombosid);
  }
  #endregion
}
