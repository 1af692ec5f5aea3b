/*
 * Declares the VBNARTIKEL table keyed by ARTNR, with two description texts, an ARTGRPCOD and a
 * 6-character VKC. That VKC has the same width as the VKC key of VBNGEWAS.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VBNARTIKEL : Table
    {
        public FieldString ARTNR;
        public FieldString ARTTXT;
        public FieldString ARTTXTKORT;
        public FieldString ARTGRPCOD;
        public FieldString VKC;

        public IndexBTree _ARTNR;

        /// <summary>
        /// InitFields and InitIndexes both use this constant, so the ARTNR field and its index
        /// always carry the same name.
        /// </summary>
        const string ArtNr_Index = "ARTNR";
        public VBNARTIKEL()
        {
            Name = "VBNARTIKEL";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[]{ ARTNR };
        }

        public override void InitFields()
		{
			ARTNR = String(ArtNr_Index, 10);
			ARTTXT = String("ARTTXT", 105);
			ARTTXTKORT = String("ARTTXTKORT", 20);
			ARTGRPCOD = String("ARTGRPCOD", 8);
			VKC = String("VKC", 6);
		}

        public override void InitIndexes()
		{
			_ARTNR = Index(ArtNr_Index).On(ARTNR);
		}
    }
}
