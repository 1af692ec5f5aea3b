/*
 * Gives typed access to action records in a wrapped DbTable. Each record links a DEBNR, a
 * DOSITEMID and the users in REGUSERID and EXECUSERID, with status, type, result and dates.
 * Properties read and write the wrapped table's current record, using getters matched to each
 * column's type. Each seek switches the order to its index and then passes name/value pairs to
 * SeekIgnoreNullValues, so the order stays changed afterward. The DEBNR and EXECUSERID seeks also
 * accept optional trailing values.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MISACTIE : DecoratedDbTable, IStronglyTypedDbTable
{
  public MISACTIE() : base(null) { }
  public MISACTIE(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public int ID
  {
    get => FieldGetI("ID");
    set => FieldPut("ID", value);
  }

  public int DOSITEMID
  {
    get => FieldGetI("DOSITEMID");
    set => FieldPut("DOSITEMID", value);
  }

  public short TYPE
  {
    get => FieldGetSI("TYPE");
    set => FieldPut("TYPE", value);
  }

  public short STATUS
  {
    get => FieldGetSI("STATUS");
    set => FieldPut("STATUS", value);
  }

  public string DEBNR
  {
    get => FieldGetC("DEBNR");
    set => FieldPut("DEBNR", value);
  }

  public DateTime REGDAT
  {
    get => FieldGetTS("REGDAT");
    set => FieldPut("REGDAT", value);
  }

  public DateTime TODODAT
  {
    get => FieldGetD("TODODAT");
    set => FieldPut("TODODAT", value);
  }

  public string MEMO
  {
    get => FieldGetMemo("MEMO");
    set => FieldPut("MEMO", value);
  }

  public string EXECUSERID
  {
    get => FieldGetC("EXECUSERID");
    set => FieldPut("EXECUSERID", value);
  }

  public DateTime EXECDAT
  {
    get => FieldGetTS("EXECDAT");
    set => FieldPut("EXECDAT", value);
  }

  public short RESULT
  {
    get => FieldGetSI("RESULT");
    set => FieldPut("RESULT", value);
  }

  public string REGUSERID
  {
    get => FieldGetC("REGUSERID");
    set => FieldPut("REGUSERID", value);
  }

/// <summary>
/// Set order alphabetically on DEBNR.
/// </summary>
  public bool SetOrderFast_DEBNR()
  {
    return SetOrderFast("DEBNR");
  }

/// <summary>
/// Set order alphabetically on EXECUSERID.
/// </summary>
  public bool SetOrderFast_EXECUSERID()
  {
    return SetOrderFast("EXECUSERID");
  }

/// <summary>
/// Set order alphabetically on DOSITEMID.
/// </summary>
  public bool SetOrderFast_DOSITEMID()
  {
    return SetOrderFast("DOSITEMID");
  }

/// <summary>
/// Set order alphabetically on ID.
/// </summary>
  public bool SetOrderFast_ID()
  {
    return SetOrderFast("ID");
  }

/// <summary>
/// Index op Klant, Status en type
/// </summary>
public bool Seek_DEBNR(SeekString debnr, short? status = null, short? type = null)
{
  // status and type default to null and follow debnr in the pairs given to SeekIgnoreNullValues;
  // for example, Seek_DEBNR(debnr, 2) passes status 2 and a null type.
  this.SetOrderFast("DEBNR");
  return SeekIgnoreNullValues("debnr", debnr, "status", status, "type", type);
}


/// <summary>
/// Index op Status, EXECUTE konsulent: Executeur, TodoDat,Status en type
/// </summary>
public bool Seek_EXECUSERID(SeekString execuserid, DateTime? tododat = null, short? status = null, short? type = null)
{
  this.SetOrderFast("EXECUSERID");
  return SeekIgnoreNullValues("execuserid", execuserid, "tododat", tododat, "status", status, "type", type);
}


/// <summary>
/// Index op Dositem
/// </summary>
public bool Seek_DOSITEMID(int dositemid)
{
  this.SetOrderFast("DOSITEMID");
  return SeekIgnoreNullValues("dositemid", dositemid);
}


public bool Seek_ID(int id)
{
  this.SetOrderFast("ID");
  return SeekIgnoreNullValues("id", id);
}


}
