/*
 * Defines the ProductMatchRules table with a primary key Id, a 50-character Description, one
 * integer MaxParcelAgeDays and a set of boolean columns. The class overrides neither InitIndexes
 * nor GetPrimaryKey. Id is created by PrimaryKeyAndIndex, and no other index is declared.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ProductMatchRules : Table<ProductMatchRules>
    {
        public FieldPrimaryKey Id;
        public FieldString Description;
        public FieldBoolean GrowerGln;
        public FieldBoolean PurchasePrice;
        public FieldBoolean GrowerArticleId;
        public FieldBoolean AuctionArticleId;
        public FieldBoolean S1;
        public FieldBoolean S2;
        public FieldBoolean Price;
        public FieldBoolean SalesUnit;
        public FieldBoolean PackageCode;
        public FieldBoolean ArticleId;
        public FieldBoolean UseArticleIdFallback;
        public FieldBoolean UseAlternativeArticleIds;
        public FieldBoolean QualityCode;
        public FieldBoolean MatchDescription;
        public FieldBoolean ColliContent;
        public FieldBoolean CountryOfOrigin;
        public FieldBoolean OrderDate;
        public FieldBoolean HandlingCode;
        public FieldBoolean ParcelAge;
        /// <summary>
        /// MaxParcelAgeDays is the only integer among the rule columns. Every other declared field
        /// from GrowerGln to StockOrderList, apart from Description, is a boolean.
        /// </summary>
        public FieldInteger MaxParcelAgeDays;
        public FieldBoolean StockOrderList;

        public ProductMatchRules() => Name = "ProductMatchRules";

        public override void InitFields()
        {
            // Fields are created in the order of these calls, which differs from the declaration
            // order above. For example, ParcelAge is created right after ArticleId, and
            // UseAlternativeArticleIds comes last.
            Id = PrimaryKeyAndIndex("Id");
            Description = String("Description", 50);
            GrowerGln = Boolean("GrowerGln");
            PurchasePrice = Boolean("PurchasePrice");
            GrowerArticleId = Boolean("GrowerArticleId");
            AuctionArticleId = Boolean("AuctionArticleId");
            S1 = Boolean("S1");
            S2 = Boolean("S2");
            Price = Boolean("Price");
            SalesUnit = Boolean("SalesUnit");
            PackageCode = Boolean("PackageCode");
            ArticleId = Boolean("ArticleId");
            ParcelAge = Boolean("ParcelAge");
            QualityCode = Boolean("QualityCode");
            MatchDescription = Boolean("MatchDescription");
            ColliContent = Boolean("ColliContent");
            CountryOfOrigin = Boolean("CountryOfOrigin");
            OrderDate = Boolean("OrderDate");
            HandlingCode = Boolean("HandlingCode");
            UseArticleIdFallback = Boolean("UseArticleIdFallback");
            MaxParcelAgeDays = Integer("MaxParcelAgeDays");
            StockOrderList = Boolean("StockOrderList");
            UseAlternativeArticleIds = Boolean("UseAlternativeArticleIds");
        }
    }
}
