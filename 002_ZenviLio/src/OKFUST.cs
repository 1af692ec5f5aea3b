/*
 * Describes the OKFUST table, which holds an integer AANTAL per combination of DEBNR, ORDNR and
 * FUSTCOD; its one index, PK, sorts rows in that same order.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class OKFUST : Table
	{
		public OKFUST()
		{
			Name = "OKFUST";
		}
		public FieldString DEBNR;
		public FieldString ORDNR;
		public FieldString FUSTCOD;
		public FieldInteger AANTAL;
		public IndexBTree _PK;
		public override void InitFields()
		{
			DEBNR = this.String("DEBNR", 6);
			ORDNR = this.String("ORDNR", 10);
			FUSTCOD = this.String("FUSTCOD", 6);
			AANTAL = this.Integer("AANTAL");
		}
		public override void InitIndexes()
		{
			_PK = this.Index("PK").Integer(DEBNR).Integer(ORDNR).Integer(FUSTCOD);
		}
	}
}
