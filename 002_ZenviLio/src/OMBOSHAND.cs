/*
 * Describes the OMBOSHAND table, which ties a HANDLING code to a BESTELPARTIJNR and an OMBOSID and
 * adds a memo column, OPMERKING.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class OMBOSHAND : Table
	{
		public OMBOSHAND()
		{
			Name = "OMBOSHAND";
		}

		public FieldString HANDLING;
		public FieldLong BESTELPARTIJNR;
		public FieldLong OMBOSID;
		public FieldMemo OPMERKING;

		public IndexBTree _BESTELPARTIJNR;
		public IndexBTree _OMBOSID;

		public override void InitFields()
		{
			HANDLING = this.String("HANDLING", 5);
			BESTELPARTIJNR = this.Long("BESTELPARTIJNR", 0);
			OMBOSID = this.Long("OMBOSID", 0);
			OPMERKING = this.Memo("OPMERKING");
		}

		public override void InitIndexes()
		{
			// HANDLING follows BESTELPARTIJNR in this key, so rows sharing one BESTELPARTIJNR sit
			// together, ordered by HANDLING.
			_BESTELPARTIJNR = this.Index("BESTELPARTIJNR").Long(BESTELPARTIJNR).Short(HANDLING);
			_OMBOSID = this.Index("OMBOSID").Long(OMBOSID);
		}
	}
}
