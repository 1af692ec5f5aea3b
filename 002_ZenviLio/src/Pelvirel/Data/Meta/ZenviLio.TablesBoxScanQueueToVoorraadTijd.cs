/*
 * Exposes many database tables as typed, read-only properties on the ZenviLio database class. Each
 * property is an expression body that calls Public.Tables.Get with a type argument and a string
 * key. The lookup therefore runs again on every read, and this part of the class stores nothing.
 * The properties share no state and need no call order, so they can be read in any order. What
 * comes back for a key or type that does not match is decided entirely by Get.
 */
using ZenviLio;

namespace Pelvirel.Data.Meta;

public partial class ZenviLio : Database
{
    /// <summary>
    /// The type argument sets the static type of the result, and the string literal picks which
    /// entry is fetched. In every property here, that literal repeats the property name. Renaming
    /// only the property therefore leaves the lookup unchanged, while editing the string changes
    /// which table is returned. Because this property has the same name as its type, C# resolves a
    /// bare BoxScanQueue inside this class to either the property or the type, depending on how it
    /// is used.
    /// </summary>
    public BoxScanQueue BoxScanQueue => Public.Tables.Get<BoxScanQueue>("BoxScanQueue");
    /// <summary>
    /// Nothing is cached here: two reads of VoorraadDebiteur in one method make two Get calls. Code
    /// that reads a table many times, for example in a loop, can hold the result in a local.
    /// Whether both calls yield the same instance depends on Get, not on this class.
    /// </summary>
    public VoorraadDebiteur VoorraadDebiteur => Public.Tables.Get<VoorraadDebiteur>("VoorraadDebiteur");
    public WmsKratAfroepStatus WmsKratAfroepStatus => Public.Tables.Get<WmsKratAfroepStatus>("WmsKratAfroepStatus");
    public BraratoProfiel BraratoProfiel => Public.Tables.Get<BraratoProfiel>("BraratoProfiel");
    public VERKGROEPINFO VERKGROEPINFO => Public.Tables.Get<VERKGROEPINFO>("VERKGROEPINFO");
    public AutoAssorti AutoAssorti => Public.Tables.Get<AutoAssorti>("AutoAssorti");
    public FloridayOrderInfo FloridayOrderInfo => Public.Tables.Get<FloridayOrderInfo>("FloridayOrderInfo");
    /// <summary>
    /// The property and key are spelled TransportPrijsLog while the type is TRANSPORTPRIJSLOG, so
    /// the key follows the property rather than the type name. Searching the code for the type's
    /// spelling as a string will not find this lookup.
    /// </summary>
    public TRANSPORTPRIJSLOG TransportPrijsLog => Public.Tables.Get<TRANSPORTPRIJSLOG>("TransportPrijsLog");
    public HPartijKeuring HPartijKeuring => Public.Tables.Get<HPartijKeuring>("HPartijKeuring");
    public BestVerdLog BestVerdLog => Public.Tables.Get<BestVerdLog>("BestVerdLog");
    public PartijMarkeringAutorisatie PartijMarkeringAutorisatie => Public.Tables.Get<PartijMarkeringAutorisatie>("PartijMarkeringAutorisatie");
    /// <summary>
    /// Same split as TransportPrijsLog: BESTDAGEN is the type, while BestDagen is both the property
    /// and the key. Since property and type differ in name, the property/type ambiguity seen on
    /// other lines does not arise here.
    /// </summary>
    public BESTDAGEN BestDagen => Public.Tables.Get<BESTDAGEN>("BestDagen");
    public FloritrackStatus FloritrackStatus => Public.Tables.Get<FloritrackStatus>("FloritrackStatus");
    public BestListPrijsgroepRegel BestListPrijsgroepRegel => Public.Tables.Get<BestListPrijsgroepRegel>("BestListPrijsgroepRegel");
    public WMSStatus WMSStatus => Public.Tables.Get<WMSStatus>("WMSStatus");
    public BraratoRitArtikel BraratoRitArtikel => Public.Tables.Get<BraratoRitArtikel>("BraratoRitArtikel");
    public EmailSettings EmailSettings => Public.Tables.Get<EmailSettings>("EmailSettings");
    public BraratoRitDebiteur BraratoRitDebiteur => Public.Tables.Get<BraratoRitDebiteur>("BraratoRitDebiteur");
    /// <summary>
    /// The key "UserUser" matches the property, not the type USERUSER. A change to this literal
    /// must match the name Tables holds for this table, which is decided outside this class.
    /// </summary>
    public USERUSER UserUser => Public.Tables.Get<USERUSER>("UserUser");
    public ACCORDEERSTATUS ACCORDEERSTATUS => Public.Tables.Get<ACCORDEERSTATUS>("ACCORDEERSTATUS");
    public URLMAPPING URLMAPPING => Public.Tables.Get<URLMAPPING>("URLMAPPING");
    public BraratoRitKostKorting BraratoRitKostKorting => Public.Tables.Get<BraratoRitKostKorting>("BraratoRitKostKorting");
    public Leverlocaties Leverlocaties => Public.Tables.Get<Leverlocaties>("Leverlocaties");
    public WmsScanLog WmsScanLog => Public.Tables.Get<WmsScanLog>("WmsScanLog");
    public BESTELPRIJSMONITOR BESTELPRIJSMONITOR => Public.Tables.Get<BESTELPRIJSMONITOR>("BESTELPRIJSMONITOR");
    public BestelVerplichteVelden BestelVerplichteVelden => Public.Tables.Get<BestelVerplichteVelden>("BestelVerplichteVelden");
    public WMSLABEL WMSLABEL => Public.Tables.Get<WMSLABEL>("WMSLABEL");
    public SearchLog SearchLog => Public.Tables.Get<SearchLog>("SearchLog");
    public DebiteurArtGroepDetail DebiteurArtGroepDetail => Public.Tables.Get<DebiteurArtGroepDetail>("DebiteurArtGroepDetail");
    public BestelPartijFeature BestelPartijFeature => Public.Tables.Get<BestelPartijFeature>("BestelPartijFeature");
    public FloridayOrganization FloridayOrganization => Public.Tables.Get<FloridayOrganization>("FloridayOrganization");
    public LOCVOLGNRDEBNRORDNR LOCVOLGNRDEBNRORDNR => Public.Tables.Get<LOCVOLGNRDEBNRORDNR>("LOCVOLGNRDEBNRORDNR");
    public WmsOntvangenPartijScan WmsOntvangenPartijScan => Public.Tables.Get<WmsOntvangenPartijScan>("WmsOntvangenPartijScan");
    public DEBHAND DEBHAND => Public.Tables.Get<DEBHAND>("DEBHAND");
    public InpaktafelIndeling InpaktafelIndeling => Public.Tables.Get<InpaktafelIndeling>("InpaktafelIndeling");
    public EXPORTDOCUMENTDOSSIER EXPORTDOCUMENTDOSSIER => Public.Tables.Get<EXPORTDOCUMENTDOSSIER>("EXPORTDOCUMENTDOSSIER");
    /// <summary>
    /// The header and line tables are fetched by separate lookups, and this class does not join
    /// them. Any link between their rows is made by the code that reads both properties.
    /// </summary>
    public FloridayCustomerOfferHeader FloridayCustomerOfferHeader => Public.Tables.Get<FloridayCustomerOfferHeader>("FloridayCustomerOfferHeader");
    public FloridayCustomerOfferLine FloridayCustomerOfferLine => Public.Tables.Get<FloridayCustomerOfferLine>("FloridayCustomerOfferLine");
    /// <summary>
    /// Both buffer tables have their own independent lookup. Nothing in this class ties an entry in
    /// one buffer to an entry in the other, or requires reading one before the other.
    /// </summary>
    public PickToPackingOrderBuffer PickToPackingOrderBuffer => Public.Tables.Get<PickToPackingOrderBuffer>("PickToPackingOrderBuffer");
    public PickToPackingTafelBuffer PickToPackingTafelBuffer => Public.Tables.Get<PickToPackingTafelBuffer>("PickToPackingTafelBuffer");
    public VERPAKKINGLOCATIE VERPAKKINGLOCATIE => Public.Tables.Get<VERPAKKINGLOCATIE>("VERPAKKINGLOCATIE");
    public TrackOnlineFustUit TrackOnlineFustUit => Public.Tables.Get<TrackOnlineFustUit>("TrackOnlineFustUit");
    public LevDebExportBarcode LevDebExportBarcode => Public.Tables.Get<LevDebExportBarcode>("LevDebExportBarcode");
    public MarkeringSegment MarkeringSegment => Public.Tables.Get<MarkeringSegment>("MarkeringSegment");
    public PartijMarkeringNaarMarkeringSegment PartijMarkeringNaarMarkeringSegment => Public.Tables.Get<PartijMarkeringNaarMarkeringSegment>("PartijMarkeringNaarMarkeringSegment");
    public DebiteurClusterPrio DebiteurClusterPrio => Public.Tables.Get<DebiteurClusterPrio>("DebiteurClusterPrio");
    /// <summary>
    /// CmsFormData follows the same pattern as TransportPrijsLog and UserUser: the type is
    /// CMSFORMDATA, but the property and the key share the mixed-case spelling.
    /// </summary>
    public CMSFORMDATA CmsFormData => Public.Tables.Get<CMSFORMDATA>("CmsFormData");
    public OrderInfo OrderInfo => Public.Tables.Get<OrderInfo>("OrderInfo");
    public InklaringsAgent InklaringsAgent => Public.Tables.Get<InklaringsAgent>("InklaringsAgent");
    public KostenKortingPerDag KostenKortingPerDag => Public.Tables.Get<KostenKortingPerDag>("KostenKortingPerDag");
    public LeverancierSplitscodeVertaling LeverancierSplitscodeVertaling => Public.Tables.Get<LeverancierSplitscodeVertaling>("LeverancierSplitscodeVertaling");
    public FactuurType FactuurType => Public.Tables.Get<FactuurType>("FactuurType");
    public HubOrderKar HubOrderKar => Public.Tables.Get<HubOrderKar>("HubOrderKar");
    public HubVertrekKarDoosNummer HubVertrekKarDoosNummer => Public.Tables.Get<HubVertrekKarDoosNummer>("HubVertrekKarDoosNummer");
    public LeverancierVoorraadProductGroep LeverancierVoorraadProductGroep => Public.Tables.Get<LeverancierVoorraadProductGroep>("LeverancierVoorraadProductGroep");
    /// <summary>
    /// The accessors from Policy through Situation are six separate lookups with no link in code.
    /// Each can be read without reading the others first, and none checks that related rows exist
    /// in the others.
    /// </summary>
    public Policy Policy => Public.Tables.Get<Policy>("Policy");
    public PolicySetting PolicySetting => Public.Tables.Get<PolicySetting>("PolicySetting");
    public PolicySituation PolicySituation => Public.Tables.Get<PolicySituation>("PolicySituation");
    public PolicyUser PolicyUser => Public.Tables.Get<PolicyUser>("PolicyUser");
    public PolicyVerkoper PolicyVerkoper => Public.Tables.Get<PolicyVerkoper>("PolicyVerkoper");
    public Situation Situation => Public.Tables.Get<Situation>("Situation");
    public BandWMSLaan BandWMSLaan => Public.Tables.Get<BandWMSLaan>("BandWMSLaan");
    public LeverancierVoorraadGroep LeverancierVoorraadGroep => Public.Tables.Get<LeverancierVoorraadGroep>("LeverancierVoorraadGroep");
    public VeilGroepExtern VeilGroepExtern => Public.Tables.Get<VeilGroepExtern>("VeilGroepExtern");
    public PartijGroeperingsSoort PartijGroeperingsSoort => Public.Tables.Get<PartijGroeperingsSoort>("PartijGroeperingsSoort");
    public InpaktypeArtgrp InpaktypeArtgrp => Public.Tables.Get<InpaktypeArtgrp>("InpaktypeArtgrp");
    public FloridaySupplyLine FloridaySupplyLine => Public.Tables.Get<FloridaySupplyLine>("FloridaySupplyLine");
    public LogisticAgent LogisticAgent => Public.Tables.Get<LogisticAgent>("LogisticAgent");
    public OrderkopLockDebiteur OrderkopLockDebiteur => Public.Tables.Get<OrderkopLockDebiteur>("OrderkopLockDebiteur");
    public OrderkopLockHub OrderkopLockHub => Public.Tables.Get<OrderkopLockHub>("OrderkopLockHub");
    public DebEmailMessage DebEmailMessage => Public.Tables.Get<DebEmailMessage>("DebEmailMessage");
    public KostenKortingHandling KostenKortingHandling => Public.Tables.Get<KostenKortingHandling>("KostenKortingHandling");
    public LabelServiceServer LabelServiceServer => Public.Tables.Get<LabelServiceServer>("LabelServiceServer");
    public EPPO EPPO => Public.Tables.Get<EPPO>("EPPO");
    public KwekerVoorraad KwekerVoorraad => Public.Tables.Get<KwekerVoorraad>("KwekerVoorraad");
    public RangePer RangePer => Public.Tables.Get<RangePer>("RangePer");
    public AlgemeneFormuleCodePerDatum AlgemeneFormuleCodePerDatum => Public.Tables.Get<AlgemeneFormuleCodePerDatum>("AlgemeneFormuleCodePerDatum");
    public BerekendeBestelWaarden BerekendeBestelWaarden => Public.Tables.Get<BerekendeBestelWaarden>("BerekendeBestelWaarden");
    public UniekeDrager UniekeDrager => Public.Tables.Get<UniekeDrager>("UniekeDrager");
    public DebEmailMessageConfig DebEmailMessageConfig => Public.Tables.Get<DebEmailMessageConfig>("DebEmailMessageConfig");
    public DebiteurClusterPrioPerDag DebiteurClusterPrioPerDag => Public.Tables.Get<DebiteurClusterPrioPerDag>("DebiteurClusterPrioPerDag");
    public TAG TAG => Public.Tables.Get<TAG>("TAG");
    public VerdBosFust VerdBosFust => Public.Tables.Get<VerdBosFust>("VerdBosFust");
    /// <summary>
    /// The PerDagPerUur and PerDag variants use distinct keys and return distinct types. As far as
    /// this class is concerned, neither is derived from the other.
    /// </summary>
    public VeilingEstDelDatTijdPerDagPerUur VeilingEstDelDatTijdPerDagPerUur => Public.Tables.Get<VeilingEstDelDatTijdPerDagPerUur>("VeilingEstDelDatTijdPerDagPerUur");
    public VeilingEstDelDatTijdPerDag VeilingEstDelDatTijdPerDag => Public.Tables.Get<VeilingEstDelDatTijdPerDag>("VeilingEstDelDatTijdPerDag");
    public SAPExportConversion SAPExportConversion => Public.Tables.Get<SAPExportConversion>("SAPExportConversion");
    public BERFACTORDNOT BERFACTORDNOT => Public.Tables.Get<BERFACTORDNOT>("BERFACTORDNOT");
    public LabelItem LabelItem => Public.Tables.Get<LabelItem>("LabelItem");
    public GebruikersAfdeling GebruikersAfdeling => Public.Tables.Get<GebruikersAfdeling>("GebruikersAfdeling");
    /// <summary>
    /// The casing runs the other way here: the type is CmsChange while the property and key are
    /// CMSCHANGE. The two lines after it use the same capitals for type, property and key.
    /// </summary>
    public CmsChange CMSCHANGE => Public.Tables.Get<CmsChange>("CMSCHANGE");
    public CMSMEDIA CMSMEDIA => Public.Tables.Get<CMSMEDIA>("CMSMEDIA");
    public CMSMEDIATRANSLATIONS CMSMEDIATRANSLATIONS => Public.Tables.Get<CMSMEDIATRANSLATIONS>("CMSMEDIATRANSLATIONS");
    public TransportDepot TransportDepot => Public.Tables.Get<TransportDepot>("TransportDepot");
    public VerschepingenDefaults VerschepingenDefaults => Public.Tables.Get<VerschepingenDefaults>("VerschepingenDefaults");
    public LeverancierVerschepingenDefaultsRelatie LeverancierVerschepingenDefaultsRelatie => Public.Tables.Get<LeverancierVerschepingenDefaultsRelatie>("LeverancierVerschepingenDefaultsRelatie");
    public FloridayShippingNotice FloridayShippingNotice => Public.Tables.Get<FloridayShippingNotice>("FloridayShippingNotice");
    public ACCKlantKlaar ACCKlantKlaar => Public.Tables.Get<ACCKlantKlaar>("ACCKlantKlaar");
    public WebFilter WebFilter => Public.Tables.Get<WebFilter>("WebFilter");
    public PrijsCalculatieKop PrijsCalculatieKop => Public.Tables.Get<PrijsCalculatieKop>("PrijsCalculatieKop");
    public PrijsCalculatieRegel PrijsCalculatieRegel => Public.Tables.Get<PrijsCalculatieRegel>("PrijsCalculatieRegel");
    /// <summary>
    /// The four prognosis tables on these lines follow the common pattern. Reading
    /// TeeltWeekPrognose makes no call here for TeeltDagPrognose or the schema tables; only the
    /// requested key is passed to Get.
    /// </summary>
    public TeeltDagPrognose TeeltDagPrognose => Public.Tables.Get<TeeltDagPrognose>("TeeltDagPrognose");
    public TeeltWeekPrognose TeeltWeekPrognose => Public.Tables.Get<TeeltWeekPrognose>("TeeltWeekPrognose");
    public PrognoseSchema PrognoseSchema => Public.Tables.Get<PrognoseSchema>("PrognoseSchema");
    public PrognoseSchemaDag PrognoseSchemaDag => Public.Tables.Get<PrognoseSchemaDag>("PrognoseSchemaDag");
    public BESTLISTLeverlocatiesOverhevelVoorraad BESTLISTLeverlocatiesOverhevelVoorraad => Public.Tables.Get<BESTLISTLeverlocatiesOverhevelVoorraad>("BESTLISTLeverlocatiesOverhevelVoorraad");
    public ReservationText ReservationText => Public.Tables.Get<ReservationText>("ReservationText");
    public LeverancierHubSettings LeverancierHubSettings => Public.Tables.Get<LeverancierHubSettings>("LeverancierHubSettings");
    public EstDelDatTijdSchema EstDelDatTijdSchema => Public.Tables.Get<EstDelDatTijdSchema>("EstDelDatTijdSchema");
    public ComAantalClientExportInfo ComAantalClientExportInfo => Public.Tables.Get<ComAantalClientExportInfo>("ComAantalClientExportInfo");
    public ShipmentLog ShipmentLog => Public.Tables.Get<ShipmentLog>("ShipmentLog");
    public TransportKostenImport TransportKostenImport => Public.Tables.Get<TransportKostenImport>("TransportKostenImport");
    public VoorraadKeurLocatie VoorraadKeurLocatie => Public.Tables.Get<VoorraadKeurLocatie>("VoorraadKeurLocatie");
    /// <summary>
    /// The three GVMS accessors are independent of each other. Nothing here checks that a route
    /// refers to an existing arrival or departure port, so any such consistency is left to the code
    /// that reads these tables.
    /// </summary>
    public GVMSArrivalPort GVMSArrivalPort => Public.Tables.Get<GVMSArrivalPort>("GVMSArrivalPort");
    public GVMSDeparturePort GVMSDeparturePort => Public.Tables.Get<GVMSDeparturePort>("GVMSDeparturePort");
    public GVMSRoute GVMSRoute => Public.Tables.Get<GVMSRoute>("GVMSRoute");
    public ArtikelHandlings ArtikelHandlings => Public.Tables.Get<ArtikelHandlings>("ArtikelHandlings");
    public ArtikelgroepHandlings ArtikelgroepHandlings => Public.Tables.Get<ArtikelgroepHandlings>("ArtikelgroepHandlings");
    public VerkoperDebiteurGroep VerkoperDebiteurGroep => Public.Tables.Get<VerkoperDebiteurGroep>("VerkoperDebiteurGroep");
    public SaleCatDeb SaleCatDeb => Public.Tables.Get<SaleCatDeb>("SaleCatDeb");
    public VoorraadArtikelgroepLand VoorraadArtikelgroepLand => Public.Tables.Get<VoorraadArtikelgroepLand>("VoorraadArtikelgroepLand");
    public FloridaySalesOrder FloridaySalesOrder => Public.Tables.Get<FloridaySalesOrder>("FloridaySalesOrder");
    public FloridaySalesOrderCorrectionRequest FloridaySalesOrderCorrectionRequest => Public.Tables.Get<FloridaySalesOrderCorrectionRequest>("FloridaySalesOrderCorrectionRequest");
    public FloridaySubCustomerSalesOrder FloridaySubCustomerSalesOrder => Public.Tables.Get<FloridaySubCustomerSalesOrder>("FloridaySubCustomerSalesOrder");
    public FloridaySalesOrderDeliveryTotal FloridaySalesOrderDeliveryTotal => Public.Tables.Get<FloridaySalesOrderDeliveryTotal>("FloridaySalesOrderDeliveryTotal");
    public ExportData ExportData => Public.Tables.Get<ExportData>("ExportData");
    public WmsContainerConfirmatie WmsContainerConfirmatie => Public.Tables.Get<WmsContainerConfirmatie>("WmsContainerConfirmatie");
    public FinalCheckPopups FinalCheckPopups => Public.Tables.Get<FinalCheckPopups>("FinalCheckPopups");
    public CLEVerklaring CLEVerklaring => Public.Tables.Get<CLEVerklaring>("CLEVerklaring");
    public CLEVerklaringGroep CLEVerklaringGroep => Public.Tables.Get<CLEVerklaringGroep>("CLEVerklaringGroep");
    public Change Change => Public.Tables.Get<Change>("Change");
    public ReturnRequest ReturnRequest => Public.Tables.Get<ReturnRequest>("ReturnRequest");
    public Loyalty Loyalty => Public.Tables.Get<Loyalty>("Loyalty");
    public FloridayDeliveryOrder FloridayDeliveryOrder => Public.Tables.Get<FloridayDeliveryOrder>("FloridayDeliveryOrder");
    public DebiteurPickorder DebiteurPickorder => Public.Tables.Get<DebiteurPickorder>("DebiteurPickorder");
    /// <summary>
    /// ClusterGateCluster through ClusterGateDockDagIndeling are eight independent accessors built
    /// on the same one-line pattern. Because ZenviLio is partial, a property with one of these
    /// names declared in another part of the class is a compile-time error, not an override.
    /// </summary>
    public ClusterGateCluster ClusterGateCluster => Public.Tables.Get<ClusterGateCluster>("ClusterGateCluster");
    public ClusterGateGate ClusterGateGate => Public.Tables.Get<ClusterGateGate>("ClusterGateGate");
    public ClusterGateDestination ClusterGateDestination => Public.Tables.Get<ClusterGateDestination>("ClusterGateDestination");
    public ClusterGateScoreInstelling ClusterGateScoreInstelling => Public.Tables.Get<ClusterGateScoreInstelling>("ClusterGateScoreInstelling");
    public ClusterGateDockSjabloon ClusterGateDockSjabloon => Public.Tables.Get<ClusterGateDockSjabloon>("ClusterGateDockSjabloon");
    public ClusterGateDockSjabloonRegel ClusterGateDockSjabloonRegel => Public.Tables.Get<ClusterGateDockSjabloonRegel>("ClusterGateDockSjabloonRegel");
    public ClusterGateDockSjabloonWeekdag ClusterGateDockSjabloonWeekdag => Public.Tables.Get<ClusterGateDockSjabloonWeekdag>("ClusterGateDockSjabloonWeekdag");
    public ClusterGateDockDagIndeling ClusterGateDockDagIndeling => Public.Tables.Get<ClusterGateDockDagIndeling>("ClusterGateDockDagIndeling");
    /// <summary>
    /// VoorraadTijd ends this part of the class. A new table is added by appending another line of
    /// the same shape, keeping the property type, type argument and key string in step so that the
    /// returned type matches the table the key selects.
    /// </summary>
    public VoorraadTijd VoorraadTijd => Public.Tables.Get<VoorraadTijd>("VoorraadTijd");
}
