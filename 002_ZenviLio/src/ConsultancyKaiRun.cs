/*
 * Declares the ConsultancyKaiRun table, whose rows belong to a ConsultancyConversation through
 * ConversationId. A row holds an integer Status and a separate ResumeStatus, plus memo columns for
 * instructions, state, pending calls, analysis, draft and error text. It also holds a lease token
 * hash with an expiry time, and UTC timestamps. InitFields assigns the fields that InitRelations
 * and InitIndexes then use.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ConsultancyKaiRun : Table<ConsultancyKaiRun>
{
    public FieldPrimaryKey Id;
    public FieldLong ConversationId;
    public FieldInteger Status;
    public FieldString RequestedByUserId;
    public FieldMemo InternalInstruction;
    public FieldMemo PendingSupportInstruction;
    public FieldMemo StateBlob;
    public FieldMemo PendingCallsJson;
    public FieldMemo SupportAnalysis;
    public FieldMemo DraftText;
    public FieldMemo ErrorText;
    public FieldInteger ResumeStatus;
    /// <summary>
    /// LeaseTokenHash and LeaseUntilUtc have no index, so a row is found by Id or by the two
    /// indexes below, never by its lease.
    /// </summary>
    public FieldString LeaseTokenHash;
    public FieldDateTime LeaseUntilUtc;
    public FieldDateTime CreatedAtUtc;
    public FieldDateTime UpdatedAtUtc;
    public Relation Conversation;
    public IndexBTree _ConversationId;
    public IndexBTree _StatusUpdatedAtUtc;

    public ConsultancyKaiRun()
    {
        Name = "ConsultancyKaiRun";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex("Id");
        ConversationId = Long("ConversationId");
        Status = Integer("Status");
        RequestedByUserId = String("RequestedByUserId", 8);
        InternalInstruction = Memo("InternalInstruction");
        PendingSupportInstruction = Memo("PendingSupportInstruction");
        StateBlob = Memo("StateBlob");
        PendingCallsJson = Memo("PendingCallsJson");
        SupportAnalysis = Memo("SupportAnalysis");
        DraftText = Memo("DraftText");
        ErrorText = Memo("ErrorText");
        ResumeStatus = Integer("ResumeStatus");
        LeaseTokenHash = String("LeaseTokenHash", 64);
        LeaseUntilUtc = DateTime("LeaseUntilUtc");
        CreatedAtUtc = DateTime("CreatedAtUtc");
        UpdatedAtUtc = DateTime("UpdatedAtUtc");
    }

    public override void InitRelations()
    {
        Conversation = RelationToOne<ConsultancyConversation>("Conversation")
            .WithSourceKeys(ConversationId);
    }

    public override void InitIndexes()
    {
        // Runs of one conversation come back in ascending Id order.
        _ConversationId = Index("ConversationId")
            ._(ConversationId, Direction.Asc)
            ._(Id, Direction.Asc);
        // Groups runs by Status, with the oldest UpdatedAtUtc first within each status.
        _StatusUpdatedAtUtc = Index("StatusUpdated")
            ._(Status, Direction.Asc)
            ._(UpdatedAtUtc, Direction.Asc);
    }
}
