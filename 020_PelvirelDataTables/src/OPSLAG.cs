// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Gives typed access to three columns of a wrapped Pelvirel.DbTable, with one tag, OPSLID, sought
/// by the Int32 OPSLID value.
/// </summary>
public class OPSLAG : DecoratedDbTable, IStronglyTypedDbTable
{
  public OPSLAG() : base(null)
  {
  }

  public OPSLAG(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  public void SetDecorated(Pelvirel.DbTable? decorated) { Set(decorated); }
  public Int32 OPSLID
  {
    get => FieldGetI("OPSLID");
    set => FieldPut("OPSLID", value);
  }

  public string OMSCHR
  {
    get => FieldGetC("OMSCHR");
    set => FieldPut("OMSCHR", value);
  }

  public Int16 OPSLTYPE
  {
    // OPSLTYPE is Int16 and goes through FieldGetSI, while OPSLID is Int32 through FieldGetI.
    get => FieldGetSI("OPSLTYPE");
    set => FieldPut("OPSLTYPE", value);
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: OPSLID
  /// </summary>
  public bool SetOrderFast_OPSLID()
  {
    return base.SetOrderFast("OPSLID");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: OPSLID
  /// </summary>
  public bool Seek_OPSLID(Int32 opslid)
  {
    // SetOrderFast selects the OPSLID tag right before the seek on opslid; only the seek result is
    // returned.
    SetOrderFast("OPSLID");
    return SeekIgnoreNullValues("opslid", opslid);
  }
  #endregion
}
