/*
 * Declares the FSWEBSHOPAILOG table on the generic Table base, typed on itself. It has an Id
 * primary key and mixed-case column names, unlike the upper-case names in the other tables here.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FSWEBSHOPAILOG : Table<FSWEBSHOPAILOG>
{
    public FieldPrimaryKey Id;
    public FieldString Debnr;
    public FieldDateTime StartedAtUtc;
    public FieldDateTime CompletedAtUtc;
    public FieldShort Source;
    public FieldShort AgentType;
    public FieldShort Status;
    public FieldInteger TokensUsed;
    public FieldMemo Prompt;
    public FieldString Model;
    public FieldJsonb ResponseJson;

    public IndexBTree _DebnrStartedAtUtc;

    public FSWEBSHOPAILOG()
    {
        Name = "FSWEBSHOPAILOG";
    }

    /// <summary>
    /// Reports Id as the only primary key column. Id is assigned in InitFields, so calling this
    /// before InitFields returns an array holding a null element.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[] { Id };
    }

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex();
        Debnr = String("Debnr", 6);
        StartedAtUtc = DateTime("StartedAtUtc");
        CompletedAtUtc = DateTime("CompletedAtUtc");
        Source = Short("Source");
        AgentType = Short("AgentType");
        Status = Short("Status");
        TokensUsed = Integer("TokensUsed");
        Prompt = Memo("Prompt");
        Model = String("Model", 80);
        ResponseJson = Jsonb("ResponseJson");
    }

    public override void InitIndexes()
    {
        // The index is named DebnrStarted rather than after its member. Entries are ordered by
        // Debnr, then StartedAtUtc, so rows for one Debnr come out in StartedAtUtc order.
        _DebnrStartedAtUtc = Index("DebnrStarted")
            ._(Debnr)
            ._(StartedAtUtc);
    }
}
