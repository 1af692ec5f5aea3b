/*
 * Declares the WebPageMetadata table, whose rows carry a relative path, a five-character culture,
 * a memo MetaTagsObj, short Type and SubType values and a shop string, with indexes on Id and on
 * the path.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class WebPageMetadata : Table
  {
    public FieldInteger Id;
    public FieldString RelativePath;
    public FieldString Culture;
    public FieldMemo MetaTagsObj;
    public FieldShort Type;
    public FieldShort SubType;
    public FieldString Shop;

    #region Indexes
    public IndexBTree _Id;
    public IndexBTree _Path;
    #endregion

    #region Constructor
    public WebPageMetadata() => Name = "WebPageMetadata";
    #endregion

    #region InitFields & InitIndexes
    public override void InitFields()
    {
      Id = Integer("Id");
      RelativePath = String("RelativePath", 100);
      Culture = String("Culture", 5);
      MetaTagsObj = Memo("MetaTagsObj");
      Type = Short("Type");
      SubType = Short("SubType");
      Shop = String("Shop", 100);
    }
    public override void InitIndexes()
    {
      _Id = Index("Id")._(Id, Direction.Ascending);
      // The index takes its name from the RelativePath column, while the member is _Path; only the
      // path is keyed, so Culture and Shop play no part in its order.
      _Path = Index("RelativePath")._(RelativePath, Direction.Ascending);
    }
    #endregion
  }
}
