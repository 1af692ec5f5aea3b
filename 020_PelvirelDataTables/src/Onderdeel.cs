// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to three columns of a wrapped Pelvirel.DbTable, with one tag, ID, sought by
/// the Int64 ID value.
/// </summary>
public class Onderdeel : DecoratedDbTable, IStronglyTypedDbTable
{
  public Onderdeel() : base(null)
  {
  }

  public Onderdeel(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public Int64 ID
  {
    get => FieldGetLI("ID");
    set => FieldPut("ID", value);
  }

  public string Naam
  {
    get => FieldGetC("Naam");
    set => FieldPut("Naam", value);
  }

  public Int32 OnderdeelParentId
  {
    // OnderdeelParentId is an Int32 column read with FieldGetI; it has no tag of its own here.
    get => FieldGetI("OnderdeelParentId");
    set => FieldPut("OnderdeelParentId", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: ID
  /// </summary>
  public bool SetOrderFast_ID()
  {
    return base.SetOrderFast("ID");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: ID
  /// </summary>
  public bool Seek_ID(Int64 id)
  {
    SetOrderFast("ID");
    // The Int64 id is the single pair passed to SeekIgnoreNullValues after SetOrderFast selects
    // tag ID.
    return SeekIgnoreNullValues("id", id);
  }
  #endregion
}
