/*
 * Describes the ORDKOPTASK table. Its rows carry a debtor and order number, a task id, a user, a
 * finish time, a done flag and a note, and they are looked up through one index on debtor, then
 * order.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ORDKOPTASK : Table
	{
		public FieldString DEBNR;
		public FieldString ORDNR;
		public FieldShort TASKID;
		public FieldString USER;
		public FieldDateTime FINISHED;
		public FieldBoolean Done;
		public FieldString NOTITIE;

		public IndexBTree _DEBNR;

		public ORDKOPTASK()
		{
			Name = "ORDKOPTASK";
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6);
			ORDNR = String("ORDNR", 10);
			
			TASKID = Short("TASKID", null);
			USER = String("USER", 8);
			// FINISHED defaults to DateTime.MinValue, while TASKID and Done are given null
			// instead.
			FINISHED = DateTime("FINISHED", System.DateTime.MinValue);
			Done = Boolean("Done", null);
			NOTITIE = String("NOTITIE", 50);
		}

		public override void InitIndexes()
		{
			_DEBNR = Index("DEBNR").
				_(r => PADL(TRIM(DEBNR[r]), 6)).
				_(ORDNR);
		}
	}
}
