/*
 * Declares the ALTARTIKEL table, which pairs an article number ARTNR with a second article number
 * ALTARTNR (both 10 characters), plus a VOLGNR order number and two boolean flags. Two to-one
 * relations resolve each number against ARTIKEL.ARTNR, and two indexes let rows be found starting
 * from either number. No primary key is declared here.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ALTARTIKEL
    /// </summary>
	public partial class ALTARTIKEL : Table<ALTARTIKEL>
	{
        public Relation Article;
        public Relation AlternativeArticle;

        public FieldString ARTNR;
        public FieldString ALTARTNR;
        public FieldBoolean WSVISIBLE;
        public FieldInteger VOLGNR;
        public FieldBoolean UseForProductMatching;
    
        public IndexBTree _ARTNR;
        public IndexBTree _ALTARTNR;
  
		public ALTARTIKEL()
		{
            Name = "ALTARTIKEL";
		}
        
        public override void InitRelations()
        {
            // Both relations target the same ARTIKEL.ARTNR key, so one row reaches two ARTIKEL
            // rows: Article through ARTNR and AlternativeArticle through ALTARTNR.
            Article = RelationToOne<ARTIKEL>("Article")
                .WithSourceKeys(ARTNR)
                .WithTargetKeys(a => a.ARTNR);

            AlternativeArticle = RelationToOne<ARTIKEL>("AlternativeArticle")
                .WithSourceKeys(ALTARTNR)
                .WithTargetKeys(a => a.ARTNR);
        }

        public override void InitFields()
        {
            ARTNR = String("ARTNR", 10);
            ALTARTNR = String("ALTARTNR", 10);
            WSVISIBLE = Boolean("WSVISIBLE");
            VOLGNR = Integer("VOLGNR");
            UseForProductMatching = Boolean("UseForProductMatching");
        }

        public override void InitIndexes()
        {
            // Sorting by ARTNR then VOLGNR lists the rows of one article in VOLGNR order.
            // _ALTARTNR reverses the lookup, going from an ALTARTNR back to each ARTNR that lists
            // it.
            _ARTNR = Index("ARTNR")
                .AddFields(ARTNR)
                .AddFields(VOLGNR);
  
            _ALTARTNR = Index("ALTARTNR")
                .AddFields(ALTARTNR)
                .AddFields(ARTNR);                    
        }
	}
}
