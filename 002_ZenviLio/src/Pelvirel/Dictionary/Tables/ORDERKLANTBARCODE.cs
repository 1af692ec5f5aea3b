/*
 * Declares the ORDERKLANTBARCODE table linking a long BARCODE to a 30-character KLANTBARCODE, with
 * EXBARCODE and the CREATIE and Modify timestamps. It is indexed only on BARCODE.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class ORDERKLANTBARCODE : Table
	{
		public FieldLong		BARCODE;
		public FieldString		KLANTBARCODE;
		public FieldDateTime	CREATIE;
		public FieldLong		EXBARCODE;
		public FieldDateTime	Modify;

		public IndexBTree		_BARCODE;

		public ORDERKLANTBARCODE() : base() => this.Name = "ORDERKLANTBARCODE";

		public override void InitFields()
		{
			BARCODE		 = base.Long(name: "BARCODE");
			KLANTBARCODE = base.String(name: "KLANTBARCODE", length: 30);
			// Only CREATIE gets an explicit default value, DateTime.MinValue. Modify declares no
			// default.
			CREATIE		 = base.DateTime(name: "CREATIE", defaultValue: global::System.DateTime.MinValue);
			EXBARCODE	 = base.Long(name: "EXBARCODE");
			Modify	 	 = base.DateTime(name: "Modify");
		}

		public override void InitIndexes()
		{
			this._BARCODE = this.Index("BARCODE").Min().Field(BARCODE);
		}
	}
}
