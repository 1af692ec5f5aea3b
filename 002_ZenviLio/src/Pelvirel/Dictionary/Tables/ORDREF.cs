/*
 * Declares the ORDREF table of a long ID, a six-character DEBNR and a 100-character TEXT. It has
 * one index on DEBNR and another on ID, so rows can be found by either column.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;
    using System.Linq.Expressions;

    public class ORDREF : Table
	{
		public FieldLong ID;
		public FieldString DEBNR;
		public FieldString TEXT;


		public IndexBTree _DEBNR;
		public IndexBTree _ID;

		public ORDREF() : base() => this.Name = "ORDREF";

		public override void InitFields()
		{
			ID = base.Long(name: "ID");
			DEBNR = base.String(name: "DEBNR", length: 6);
			TEXT = base.String(name: "TEXT", length: 100);
		}

		public override void InitIndexes()
		{
			this._DEBNR	 = this.Index("DEBNR").Min().Field(DEBNR);
			this._ID	 = this.Index("ID").Min().Field(ID);
		}
	}
}
