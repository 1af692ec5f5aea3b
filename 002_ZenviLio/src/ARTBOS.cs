/*
 * Declares the ARTBOS table, which holds a 10-character ARTNR, three short values S1 to S3,
 * integer BOSINH and CHRONO, and a 16-character KwekerEAN. Unlike most tables here, it derives
 * from the non-generic Table. Its two indexes return the rows of one ARTNR either in CHRONO order
 * or in S1, S2, S3 order.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ARTBOS
    /// </summary>
	public partial class ARTBOS: Table   
	{
        public FieldString ARTNR;
        public FieldShort S1;
        public FieldShort S2;
        public FieldShort S3;
        public FieldInteger BOSINH;
        public FieldInteger CHRONO;
        public FieldString KwekerEAN;

        public IndexBTree _ARTNR;
        public IndexBTree _ARTNRSORT;

		public ARTBOS()
		{
            Name = "ARTBOS";
		}       

		public override void InitFields()
        {
            ARTNR = String("ARTNR", 10);        
            S1 = Short("S1");
            S2 = Short("S2");
            S3 = Short("S3");
            BOSINH = Integer("BOSINH");
            CHRONO = Integer("CHRONO");
            KwekerEAN = String("KwekerEAN", 16);
        }      

        public override void InitIndexes()
        {
            _ARTNR = Index("ARTNR")
                .AddFields(ARTNR)
                .AddFields(CHRONO);

            // Within one ARTNR, comparison runs on S1, then S2, then S3. S1 decides first, and S3
            // only breaks ties that S1 and S2 leave.
            _ARTNRSORT = Index("ARTNRSORT")
                .AddFields(ARTNR)
                .AddFields(S1)
                .AddFields(S2)
                .AddFields(S3);
        }
	}
}
