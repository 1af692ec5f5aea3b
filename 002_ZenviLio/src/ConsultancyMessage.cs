/*
 * Declares the ConsultancyMessage table. Each row is tied to a ConsultancyConversation through
 * ConversationId and carries an integer SenderType, an 8-character SenderUserId, a memo Text and a
 * UTC creation time. ConsultancyAttachment rows in turn point here through their MessageId.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ConsultancyMessage : Table<ConsultancyMessage>
{
    public FieldPrimaryKey Id;
    public FieldLong ConversationId;
    public FieldInteger SenderType;
    public FieldString SenderUserId;
    public FieldMemo Text;
    public FieldDateTime CreatedAtUtc;
    public Relation Conversation;
    public IndexBTree _ConversationId;

    public ConsultancyMessage()
    {
        Name = "ConsultancyMessage";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex("Id");
        ConversationId = Long("ConversationId");
        SenderType = Integer("SenderType");
        SenderUserId = String("SenderUserId", 8);
        Text = Memo("Text");
        CreatedAtUtc = DateTime("CreatedAtUtc");
    }

    public override void InitRelations()
    {
        Conversation = RelationToOne<ConsultancyConversation>("Conversation")
            .WithSourceKeys(ConversationId);
    }

    public override void InitIndexes()
    {
        // Messages of one conversation are read in ascending Id order, the same layout
        // ConsultancyAttachment uses for the attachments of a message.
        _ConversationId = Index("ConversationId")
            ._(ConversationId, Direction.Asc)
            ._(Id, Direction.Asc);
    }
}
