/*
 * Declares the LOCATIE table: an integer code, a description and two boolean flags, with one
 * B-tree index on the code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LOCATIE : Table
    {
        public FieldInteger     CODE;
        public FieldString      OMSCHRIJVING;
        public FieldBoolean     BEZET;
        public FieldBoolean     NegeerBijLeegmaken;
        public IndexBTree       _CODE;
        
		public LOCATIE()
		{
			this.Name           = "LOCATIE";
		}

        public override void InitFields()
		{
            this.CODE           = base.Integer("CODE", null, null);
            this.OMSCHRIJVING   = base.String("OMSCHRIJVING", 50, null, null);
            // BEZET and NegeerBijLeegmaken are plain boolean columns; neither is part of any index
            // here, so filtering on them is unindexed.
            this.BEZET          = base.Boolean("BEZET", null, null);
            this.NegeerBijLeegmaken = base.Boolean("NegeerBijLeegmaken", null, null);
		}

		public override void InitIndexes()
		{
            this._CODE          = base.Index("CODE").Field(this.CODE);
        }
    }
}
