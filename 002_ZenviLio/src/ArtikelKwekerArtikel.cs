/*
 * Stores pairs of an ARTIKEL number (ArticleId) and a GrowerArticleId, keyed by its own Id field
 * rather than by either value.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelKwekerArtikel : Table<ArtikelKwekerArtikel>
    {
        public FieldPrimaryKey Id;
        public FieldString ArticleId;
        public FieldString GrowerArticleId;
        public IndexBTree _Article;
        public Relation Article;

        public ArtikelKwekerArtikel()
        {
            Name = "ArtikelKwekerArtikel";
        }

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex(nameof(Id));
            ArticleId = String(nameof(ArticleId), 10);
            GrowerArticleId = String(nameof(GrowerArticleId), 20);
        }

        public override void InitRelations()
        {
            Article = RelationToOne<ARTIKEL>(nameof(Article)).WithSourceKeys(ArticleId).WithTargetKeys(article=>article.ARTNR);
        }

        public override void InitIndexes()
        {
            // Indexed on ArticleId alone, the column the Article relation joins on, so rows can be
            // found by an ARTIKEL row's ARTNR.
            _Article = Index(nameof(ArticleId)).
                _(ArticleId);
        }
    }
}
