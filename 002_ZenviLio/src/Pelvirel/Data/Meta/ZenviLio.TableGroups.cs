using ZenviLio;

namespace Pelvirel.Data.Meta;

public partial class ZenviLio : Database
{
    // These accessors and the flag repeat those of ZenviLio.cs, ZenviLio.TablesLevformuleToVerkinfo.cs, ZenviLio.TablesBoxScanQueueToVoorraadTijd.cs and ZenviLio.Initialization.cs; those are the ones built.
#if ZENVILIO_GETTABLE

    /// <summary>
    /// Read only when the PARTIJ table is first built through CreatePartij; setting it after that
    /// point does not affect a PARTIJ table that is already cached.
    /// </summary>
    public bool PartijTxt2IndexWijzigen { get; set; }

    /// <summary>
    /// Gets (or creates) a relevant table named PARTIJ.<br />
    /// <br />
    /// </summary>
    public PARTIJ PARTIJ
        => (PARTIJ)GetTable(nameof(PARTIJ), CreatePartij);
    /// <summary>
    /// Gets (or creates) a relevant table named Policy.<br />
    /// <br />
    /// </summary>
    public Policy Policy
        => (Policy)GetTable(nameof(Policy));
    /// <summary>
    /// Gets (or creates) a relevant table named PolicySetting.<br />
    /// <br />
    /// </summary>
    public PolicySetting PolicySetting
        => (PolicySetting)GetTable(nameof(PolicySetting));
    /// <summary>
    /// Gets (or creates) a relevant table named PolicySituation.<br />
    /// <br />
    /// </summary>
    public PolicySituation PolicySituation
        => (PolicySituation)GetTable(nameof(PolicySituation));
    /// <summary>
    /// Gets (or creates) a relevant table named PolicyUser.<br />
    /// <br />
    /// </summary>
    public PolicyUser PolicyUser
        => (PolicyUser)GetTable(nameof(PolicyUser));
    /// <summary>
    /// Gets (or creates) a relevant table named PolicyVerkoper.<br />
    /// <br />
    /// </summary>
    public PolicyVerkoper PolicyVerkoper
        => (PolicyVerkoper)GetTable(nameof(PolicyVerkoper));
    /// <summary>
    /// Gets (or creates) a relevant table named Situation.<br />
    /// <br />
    /// </summary>
    public Situation Situation
        => (Situation)GetTable(nameof(Situation));

    /// <summary>
    /// Gets (or creates) a relevant table named Loyalty.<br />
    /// <br />
    /// </summary>
    public Loyalty Loyalty
        => (Loyalty)GetTable(nameof(Loyalty));
    /// <summary>
    /// Gets (or creates) a relevant table named LoyaltyAmount.<br />
    /// <br />
    /// </summary>
    public LoyaltyAmount LoyaltyAmount
        => (LoyaltyAmount)GetTable(nameof(LoyaltyAmount));
#endif

    /// <summary>
    /// Groups the core registrations; each table is added by name with a factory, so a table
    /// instance is only built when it is first needed.
    /// </summary>
    private void AddCore()
    {
        // Registered unconditionally, unlike the key/value configuration tables below, which
        // depend on a feature flag.
        base.Add("Core_UserState", () => new Core_UserState());

        // Configuration (key/value)
        if (Pelvirel.Dictionary.FeatureFlags.Core_Configuration)
            Configuration.Dictionary.Builder.AddTo(this);
    }

    /// <summary>
    /// The four license tables are registered together so that any code resolving one of them by
    /// name finds the others as well.
    /// </summary>
    private void AddLicenseSystem()
    {
        Add("LicenseKey", () => new LicenseKey());
        Add("LicenseKeyClaim", () => new LicenseKeyClaim());
        Add("LicenseSession", () => new LicenseSession());
        Add("LicenseKeyChain", () => new LicenseKeyChain());
    }

    private void AddJobAgents()
    {
        Add("Job", () => new Job());
        Add("JobAgent", () => new JobAgent());
        Add("JobAgentPrinter", () => new JobAgentPrinter());
    }

    private void AddAssetManagement()
    {
        Add("AssetManagementBatch", () => new AssetManagementBatch());
        Add("AssetManagementBatchItem", () => new AssetManagementBatchItem());
        Add("AssetManagementSession", () => new AssetManagementSession());
    }

