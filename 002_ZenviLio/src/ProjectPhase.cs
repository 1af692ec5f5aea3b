/*
 * Defines the ProjectPhase table, with a 25-character Description and an Id created by
 * PrimaryKeyAndIndex. That Id is returned as the primary key and indexed again by _Id.
 * ProjectProjectPhase refers to this table through its ProjectPhaseId.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ProjectPhase : Table<ProjectPhase>
    {
        public FieldPrimaryKey Id;
        public FieldString Description;
        public IndexBTree _Id;

        public ProjectPhase() => Name = "ProjectPhase";

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            Description = String("Description", 25);
        }

        public override void InitIndexes()
        {
            _Id = Index("Id")._(Id);
        }
    }
}
