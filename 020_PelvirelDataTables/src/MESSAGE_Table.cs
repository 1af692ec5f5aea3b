/*
 * Gives typed access to message records in a wrapped DbTable: an integer id, type and system id,
 * plus a base text and lettered text variants, each stored in a memo column. Properties read and
 * write the wrapped table's current record. Each of the three seek methods switches the order to
 * one integer column, searches on that single value and leaves that order in place afterward.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MESSAGE : DecoratedDbTable, IStronglyTypedDbTable
{
  public MESSAGE() : base(null) { }
  public MESSAGE(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public int MESSAGEID
  {
    get => FieldGetI("MESSAGEID");
    set => FieldPut("MESSAGEID", value);
  }

  /// <summary>
  /// Named MESSAGE_ because C# does not allow a member with the same name as its enclosing class;
  /// it still maps to the MESSAGE column.
  /// </summary>
  public string MESSAGE_
  {
    // Memo columns are read with FieldGetMemo but written through the same string FieldPut call
    // that the plain character columns use.
    get => FieldGetMemo("MESSAGE");
    set => FieldPut("MESSAGE", value);
  }

  public string MESSAGE_D
  {
    get => FieldGetMemo("MESSAGE_D");
    set => FieldPut("MESSAGE_D", value);
  }

  public string MESSAGE_E
  {
    get => FieldGetMemo("MESSAGE_E");
    set => FieldPut("MESSAGE_E", value);
  }

  public string MESSAGE_F
  {
    get => FieldGetMemo("MESSAGE_F");
    set => FieldPut("MESSAGE_F", value);
  }

  public string MESSAGE_G
  {
    get => FieldGetMemo("MESSAGE_G");
    set => FieldPut("MESSAGE_G", value);
  }

  public string MESSAGE_H
  {
    get => FieldGetMemo("MESSAGE_H");
    set => FieldPut("MESSAGE_H", value);
  }

  public string MESSAGE_I
  {
    get => FieldGetMemo("MESSAGE_I");
    set => FieldPut("MESSAGE_I", value);
  }

  public string MESSAGE_J
  {
    get => FieldGetMemo("MESSAGE_J");
    set => FieldPut("MESSAGE_J", value);
  }

  public string MESSAGE_K
  {
    get => FieldGetMemo("MESSAGE_K");
    set => FieldPut("MESSAGE_K", value);
  }

  public string MESSAGE_L
  {
    get => FieldGetMemo("MESSAGE_L");
    set => FieldPut("MESSAGE_L", value);
  }

  /// <summary>
  /// TYPE is an int here, while MISACTIE keeps its TYPE as a short, so a value moved between the
  /// two tables needs a conversion.
  /// </summary>
  public int TYPE
  {
    get => FieldGetI("TYPE");
    set => FieldPut("TYPE", value);
  }

  public int SYSTEMID
  {
    get => FieldGetI("SYSTEMID");
    set => FieldPut("SYSTEMID", value);
  }

/// <summary>
/// Set order alphabetically on MESSAGEID.
/// Index on MESSAGEID
/// </summary>
  public bool SetOrderFast_MESSAGEID()
  {
    return SetOrderFast("MESSAGEID");
  }

/// <summary>
/// Set order alphabetically on TYPE.
/// Index on TYPE
/// </summary>
  public bool SetOrderFast_TYPE()
  {
    return SetOrderFast("TYPE");
  }

/// <summary>
/// Set order alphabetically on SYSTEMID.
/// Index op SYSTEMID
/// </summary>
  public bool SetOrderFast_SYSTEMID()
  {
    return SetOrderFast("SYSTEMID");
  }

/// <summary>
/// Index on MESSAGEID
/// </summary>
public bool Seek_MESSAGEID(int messageid)
{
  // Each seek passes the lower-case column name and its value to SeekIgnoreNullValues; a plain int
  // argument is never null, so nothing is skipped.
  this.SetOrderFast("MESSAGEID");
  return SeekIgnoreNullValues("messageid", messageid);
}


/// <summary>
/// Index on TYPE
/// </summary>
public bool Seek_TYPE(int type)
{
  this.SetOrderFast("TYPE");
  return SeekIgnoreNullValues("type", type);
}


/// <summary>
/// Index op SYSTEMID
/// </summary>
public bool Seek_SYSTEMID(int systemid)
{
  this.SetOrderFast("SYSTEMID");
  return SeekIgnoreNullValues("systemid", systemid);
}


}
