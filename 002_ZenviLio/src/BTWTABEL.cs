/*
 * Maps the BTWTABEL table onto typed column objects, built on the generic Table<BTWTABEL> base
 * instead of the plain Table. BTWCODE is both the primary key and the only indexed column, while
 * the other eleven columns are plain values reached through that code.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    using System.Linq.Expressions;
    
    public partial class BTWTABEL : Table<BTWTABEL>
    {        
        
        public FieldShort BTWCODE;
        public FieldString FINCODE;
        public FieldString BTWTXT;
        public FieldDouble BTWPERC;
        public FieldString FINCODECRED;
        public FieldInteger BTWSOORT;
        public FieldShort BTWCODESUB;
        public FieldString TWINPERF;
        public FieldString BTWCODKORT;
        public FieldString AfasGrootBoekNummer;
        public FieldInteger BexioID;
        public FieldString BusinessCentralTaxTypeName;

        public BTWTABEL() : base()
        {
			Name="BTWTABEL";
		}

		public override Field[] GetPrimaryKey()
		{
            return [BTWCODE];
        }
		
		public override void InitFields()
        {
            base.InitFields();
            
			BTWCODE = Short("BTWCODE", null, null);
			FINCODE = String("FINCODE", 20, null);
			BTWTXT = String("BTWTXT", 30, null);
			// BTWPERC is the only double column here, and it is declared with 2 as its second
			// argument, the same form CashRegisterTransaction uses for its amounts.
			BTWPERC = Double("BTWPERC", 2, null, null);
			FINCODECRED = String("FINCODECRED", 10, null);
			BTWSOORT = Integer("BTWSOORT", null, null, null);
			BTWCODESUB = Short("BTWCODESUB", null, null);
			TWINPERF = String("TWINPERF", 8, null);
			BTWCODKORT = String("BTWCODKORT", 3, null);
			AfasGrootBoekNummer = String("AfasGrootBoekNummer", 10, null);
			BexioID = Integer("BexioID", null, null, null);
			BusinessCentralTaxTypeName = String("BusinessCentralTaxTypeName", 30, null);
        }
        
		public IndexBTree _BTWCODE;
        public override void InitIndexes()
        {
			// This index and GetPrimaryKey both name BTWCODE, so moving the key to another column
			// means changing both places.
			this._BTWCODE = Index("BTWCODE").@_(BTWCODE);
        }                              
    }
}
