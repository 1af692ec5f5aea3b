/*
 * Declares the BUNIT table with a short CODE column, a 30-character TXT and two six-character
 * columns, VERBOEK and DEBDBVRD, with one index on CODE and no primary key override.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    
    public partial class BUNIT : Table
    {        
        
        public FieldShort CODE;
        public FieldString TXT;
        public FieldString VERBOEK;
        public FieldString DEBDBVRD;

        public BUNIT() : base()
        {
			Name="BUNIT";
		}
		
		public override void InitFields()
        {
            base.InitFields();
            
			CODE = Short("CODE", null, null);
			TXT = String("TXT", 30, null);
			VERBOEK = String("VERBOEK", 6, null);
			DEBDBVRD = String("DEBDBVRD", 6, null);
        }
        
		public IndexBTree _CODE;
        public override void InitIndexes()
        {
			this._CODE = Index("CODE").@_(CODE);
        }                              
    }
}
