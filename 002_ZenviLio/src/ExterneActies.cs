/*
 * Defines the ExterneActies table, keyed on UserID, Actie and Creation together. It has a to-one
 * relation from UserID to USERS.USERID and an index over the same three columns in key order.
 */
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class ExterneActies : Table<ExterneActies>
{
    public ExterneActies() : base()
    {
        Name = "ExterneActies";
    }

    /// <summary>
    /// One user can hold several rows for the same Actie, as long as each has a different Creation
    /// value.
    /// </summary>
    public override Field[] GetPrimaryKey() => [UserID, Actie, Creation];

    public override void InitFields()
    {
        UserID = String(nameof(UserID), 8);
        Actie = Integer(nameof(Actie));
        Creation = DateTime(nameof(Creation));
    }
    public FieldString UserID;
    public FieldInteger Actie;
    public FieldDateTime Creation;

    public override void InitRelations()
    {
        User = RelationToOne<USERS>(nameof(User))
            .WithSourceKeys(UserID)
            .WithTargetKeys(i => i.USERID);
    }
    public Relation User;

    public override void InitIndexes()
    {
        // Because it uses nameof(User), the index takes the relation's name rather than a
        // column's.
        UserIndex = Index(nameof(User))
            ._(UserID)
            ._(Actie)
            ._(Creation);
    }
    public IndexBTree UserIndex;
}
