/*
 * Declares the SALECATGRP table: a long SALEGRPID, a 50-character OMSCHR, nine 50-character text
 * columns TEXT_D through TEXT_L, and an ISFILTER flag. InitIndexes adds one single-field index on
 * SALEGRPID and one on ISFILTER, both built from the fields that InitFields creates.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class SALECATGRP : Table<SALECATGRP>
	{
		public FieldLong	SALEGRPID;
		public FieldString	OMSCHR;
		public FieldString 	TEXT_D;
		public FieldString 	TEXT_E;
		public FieldString 	TEXT_F;
		public FieldString 	TEXT_G;
		public FieldString 	TEXT_H;
		public FieldString 	TEXT_I;
		public FieldString 	TEXT_J;
		public FieldString 	TEXT_K;
		public FieldString 	TEXT_L;		
		public FieldBoolean	ISFILTER; 


		public IndexBTree	_SALEGRPID;
		public IndexBTree	_ISFILTER;


		public SALECATGRP() : base() => this.Name = "SALECATGRP";

		public override void InitFields()
		{
			SALEGRPID= base.Long(name: "SALEGRPID");
			OMSCHR	 = base.String(name: "OMSCHR"	, length: 50);
			TEXT_D	 = base.String(name: "TEXT_D"	, length: 50);

			TEXT_E	 = base.String(name: "TEXT_E"	, length: 50);
			TEXT_F	 = base.String(name: "TEXT_F"	, length: 50);
			TEXT_G	 = base.String(name: "TEXT_G"	, length: 50);
			TEXT_H	 = base.String(name: "TEXT_H"	, length: 50);
			TEXT_I	 = base.String(name: "TEXT_I"	, length: 50);
			TEXT_J	 = base.String(name: "TEXT_J"	, length: 50);
			TEXT_K	 = base.String(name: "TEXT_K"	, length: 50);
			TEXT_L	 = base.String(name: "TEXT_L"	, length: 50);

			// ISFILTER gets an index of its own, and as a boolean key it splits the rows into just
			// two key values.
			ISFILTER = base.Boolean(name: "ISFILTER");



		}

		public override void InitIndexes()
		{
			this._SALEGRPID		= this.Index("SALEGRPID"		).Min().Field(SALEGRPID);
			this._ISFILTER		= this.Index("ISFILTER"		).Min().Field(ISFILTER);
		}
	}
}
