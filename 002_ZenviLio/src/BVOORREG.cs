/*
 * Declares the BVOORREG table, which pairs a long BESTPARTNR with a six-character VOORCOD and a
 * PARTIJTOT count.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    
    public partial class BVOORREG : Table
    {        
        
        public FieldLong BESTPARTNR;
        public FieldString VOORCOD;
        public FieldInteger PARTIJTOT;

        public BVOORREG() : base()
        {
			Name="BVOORREG";
		}
		
		public override void InitFields()
        {
            base.InitFields();
            
			BESTPARTNR = Long("BESTPARTNR", null, null, null, false);
			VOORCOD = String("VOORCOD", 6, null);
			PARTIJTOT = Integer("PARTIJTOT", null, null, null);
        }
        
		public IndexBTree _VOORCOD;
		public IndexBTree _BESTPARTNR;
        public override void InitIndexes()
        {
			// The two indexes hold the same pair of columns in opposite order, so rows can be
			// scanned by either VOORCOD or BESTPARTNR, with the other column ordering ties.
			this._VOORCOD = Index("VOORCOD").@_(VOORCOD).@_(BESTPARTNR);
			this._BESTPARTNR = Index("BESTPARTNR").@_(BESTPARTNR).@_(VOORCOD);
        }                              
    }
}
