/*
 * Declares the IMPACODE table: an integer ICODE with a 32-character SHORTDES and a 256-character
 * DESCRIPT. The single index _ICODE on ICODE is built from the field that InitFields creates.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class IMPACODE : Table
	{
		public FieldInteger	ICODE;
		public FieldString	SHORTDES;
		public FieldString	DESCRIPT;

		public IndexBTree	_ICODE;

		public IMPACODE() : base() => this.Name = "IMPACODE";

		public override void InitFields()
		{
			ICODE	 = base.Integer(name: "ICODE");
			SHORTDES = base.String(name: "SHORTDES", length: 32);
			DESCRIPT = base.String(name: "DESCRIPT", length: 256);
		}

		public override void InitIndexes()
		{
			this._ICODE = this.Index("ICODE").Min().Field( ICODE );
		}
	}
}
