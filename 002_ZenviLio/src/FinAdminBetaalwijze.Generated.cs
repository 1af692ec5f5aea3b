/*
 * Maps the FinAdminBetaalwijze table: an Id key column plus three short string columns, with a
 * combined index over FinAdminId and BetaalwijzeCode built from the fields InitFields creates.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FinAdminBetaalwijze : Table<FinAdminBetaalwijze>
{
    public FieldPrimaryKey Id;
    public FieldString FinAdminId;
    public FieldString BetaalwijzeCode;
    public FieldString Dagboeknummer;

    public IndexBTree _FinAdminBetaalwijze;

    public FinAdminBetaalwijze() : base()
    {
        Name = "FinAdminBetaalwijze";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
        // Id comes from PrimaryKeyAndIndex and is the single field GetPrimaryKey returns.
        Id = PrimaryKeyAndIndex(nameof(Id));
        FinAdminId = String("FinAdminId", 3);
        BetaalwijzeCode = String("BetaalwijzeCode", 6);
        Dagboeknummer = String("Dagboeknummer", 10);
    }

    public override void InitIndexes()
    {
        // Column order in the chain is FinAdminId then BetaalwijzeCode; the index name is
        // upper-case, unlike the Name set in the constructor.
        _FinAdminBetaalwijze = Index("FINADMINBETAALWIJZE", default, true).
            _(FinAdminId).
            _(BetaalwijzeCode);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
