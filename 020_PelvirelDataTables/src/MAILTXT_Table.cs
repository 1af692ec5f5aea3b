using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MAILTXT : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MAILTXT() : base(null) { }
  public MAILTXT(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public int TXTID
  {
    get => FieldGetI("TXTID");
    set => FieldPut("TXTID", value);
  }

  public string OMSCHR
  {
    get => FieldGetC("OMSCHR");
    set => FieldPut("OMSCHR", value);
  }

/// <summary>
/// Set order alphabetically on TXTID.
/// Primary key: TXTID -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_TXTID()
  {
    return SetOrderFast("TXTID");
  }

/// <summary>
/// Primary key: TXTID -- A Primary key field
/// </summary>
public bool Seek_TXTID(int txtid)
{
  // The key is an integer, so it is passed as is rather than wrapped in a SeekString.
  this.SetOrderFast("TXTID");
  return SeekIgnoreNullValues("txtid", txtid);
}


}
