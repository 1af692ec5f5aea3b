/*
 * Declares the ConsultancyAttachment table, whose rows are tied to a ConsultancyMessage through
 * MessageId. Each row stores FileName, MediaType, Length, Width and Height, and it has two content
 * columns: the obsolete Data blob and the DataBase64 memo. InitRelations and InitIndexes both use
 * the MessageId and Id fields, so InitFields has to assign them first.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ConsultancyAttachment : Table<ConsultancyAttachment>
{
    public FieldPrimaryKey Id;
    public FieldLong MessageId;
    public FieldString FileName;
    public FieldString MediaType;
    [Obsolete("Deprecated 2026-07-24: use DataBase64 for consultancy attachments.")]
    public FieldBlob Data;
    public FieldMemo DataBase64;
    public FieldLong Length;
    public FieldInteger Width;
    public FieldInteger Height;
    public FieldDateTime CreatedAtUtc;
    public Relation Message;
    public IndexBTree _MessageId;

    public ConsultancyAttachment()
    {
        Name = "ConsultancyAttachment";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex("Id");
        MessageId = Long("MessageId");
        FileName = String("FileName", 255);
        MediaType = String("MediaType", 50);
#pragma warning disable CS0618
        Data = Blob("Data", isBinary: true);
#pragma warning restore CS0618
        DataBase64 = Memo("DataBase64");
        Length = Long("Length");
        Width = Integer("Width");
        Height = Integer("Height");
        CreatedAtUtc = DateTime("CreatedAtUtc");
    }

    public override void InitRelations()
    {
        Message = RelationToOne<ConsultancyMessage>("Message")
            .WithSourceKeys(MessageId);
    }

    public override void InitIndexes()
    {
        _MessageId = Index("MessageId")
            ._(MessageId, Direction.Asc)
            ._(Id, Direction.Asc);
    }
}
