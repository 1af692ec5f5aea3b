/*
 * Declares the BetaalProviderServicegroep table of three columns, each with its own B-tree index;
 * unlike BetaalProviderService, it overrides no primary key.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BetaalProviderServicegroep : Table<BetaalProviderServicegroep>
{
    /// <summary>
    /// A long GroepId, the same field type that BetaalProviderService uses for its GroepId column.
    /// </summary>
    public FieldLong GroepId;
    public FieldString Naam;
    public FieldInteger Volgorde;

    public IndexBTree _GROEPID;
    public IndexBTree _NAAM;
    public IndexBTree _VOLGORDE;

    public BetaalProviderServicegroep()
    {
        Name = "BetaalProviderServicegroep";
    }

    public override void InitFields()
    {
        GroepId = Long("GroepId");
        Naam = String("Naam", 60);
        Volgorde = Integer("Volgorde");
    }

    public override void InitIndexes()
    {
        _GROEPID = Index("GroepId")._(GroepId);
        _NAAM = Index("Naam")._(Naam);
        _VOLGORDE = Index("Volgorde")._(Volgorde);
    }
}
