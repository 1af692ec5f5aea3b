/*
 * Describes the AGAUTO table: InitFields creates a short AUTOID, a TEXT column and an Inactief
 * flag, and InitIndexes builds one ascending index on AUTOID.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AGAUTO
	public class AGAUTO : Table
	{
		public IndexBTree _AUTOID;

		public FieldShort AUTOID;
		public FieldString TEXT;
		public FieldBoolean Inactief;


		public AGAUTO()
		{
			Name = "AGAUTO";
		}


		public override void InitFields()
		{
			AUTOID = Short(nameof(AUTOID));
			TEXT = String(nameof(TEXT), 30);
			Inactief = Boolean(nameof(Inactief));
		}


		public override void InitIndexes()
		{
			// This reads the AUTOID member, so InitFields must have run first, otherwise a null
			// field is chained into the index.
			_AUTOID = Index(nameof(AUTOID), Direction.Ascending, false)
				._(AUTOID);
		}

	}

}
