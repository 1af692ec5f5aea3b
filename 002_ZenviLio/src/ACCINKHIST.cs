/*
 * Describes a table named ACCINKHIST with fourteen columns and one B-tree index on ACCDATE. It
 * derives from the non-generic Table and overrides neither the relations nor the primary key. For
 * those it uses whatever the base class supplies.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class ACCINKHIST : Table
	{
		public FieldString ARTNR;
		public FieldString PARTIJTXT;
		public FieldLong VPARTIJNR;
		public FieldString USERID;
		public FieldString CREDRED;
		public FieldString CREDVERK;
		public FieldMemo CREDOPM;
		public FieldInteger CREDAANT;
		public FieldDouble CREDPRIJS;
		public FieldDouble KALEPRIJS;
		public FieldString DEVISIE;
		public FieldDate DATUM;
		public FieldLong PARTIJNR;
		public FieldDateTime ACCDATE;

		public IndexBTree _ACCDATE;

		public ACCINKHIST() : base()
		{
			this.Name = "ACCINKHIST";
		}

		public override void InitFields()
		{
			this.ARTNR = this.String("ARTNR", 10);
			this.PARTIJTXT = this.String("PARTIJTXT", 50);
			this.VPARTIJNR = this.Long("VPARTIJNR");
			this.USERID = this.String("USERID", 8);
			this.CREDRED = this.String("CREDRED", 100);
			this.CREDVERK = this.String("CREDVERK", 6);
			this.CREDOPM = this.Memo("CREDOPM");
			this.CREDAANT = this.Integer("CREDAANT");
			this.CREDPRIJS = this.Double("CREDPRIJS", 2);
			this.KALEPRIJS = this.Double("KALEPRIJS", 2);
			this.DEVISIE = this.String("DEVISIE", 6);
			this.DATUM = this.Date("DATUM");
			this.PARTIJNR = this.Long("PARTIJNR");
			this.ACCDATE = this.DateTime("ACCDATE");
		}

		public override void InitIndexes()
		{
			// The index holds only ACCDATE, ascending. It reads the field assigned in InitFields,
			// so InitFields must have run first.
			this._ACCDATE = this.Index("ACCDATE", 0).@_(this.ACCDATE, Direction.Asc);
		}
	}
}
