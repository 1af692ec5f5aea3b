/*
 * Declares the CALACTIE table, a list pairing an integer CODE with a 100-character AKTIETXT,
 * indexed on CODE and with no primary key override.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    
    public partial class CALACTIE : Table
    {        
        
        public FieldInteger CODE;
        public FieldString AKTIETXT;

        public CALACTIE() : base()
        {
			Name="CALACTIE";
		}
		
		public override void InitFields()
        {
            base.InitFields();
            
			CODE = Integer("CODE", null, null, null);
			AKTIETXT = String("AKTIETXT", 100, null);
        }
        
		public IndexBTree _CODE;
        public override void InitIndexes()
        {
			this._CODE = Index("CODE").@_(CODE);
        }                              
    }
}
