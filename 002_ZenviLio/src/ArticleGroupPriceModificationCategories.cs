/*
 * Declares the schema of a table keyed by Category and ArticleGroupCode, with a Cents amount, a
 * Percentage and a StaffelKey for each pair. The framework calls the Init overrides to build the
 * fields, the constraint and the index. The primary key, the unique constraint and the index all
 * use the same two fields in the same order.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ArticleGroupPriceModificationCategories : Table<ArticleGroupPriceModificationCategories>
    {
        public FieldInteger Category;
        public FieldString ArticleGroupCode;
        public FieldShort Cents;
        public FieldDouble Percentage;
        public FieldInteger StaffelKey;

        public IndexBTree _Category;

        public ArticleGroupPriceModificationCategories() : base()
        {
            Name = nameof(ArticleGroupPriceModificationCategories);
        }

        public override Field[] GetPrimaryKey()
        {
            // Returns the field objects created in InitFields, so the array holds nulls if it is
            // read before InitFields has run.
            return [Category, ArticleGroupCode];
        }

        public override void InitConstraints()
        {
            AddUniqueConstraint([Category, ArticleGroupCode]);
        }

        public override void InitFields()
        {
            Category = Integer();
            ArticleGroupCode = String(8);
            Cents = Short();
            Percentage = Double(1);
            StaffelKey = Integer();
        }

        public override void InitIndexes()
        {
            _Category = Index(nameof(Category))
                .@_(Category)
                .@_(ArticleGroupCode);
        }
    }
}
