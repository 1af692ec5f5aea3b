/*
 * Declares CrPostFactNrLink, which pairs a CrPostId with a FactNr under a two-column primary key
 * and defines no relations or indexes of its own.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CrPostFactNrLink : Pelvirel.Data.Meta.Table<CrPostFactNrLink>
	{
		public FieldLong CrPostId;
		public FieldString FactNr;

		public CrPostFactNrLink()
		{
			this.Name = "CrPostFactNrLink";
		}

		public override Field[] GetPrimaryKey() => new Field[] { CrPostId, FactNr, };

		public override void InitFields()
		{
			CrPostId = Long("CrPostId", null, null, ai:false);
			// Declared with 10 as its second argument, where FACTNR in CRPOSTEN and CRBETAAL uses
			// 25.
			FactNr = String("FactNr", 10, null);
		}

		public override void InitRelations()
		{
		}

		public override void InitIndexes()
		{
		}
	}
}
