/*
 * Describes the WorkSpace table, which links each row to a USERS record through UserId and to a
 * JobAgent record through LocalJobAgentId.
 */
namespace ZenviLio
{
	public class WorkSpace : Pelvirel.Data.Meta.Table<WorkSpace>
	{
		public Pelvirel.Data.Meta.Relation User;
		public Pelvirel.Data.Meta.Relation LocalJobAgent;
		public Pelvirel.Data.Meta.FieldPrimaryKey Id;
		public Pelvirel.Data.Meta.FieldString UserId;
		public Pelvirel.Data.Meta.FieldString LocalJobAgentId;
		public Pelvirel.Data.Meta.FieldString Description;
		public Pelvirel.Data.Meta.IndexBTree _Id;
		public Pelvirel.Data.Meta.IndexBTree _UserId;

		public WorkSpace()
		{
			Name = "WorkSpace";
		}

		public override void InitFields()
		{
			// Id is declared through PrimaryKeyAndIndex rather than through a GetPrimaryKey
			// override.
			Id = PrimaryKeyAndIndex("Id");
			UserId = String("UserId", length: 8);
			LocalJobAgentId = String("LocalJobAgentId", length: 40);
			Description = String("Description", length: 100);
		}

		public override void InitRelations()
		{
			// Both relations give only source keys, and each joins on a single column.
			User = RelationToOne<ZenviLio.USERS>().WithSourceKeys(UserId);
			LocalJobAgent = RelationToOne<ZenviLio.JobAgent>().WithSourceKeys(LocalJobAgentId);
		}

		public override void InitIndexes()
		{
			_UserId = Index("UserId", Pelvirel.Data.Meta.Direction.Ascending).@_(UserId);
		}
	}
}