    /// <summary>
    /// The Loyalty and LoyaltyAmount accessors look these tables up by the same names, so a
    /// registration name must match its accessor's nameof exactly.
    /// </summary>
    private void AddLoyalty()
    {
        Add("Loyalty", () => new Loyalty());
        Add("LoyaltyAmount", () => new LoyaltyAmount());
        Add("LoyaltyCustomer", () => new LoyaltyCustomer());
    }

    /// <summary>
    /// Message metadata first, then contact tables; the names are registered as written, including
    /// the upper-case COMMEXTRAINFO tables.
    /// </summary>
    private void AddComs()
    {
        Add("MessageType", () => new MessageType());
        Add("Onderdeel", () => new Onderdeel());
        Add("CommChannel", () => new CommChannel());
        Add("CommPrioriteit", () => new CommPrioriteit());

        // Contacten
        Add("ContactPersoon", () => new ContactPersoon());
        Add("EmailAdres", () => new EmailAdres());
        Add("TelefoonNummer", () => new TelefoonNummer());
        Add("DebiteurContactPersoon", () => new DebiteurContactPersoon());
        Add("COMMEXTRAINFO", () => new COMMEXTRAINFO());
        Add("COMMEXTRAINFOVERSION", () => new COMMEXTRAINFOVERSION());
    }

    private void AddFinancieel()
    {
        Add("Kortingspercentage", () => new Kortingspercentage());
    }

    private void AddPrintGroep()
    {
        Add("PrinterGroep", () => new PrinterGroep());
        Add("PrinterGroepGebruiker", () => new PrinterGroepGebruiker());
    }

    private void AddPriceEngine()
    {
        Add("ArticlePriceModificationCategories", () => new ArticlePriceModificationCategories());
        Add("ArticleGroupPriceModificationCategories", () => new ArticleGroupPriceModificationCategories());
    }

    private void AddLocations()
    {
        Add("VerdeelLocatie", () => new VerdeelLocatie());
    }

    /// <summary>
    /// The ASN table sits with the Floriday supplier tables because it is part of the same supply
    /// registration.
    /// </summary>
    private void AddFloriday()
    {
        Add("AsnVerwachtWerkelijk", () => new AsnVerwachtWerkelijk());

        // Floriday
        Add("FloridaySupplierBatch", () => new FloridaySupplierBatch());
        Add("FloridaySupplierAuctionFulfillment", () => new FloridaySupplierAuctionFulfillment());
        Add("FloridaySupplierAuctionDelivery", () => new FloridaySupplierAuctionDelivery());
    }

    /// <summary>
    /// Policy, PolicySetting, PolicySituation, PolicyUser, PolicyVerkoper and Situation all have
    /// typed accessors that cast the result of GetTable, so each name here must map to a factory of
    /// the matching type or the cast fails.
    /// </summary>
    private void AddPolicySystem()
    {
        Add("Policy", () => new Policy());
        Add("PolicySetting", () => new PolicySetting());
        Add("PolicySituation", () => new PolicySituation());
        Add("PolicyUser", () => new PolicyUser());
        Add("PolicyVerkoper", () => new PolicyVerkoper());
        Add("Situation", () => new Situation());
    }

    private void AddKubus()
    {
        Add("KubusRoBoKubLog", () => new KubusRoBoKubLog());
    }

    private void AddShopify()
    {
        Add("ShopifyPrivacyRequest", () => new ShopifyPrivacyRequest());
        Add("ShopifyAppConfiguration", () => new ShopifyAppConfiguration());
        Add("ShopifyShopToken", () => new ShopifyShopToken());
    }

    private void AddAutomating()
    {
        Add("Automating_Actuator", () => new Automating_Actuator());
        Add("Automating_Controller", () => new Automating_Controller());
        Add("Automating_Sensor", () => new Automating_Sensor());
        Add("Automating_Task", () => new Automating_Task());
        Add("Automating_TaskSensor", () => new Automating_TaskSensor());
        Add("Automating_TaskActuator", () => new Automating_TaskActuator());
    }

    /// <summary>
    /// Factory passed to GetTable for PARTIJ, because PARTIJ is the one accessor here whose
    /// constructor takes an argument instead of a parameterless registration.
    /// </summary>
    private Table CreatePartij()
        => new PARTIJ(PartijTxt2IndexWijzigen);

}
