/*
 * Defines PickorderPrioriteit, which holds a short PRINTPRIO for each Debnr and Datum, along with
 * the UserID that created the row and its Created time.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PickorderPrioriteit : Table<PickorderPrioriteit>
{

  public FieldString Debnr;
  public FieldDateTime Created;
  public FieldString UserID;
  public FieldShort PRINTPRIO;
  public FieldDate Datum;
  public IndexBTree _Debnr;
  public IndexBTree _DebnrDate;

  public PickorderPrioriteit() : base()
  {
    Name = "PickorderPrioriteit";
  }
  
  /// <summary>
  /// The primary key is the pair Debnr and Datum. _DebnrDate indexes the same two columns in the
  /// same order.
  /// </summary>
  public override Field[] GetPrimaryKey() => [Debnr, Datum];


public override void InitFields()
{
    Debnr = String("Debnr", 6);
    Created = DateTime("Created");
    UserID = String("UserID", 8);
    PRINTPRIO = Short("PRINTPRIO");
    Datum = Date("Datum");
}

public override void InitIndexes()
{
    // This index sorts by Debnr, then by Created time.
    _Debnr = Index("Debnr")._(Debnr)._(Created);
    _DebnrDate = Index("DebnrDate")._(Debnr)._(Datum);


  }

}
