/*
 * Defines the PERIODE table of a period number and an end date, each indexed separately.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PERIODE : Table
{

  /// <summary>
  /// C# forbids a member named like its enclosing type, hence the underscore; the column is still
  /// "PERIODE".
  /// </summary>
  public FieldInteger PERIODE_;
  public FieldDate EINDDATUM;
  public IndexBTree _EINDDATUM;
  public IndexBTree _PERIODE;

  public PERIODE() : base()
  {
    Name = "PERIODE";
  }


public override void InitFields()
{
    PERIODE_ = Integer("PERIODE");
    EINDDATUM = Date("EINDDATUM");
}

public override void InitIndexes()
{
    _EINDDATUM = Index("EINDDATUM")._(EINDDATUM);
    _PERIODE = Index("PERIODE")._(PERIODE_);


  }

}
