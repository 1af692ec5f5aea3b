/*
 * Declares the ConsultancyConversation table, the row that ConsultancyMessage and
 * ConsultancyKaiRun records point to through their ConversationId. Each row has a primary key Id,
 * a Guid PublicId, customer and support user ids, a Title, an integer Status and UTC timestamps.
 * InitIndexes then adds three indexes over the fields that InitFields assigns.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ConsultancyConversation : Table<ConsultancyConversation>
{
    public FieldPrimaryKey Id;
    public FieldGuid PublicId;
    public FieldString AccessTokenHash;
    public FieldString CustomerId;
    public FieldString CustomerUserId;
    public FieldString Title;
    public FieldInteger Status;
    public FieldString SupportUserId;
    /// <summary>
    /// Holds a message Id as a plain long. No relation is declared for it, so nothing here links it
    /// to ConsultancyMessage.
    /// </summary>
    public FieldLong LastCustomerReadMessageId;
    public FieldDateTime CreatedAtUtc;
    public FieldDateTime UpdatedAtUtc;
    public IndexBTree _PublicId;
    public IndexBTree _CustomerIdUpdatedAtUtc;
    public IndexBTree _StatusUpdatedAtUtc;

    public ConsultancyConversation()
    {
        Name = "ConsultancyConversation";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex("Id");
        PublicId = Guid("PublicId");
        AccessTokenHash = String("AccessTokenHash", 64);
        CustomerId = String("CustomerId", 6);
        CustomerUserId = String("CustomerUserId", 8);
        Title = String("Title", 120);
        Status = Integer("Status");
        SupportUserId = String("SupportUserId", 8);
        LastCustomerReadMessageId = Long("LastCustomerReadMessageId");
        CreatedAtUtc = DateTime("CreatedAtUtc");
        UpdatedAtUtc = DateTime("UpdatedAtUtc");
    }

    public override void InitIndexes()
    {
        _PublicId = Index("PublicId")
            ._(PublicId, Direction.Asc);
        // Within one CustomerId, rows sort by UpdatedAtUtc, oldest first. The StatusUpdated index
        // below does the same for each Status.
        _CustomerIdUpdatedAtUtc = Index("CustomerUpdated")
            ._(CustomerId, Direction.Asc)
            ._(UpdatedAtUtc, Direction.Asc);
        _StatusUpdatedAtUtc = Index("StatusUpdated")
            ._(Status, Direction.Asc)
            ._(UpdatedAtUtc, Direction.Asc);
    }
}
