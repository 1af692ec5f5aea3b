/*
 * Describes the Onderdeel table, a self-referencing table of named entries in which each row can
 * point to a parent row through OnderdeelParentId, and whose key is ID.
 */
using System;
using System.Buffers;
using System.Linq;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class Onderdeel : Table<Onderdeel>
	{
		public Relation ParentOnderdeel;

		public Onderdeel()
		{
			Name = "Onderdeel";
		}

		public override void InitRelations()
		{
			// The relation targets this same table. It matches the source row's OnderdeelParentId
			// against the target row's ID, and it reads fields that InitFields sets.
			ParentOnderdeel = this.RelationToOne<Onderdeel>("Onderdeel")
				.WithSourceKeys(OnderdeelParentId )
				.WithTargetKeys(r => r.ID);
		}

		public FieldLong ID;
		public FieldString Naam;
		public FieldInteger OnderdeelParentId;

		public IndexBTree _ID;

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { ID };
		}

		public override void InitFields()
		{
			ID = this.Long("ID", default, 392);
			Naam = this.String("Naam", 50);
			OnderdeelParentId = this.Integer("OnderdeelParentId");
		}

		public override void InitIndexes()
		{
			_ID = this.Index("ID").Long(ID);
		}

	}
}
