/*
 * Maps rows of an int Category and a string ArticleGroupCode to typed properties, together with a
 * short Cents, a double Percentage and an int StaffelKey, with one order and one Seek on Category.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ArticleGroupPriceModificationCategories : DecoratedDbTable, IStronglyTypedDbTable
{
    public ArticleGroupPriceModificationCategories() : base(null)
    {}

    public ArticleGroupPriceModificationCategories(DbTable decorated) : base(decorated)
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

    public string ArticleGroupCode
    {
        get => FieldGetC("ArticleGroupCode");
        set => FieldPut("ArticleGroupCode", value);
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

    public int StaffelKey
    {
        get => FieldGetI("StaffelKey");
        set => FieldPut("StaffelKey", value);
    }

   public bool SetOrderFast_Category() => SetOrderFast("Category");

   /// <summary>
   /// Category is required and the group code is optional: Seek_Category(4) sends ("category", 4,
   /// "articlegroupcode", null) after setting the Category order.
   /// </summary>
   public bool Seek_Category(int category, SeekString? articlegroupcode = null)
   {
      SetOrderFast("Category");
      return SeekIgnoreNullValues("category", category, "articlegroupcode", articlegroupcode);
   }
}
