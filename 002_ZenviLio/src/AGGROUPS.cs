/*
 * Describes the AGGROUPS table with a short GROUPID, a TEXT column and an Inactive flag;
 * InitFields must run before InitIndexes, which indexes GROUPID.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AGGROUPS
	public class AGGROUPS : Table
	{
		public IndexBTree _GROUPID;

		public FieldShort GROUPID;
		public FieldString TEXT;
		public FieldBoolean Inactive;


		public AGGROUPS()
		{
			Name = "AGGROUPS";
		}


		public override void InitFields()
		{
			GROUPID = Short(nameof(GROUPID));
			TEXT = String(nameof(TEXT), 30);
			Inactive = Boolean(nameof(Inactive));
		}


		public override void InitIndexes()
		{
			_GROUPID = Index(nameof(GROUPID), Direction.Ascending, false)
				._(GROUPID);
		}

	}

}
