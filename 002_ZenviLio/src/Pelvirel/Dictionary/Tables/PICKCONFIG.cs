/*
 * Declares the PICKCONFIG table of integer KEY and 256-character VALUE pairs, grouped by a
 * six-character VERKOOPNR. Its one index orders rows by VERKOOPNR, then KEY.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class PICKCONFIG : Table
	{
		public FieldString	VERKOOPNR;
		public FieldInteger	KEY;
		public FieldString	VALUE;
		public IndexBTree	_VERKOOPNR;

		public PICKCONFIG() : base() => this.Name = "PICKCONFIG";

		public override void InitFields()
		{
			VERKOOPNR	= base.String(name: "VERKOOPNR", length: 6);
			KEY			= base.Integer(name: "KEY");
			VALUE		= base.String(name: "VALUE", length: 256);
		}

		public override void InitIndexes()
		{
			this._VERKOOPNR = this.Index("VERKOOPNR").Min().Field(VERKOOPNR).Min().Field( KEY );
		}
	}
}
