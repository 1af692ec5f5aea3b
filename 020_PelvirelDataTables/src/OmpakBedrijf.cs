// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to two columns, the Int32 ID and the string Naam, of a wrapped
/// Pelvirel.DbTable, with one tag, ID.
/// </summary>
public class OmpakBedrijf : DecoratedDbTable, IStronglyTypedDbTable
{
  public OmpakBedrijf() : base(null)
  {
  }

  public OmpakBedrijf(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public Int32 ID
  {
    get => FieldGetI("ID");
    set => FieldPut("ID", value);
  }

  public string Naam
  {
    get => FieldGetC("Naam");
    set => FieldPut("Naam", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: ID
  /// </summary>
  public bool SetOrderFast_ID()
  {
    // Returns base.SetOrderFast's result for tag ID.
    return base.SetOrderFast("ID");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: ID
  /// </summary>
  public bool Seek_ID(Int32 id)
  {
    SetOrderFast("ID");
    // The Int32 id is passed as the one pair, and the seek result, not SetOrderFast's, is
    // returned.
    return SeekIgnoreNullValues("id", id);
  }
  #endregion
}
