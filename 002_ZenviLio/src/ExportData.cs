/*
 * Defines the ExportData table with a long ID as its primary key, two to-one relations and one
 * B-tree index. InitRelations reads the CrPostId and UserId members, so it depends on InitFields
 * having assigned them even though it comes first in the source.
 */
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class ExportData : Table<ExportData>
{
    public ExportData() : base()
    {
        Name = "ExportData";
    }

    public override Field[] GetPrimaryKey() => [ID];

    public override void InitRelations()
    {
        // Each relation joins a source column here to the target's key: CrPostId to
        // CRPOSTEN.CRPOSTID and UserId to USERS.USERID.
        CreditInvoice = RelationToOne<CRPOSTEN>(nameof(CreditInvoice))
            .WithTargetKeys(t => t.CRPOSTID)
            .WithSourceKeys(CrPostId);
        User = RelationToOne<USERS>(nameof(User))
            .WithTargetKeys(t => t.USERID)
            .WithSourceKeys(UserId);
    }
    public Relation CreditInvoice;
    public Relation User;

    public override void InitFields()
    {
        ID = Long(nameof(ID), null, 368);
        ExportDateTime = DateTime(nameof(ExportDateTime));
        UserId = String(nameof(UserId), 8);
        Match = DateTime(nameof(Match));
        MatchUser = String(nameof(MatchUser), 16);
        CrPostId = Long(nameof(CrPostId));
    }
    public FieldLong ID;
    public FieldDateTime ExportDateTime;
    public FieldString UserId;
    public FieldDateTime Match;
    public FieldString MatchUser;
    public FieldLong CrPostId;


    public override void InitIndexes()
    {
        // The key leads with ID, so entries are ordered by ID, and ExportDateTime only orders rows
        // that share an ID.
        _ExportTime = Index("ExportTime")
            ._(ID)
            ._(ExportDateTime);
    }
    public IndexBTree _ExportTime;
}
