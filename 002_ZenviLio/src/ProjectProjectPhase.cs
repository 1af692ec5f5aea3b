/*
 * Links projects to phases. Each row has its own Id as primary key, an integer ProjectId matched
 * to PROJECT.PROJID and a long ProjectPhaseId matched to ProjectPhase.Id. PROJECT.ProjectPhases
 * uses the same ProjectId from the other side, so the to-many and to-one relations read the same
 * rows.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ProjectProjectPhase : Table<ProjectProjectPhase>
    {
        public FieldPrimaryKey Id;
        public FieldInteger ProjectId;
        public FieldLong ProjectPhaseId;
        public Relation ProjectPhase;
        public Relation Project;

        public ProjectProjectPhase() => Name = "ProjectProjectPhase";

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            ProjectId = Integer("ProjectId");
            ProjectPhaseId = Long("ProjectPhaseId", null, null, null, false);
        }

        public override void InitRelations()
        {
            ProjectPhase = RelationToOne<ProjectPhase>("ProjectPhase")
                .WithSourceKeys(ProjectPhaseId)
                .WithTargetKeys(p => p.Id);

            Project = RelationToOne<PROJECT>("Project")
                .WithSourceKeys(ProjectId)
                .WithTargetKeys(p => p.PROJID);
        }
    }
}
