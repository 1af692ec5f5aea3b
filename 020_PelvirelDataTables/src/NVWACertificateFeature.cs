// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to the columns of a wrapped Pelvirel.DbTable. Each property reads and writes
/// one column under the literal name it passes. Seek_primarykey selects the primarykey tag and then
/// seeks by id.
/// </summary>
public class NVWACertificateFeature : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Passes null as the wrapped table; SetDecorated can attach one afterwards through the base Set.
  /// </summary>
  public NVWACertificateFeature() : base(null)
  {
  }

  public NVWACertificateFeature(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public Int64 ID
  {
    get => FieldGetLI("ID");
    set => FieldPut("ID", value);
  }

  public string Type
  {
    get => FieldGetC("Type");
    set => FieldPut("Type", value);
  }

  public string Description
  {
    // Description is read with FieldGetMemo, while Type, ValueCode and ValueDescription use
    // FieldGetC, though all four properties are string.
    get => FieldGetMemo("Description");
    set => FieldPut("Description", value);
  }

  public string ValueCode
  {
    get => FieldGetC("ValueCode");
    set => FieldPut("ValueCode", value);
  }

  public string ValueDescription
  {
    get => FieldGetC("ValueDescription");
    set => FieldPut("ValueDescription", value);
  }

  public DateTime ExpiryDate
  {
    get => FieldGetTS("ExpiryDate");
    set => FieldPut("ExpiryDate", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: primarykey
  /// </summary>
  public bool SetOrderFast_primarykey()
  {
    return base.SetOrderFast("primarykey");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: primarykey
  /// </summary>
  public bool Seek_primarykey(object? id)
  {
    SetOrderFast("primarykey");
    // Takes object? rather than Int64, so any value, null included, goes as is to
    // SeekIgnoreNullValues under the name id; the method returns that call's result.
    return SeekIgnoreNullValues("id", id);
  }
  #endregion
}
