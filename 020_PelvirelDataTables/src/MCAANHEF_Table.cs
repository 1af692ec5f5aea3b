using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MCAANHEF : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MCAANHEF() : base(null) { }
  public MCAANHEF(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public short ID
  {
    get => FieldGetSI("ID");
    set => FieldPut("ID", value);
  }

  public string TEXT
  {
    get => FieldGetC("TEXT");
    set => FieldPut("TEXT", value);
  }

/// <summary>
/// Set order alphabetically on ID.
/// Primary key: ID -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_ID()
  {
    return SetOrderFast("ID");
  }

/// <summary>
/// Primary key: ID -- A Primary key field
/// </summary>
public bool Seek_ID(short id)
{
  // The key is a short, matching the short ID field.
  this.SetOrderFast("ID");
  return SeekIgnoreNullValues("id", id);
}


}
