using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MARKTPRIJS : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MARKTPRIJS() : base(null) { }
  public MARKTPRIJS(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  /// <summary>
  /// Bv. mtmmtv-0
  /// </summary>
  public string MARKTCODE
  {
    get => FieldGetC("MARKTCODE");
    set => FieldPut("MARKTCODE", value);
  }

  public string ARTNR
  {
    get => FieldGetC("ARTNR");
    set => FieldPut("ARTNR", value);
  }

  public string OMSCHR1
  {
    get => FieldGetC("OMSCHR1");
    set => FieldPut("OMSCHR1", value);
  }

  public string OMSCHR2
  {
    get => FieldGetC("OMSCHR2");
    set => FieldPut("OMSCHR2", value);
  }

  public string OMSCHR3
  {
    get => FieldGetC("OMSCHR3");
    set => FieldPut("OMSCHR3", value);
  }

  public string OMSCHR4
  {
    get => FieldGetC("OMSCHR4");
    set => FieldPut("OMSCHR4", value);
  }

  public string HWGR
  {
    get => FieldGetC("HWGR");
    set => FieldPut("HWGR", value);
  }

  public string CLUSTER
  {
    get => FieldGetC("CLUSTER");
    set => FieldPut("CLUSTER", value);
  }

  /// <summary>
  /// Stored as a double, so prices carry binary rounding.
  /// </summary>
  public double VERKPRIJS
  {
    get => FieldGetF("VERKPRIJS");
    set => FieldPut("VERKPRIJS", value);
  }

/// <summary>
/// Set order alphabetically on MARKTCODE.
/// Primary index: MARKTCODE -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_MARKTCODE()
  {
    return SetOrderFast("MARKTCODE");
  }

/// <summary>
/// Primary index: MARKTCODE -- A Primary key field
/// </summary>
public bool Seek_MARKTCODE(SeekString marktcode, SeekString? artnr = null)
{
  // The MARKTCODE order also covers ARTNR, so one market code can match several articles.
  this.SetOrderFast("MARKTCODE");
  // A null artnr is left out of the key, and the seek then matches on the market code alone.
  return SeekIgnoreNullValues("marktcode", marktcode, "artnr", artnr);
}


}
