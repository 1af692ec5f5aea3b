/*
 * Declares the BSTLSTNM table with a six-character DEBNR column and five 30-character text
 * columns, LIST1TXT to LIST5TXT, plus one index keyed on DEBNR alone. No primary key override is
 * declared here.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    
    public partial class BSTLSTNM : Table
    {        
        
        public FieldString DEBNR;
        public FieldString LIST1TXT;
        public FieldString LIST2TXT;
        public FieldString LIST3TXT;
        public FieldString LIST4TXT;
        public FieldString LIST5TXT;

        public BSTLSTNM() : base()
        {
			Name="BSTLSTNM";
		}
		
		public override void InitFields()
        {
			DEBNR = String("DEBNR", 6, null);
			LIST1TXT = String("LIST1TXT", 30, null);
			LIST2TXT = String("LIST2TXT", 30, null);
			LIST3TXT = String("LIST3TXT", 30, null);
			LIST4TXT = String("LIST4TXT", 30, null);
			LIST5TXT = String("LIST5TXT", 30, null);
        }
        
		public IndexBTree _DEBNR;
        public override void InitIndexes()
        {
			// The index holds only DEBNR, so the list text columns cannot be searched through it.
			this._DEBNR = Index("DEBNR").@_(DEBNR);
        }                              
    }
}
