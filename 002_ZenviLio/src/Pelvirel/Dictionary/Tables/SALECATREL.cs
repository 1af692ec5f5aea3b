/*
 * Declares the SALECATREL table, whose rows hold two long ids, SALECATGRP and SALECAT, plus a
 * SALELINK flag. It indexes each id alone and the pair SALECATGRP then SALECAT, so rows can be
 * reached from either id or from both together.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class SALECATREL : Table<SALECATREL>
	{
		public FieldLong	SALECATGRP;		
		public FieldLong	SALECAT;		
		public FieldBoolean	SALELINK;

		public IndexBTree	_SALECATGRP;
		public IndexBTree	_SALECAT;
		public IndexBTree	_SALECATANDGRP;

		public SALECATREL() : base() => this.Name = "SALECATREL";

		public override void InitFields()
		{
			this.SALECATGRP = base.Long(name: "SALECATGRP");
			SALECAT = base.Long(name: "SALECAT");
			SALELINK= base.Boolean(name: "SALELINK");

		}

		public override void InitIndexes()
		{
			this._SALECATGRP	= this.Index("SALECATGRP"		).Min().Field(this.SALECATGRP);
			this._SALECAT		= this.Index("SALECAT"		).Min().Field(SALECAT);

			this._SALECATANDGRP		= this.Index("SALECATANDGRP"		).Min().Field(this.SALECATGRP).Min().Field(SALECAT);
		}
	}
}
