/*
 * Maps rows of an int Category and a string ArticleCode to typed properties, along with a short
 * Cents and a double Percentage; unlike the article group table it has no StaffelKey column.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ArticlePriceModificationCategories : DecoratedDbTable, IStronglyTypedDbTable
{
    public ArticlePriceModificationCategories() : base(null)
    {}

    public ArticlePriceModificationCategories(DbTable decorated) : base(decorated)
    {}

    public void SetDecorated(DbTable decorated)
    {
       Set(decorated);
    }

    public int Category
    {
        get => FieldGetI("Category");
        set => FieldPut("Category", value);
    }

    public string ArticleCode
    {
        get => FieldGetC("ArticleCode");
        set => FieldPut("ArticleCode", value);
    }

    public short Cents
    {
        get => FieldGetSI("Cents");
        set => FieldPut("Cents", value);
    }

    public double Percentage
    {
        get => FieldGetF("Percentage");
        set => FieldPut("Percentage", value);
    }

   public bool SetOrderFast_Category() => SetOrderFast("Category");

   /// <summary>
   /// Sets the Category order, then sends category and articlecode; when both are given, as in
   /// Seek_Category(2, a), both pairs carry values.
   /// </summary>
   public bool Seek_Category(int category, SeekString? articlecode = null)
   {
      SetOrderFast("Category");
      return SeekIgnoreNullValues("category", category, "articlecode", articlecode);
   }
}
