using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MessageType : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MessageType() : base(null) { }
  public MessageType(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  /// <summary>
  /// The key is a 64-bit integer here, while the MCAANHEF ID is a short.
  /// </summary>
  public long ID
  {
    get => FieldGetLI("ID");
    set => FieldPut("ID", value);
  }

  public string Message
  {
    get => FieldGetC("Message");
    set => FieldPut("Message", value);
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
public bool Seek_ID(long id)
{
  this.SetOrderFast("ID");
  return SeekIgnoreNullValues("id", id);
}


}
