/*
 * Declares the BetaalProviderService table through the self-typed generic Table: eleven columns,
 * ID as primary key, and B-tree indexes on ID, BetaalProviderId and GroepId. GroepId is a long,
 * which matches the type of the GroepId column in BetaalProviderServicegroep.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BetaalProviderService : Table<BetaalProviderService>
{
    public FieldInteger ID;
    public FieldInteger BetaalProviderId;
    public FieldString ProviderServiceNaam;
    public FieldString ProviderServiceAction;
    /// <summary>
    /// OpslagPercentage is a double created with argument 2, while OpslagCenten is an integer.
    /// </summary>
    public FieldDouble OpslagPercentage;
    public FieldInteger OpslagCenten;
    public FieldLong GroepId;
    public FieldLong BerfactID;
    public FieldBoolean SkipTerugBerekenenKosten;
    public FieldInteger Volgorde;
    public FieldInteger PaymentId;

    public IndexBTree _BetaalProvider;
    public IndexBTree _ID;
    public IndexBTree _GROEPID;

    public BetaalProviderService()
    {
        Name = "BetaalProviderService";
    }

    public override Field[] GetPrimaryKey()
    {
        return new Field[] { ID };
    }

    public override void InitFields()
    {
        // Several Integer columns here pass null as a second argument; ID alone also passes a
        // third.
        ID = Integer("ID", null, 385);
        BetaalProviderId = Integer("BetaalProviderId", null);
        ProviderServiceNaam = String("ProviderServiceNaam", 50);
        ProviderServiceAction = String("ProviderServiceAction", 20);
        OpslagPercentage = Double("OpslagPercentage", 2);
        OpslagCenten = Integer("OpslagCenten", null);
        GroepId = Long("GroepId");
        BerfactID = Long("BerfactID");
        SkipTerugBerekenenKosten = Boolean("SkipTerugBerekenenKosten");
        Volgorde = Integer("Volgorde", null);
        PaymentId = Integer("PaymentId");
    }

    public override void InitIndexes()
    {
        _BetaalProvider = Index("BetaalProviderId")._(BetaalProviderId);
        _ID = Index("ID")._(ID);
        _GROEPID = Index("GroepId")._(GroepId);
    }
}
