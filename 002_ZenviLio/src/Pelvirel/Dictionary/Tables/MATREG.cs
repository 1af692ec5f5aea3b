/*
 * Declares the MATREG table of VERPMATID, BESTPARTNR, BARCODE and a two-decimal GRAM value. Three
 * indexes let rows be found by BESTPARTNR or by BARCODE, each with VERPMATID as the second key
 * part, or by VERPMATID alone.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class MATREG : Table<MATREG>
	{
		public FieldLong	BESTPARTNR;
		public FieldLong	BARCODE;
		public FieldInteger	VERPMATID;
		public FieldDouble	GRAM;

		public IndexBTree	_BESTPARTNR;
		public IndexBTree	_BARCODE;
		public IndexBTree	_VERPMATID;

		public MATREG() : base() => this.Name = "MATREG";

		public override void InitFields()
		{
			VERPMATID  = base.Integer(name: "VERPMATID");
			BESTPARTNR = base.Long(name: "BESTPARTNR");
			BARCODE	   = base.Long(name: "BARCODE");
			GRAM	   = base.Double(name: "GRAM", decimals: 2);
		}

		public override void InitIndexes()
		{
			this._BESTPARTNR = this.Index("BESTPARTNR").Min().Field(BESTPARTNR).Min().Field(VERPMATID);
			this._BARCODE	 = this.Index("BARCODE").Min().Field(BARCODE).Min().Field(VERPMATID);
			this._VERPMATID  = this.Index("VERPMATID").Min().Field(VERPMATID);
		}
	}
}
