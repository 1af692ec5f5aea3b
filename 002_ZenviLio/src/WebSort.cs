/*
 * Declares the WebSort table, where each row pairs a Type and a Code with an integer PartijSort,
 * indexed twice on Type and Code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class WebSort : Table<WebSort>
  {
    public FieldInteger Type;
    public FieldString Code;
    public FieldInteger PartijSort;

    #region Indexes
    public IndexBTree _TypeCode;
    public IndexBTree _TypeCodeSort;
    #endregion

    #region Constructor
    public WebSort() => Name = "WebSort";
    #endregion

    #region InitFields & InitIndexes
    public override void InitFields()
    {
      Type = Integer("Type");
      Code = String("Code", 20);
      PartijSort = Integer("PartijSort");
    }
    public override void InitIndexes()
    {
      _TypeCode = Index("TYPECODE")._(Type, Direction.Ascending)._(Code, Direction.Ascending);
      // Adds PartijSort as a third ascending key to TYPECODE, so rows with equal Type and Code are
      // ordered by PartijSort, for example 3 before 7.
      _TypeCodeSort = Index("TYPECODESORT")._(Type, Direction.Ascending)._(Code, Direction.Ascending)._(PartijSort, Direction.Ascending);
    }
    #endregion
  }
}
