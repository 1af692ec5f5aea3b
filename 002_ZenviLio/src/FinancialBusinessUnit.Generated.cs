/*
 * Maps FinancialBusinessUnit with a long Id and a 30-character Description; it overrides no
 * GetPrimaryKey, and its only index, named Id, covers Id alone.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FinancialBusinessUnit : Table<FinancialBusinessUnit>
{
    public FieldLong Id;
    public FieldString Description;

    public IndexBTree _IdIndex;

    public FinancialBusinessUnit() : base()
    {
        Name = "FinancialBusinessUnit";
    }

    public override void InitFields()
    {
        Id = Long("Id", null, 345);
        Description = String("Description", 30);
    }

    public override void InitIndexes()
    {
        _IdIndex = Index("Id").
            _(Id);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
