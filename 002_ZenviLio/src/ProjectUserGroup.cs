/*
 * Links PROJECT rows to USERGROEP rows. Each row has its own Id as primary key, an integer
 * ProjectId matched to PROJECT.PROJID and an integer UserGroupId matched to USERGROEP.GROEPID.
 * PROJECT.ProjectUserGroups reads these rows through the same ProjectId, so a row added here
 * appears in that project's to-many relation.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ProjectUserGroup : Table<ProjectUserGroup>
    {
        public FieldPrimaryKey Id;
        public FieldInteger ProjectId;
        public FieldInteger UserGroupId;
        public Relation Project;
        public Relation UserGroup;

        public ProjectUserGroup() => Name = "ProjectUserGroup";

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            ProjectId = Integer("ProjectId");
            UserGroupId = Integer("UserGroupId");
        }

        public override void InitRelations()
        {
            Project = RelationToOne<PROJECT>("Project")
                .WithSourceKeys(ProjectId)
                .WithTargetKeys(p => p.PROJID);

            UserGroup = RelationToOne<USERGROEP>("UserGroup")
                .WithSourceKeys(UserGroupId)
                .WithTargetKeys(p => p.GROEPID);
        }
    }
}
