/*
 * Defines the ArticlePriceModificationCategories table. The constructor sets the table name and
 * InitFields creates the four columns. The primary key, the unique constraint and the index are
 * all built from those field objects, so InitFields must run before any of them, or they will hold
 * null fields.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
	/// <summary>Represents the ArticlePriceModificationCategories table.</summary>
	public class ArticlePriceModificationCategories : Table<ArticlePriceModificationCategories>
	{
		public FieldInteger Category;
		public FieldString ArticleCode;
		public FieldShort Cents;
		public FieldDouble Percentage;

		public IndexBTree _Category;

		public ArticlePriceModificationCategories()
		{
			Name = "ArticlePriceModificationCategories";
		}

		public override Field[] GetPrimaryKey()
		{
			return [Category, ArticleCode,];
		}

		public override void InitConstraints()
		{
			AddUniqueConstraint(Category, ArticleCode);
		}

		public override void InitFields()
		{
			Category = Integer("Category");
			ArticleCode = String("ArticleCode", 10);
			Cents = Short("Cents");
			Percentage = Double("Percentage", 1);
		}

		public override void InitIndexes()
		{
			// Holds the same two columns in the same order as the primary key and the unique
			// constraint, so Category is the leading column.
			_Category = Index("Category").@_(Category).@_(ArticleCode);
		}
	}
}
