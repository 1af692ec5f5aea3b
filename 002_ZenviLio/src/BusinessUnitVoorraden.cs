/*
 * Declares the BusinessUnitVoorraden table, where each row is identified by the pair
 * BusinessUnitCode and VoorraadCode and carries a DoorschuifDebiteurNr and a NormaalDoorboeken
 * flag.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    
    public partial class BusinessUnitVoorraden : Table
    {        
        
        public FieldShort BusinessUnitCode;
        public FieldString VoorraadCode;
        public FieldString DoorschuifDebiteurNr;
        public FieldBoolean NormaalDoorboeken;

        public BusinessUnitVoorraden() : base()
        {
			Name="BusinessUnitVoorraden";
		}

		public override Field[] GetPrimaryKey()
		{
            // The key has two parts, so one BusinessUnitCode may appear in several rows, for
            // example code 1 with two different VoorraadCode strings.
            return [BusinessUnitCode, VoorraadCode ];
        }
		
		public override void InitFields()
        {
            base.InitFields();
            
			BusinessUnitCode = Short("BusinessUnitCode", null, null);
			VoorraadCode = String("VoorraadCode", 6, null);
			DoorschuifDebiteurNr = String("DoorschuifDebiteurNr", 6, null);
			NormaalDoorboeken = Boolean("NormaalDoorboeken", null, null);
        }
        
		public IndexBTree _BusinessUnit;
        public override void InitIndexes()
        {
			// This index repeats the primary key's columns in the same order, so the two should be
			// changed together.
			this._BusinessUnit = Index("BusinessUnitCode").@_(BusinessUnitCode).@_(VoorraadCode);
        }                              
    }
}
