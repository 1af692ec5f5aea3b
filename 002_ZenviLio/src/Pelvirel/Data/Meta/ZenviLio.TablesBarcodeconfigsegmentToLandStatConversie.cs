/*
 * Exposes database tables as typed properties on ZenviLio, a partial subclass of Database, so a
 * caller writes db.WmsKar instead of calling Public.Tables.Get with a type and a name. Each
 * property forwards to Public.Tables.Get<T>, with its row type as the generic argument and its
 * table name as the string key. No call order is needed: any property can be read at any time, and
 * what happens for a name Get does not know is left to Get. Warning 1591 (missing XML docs),
 * warning 168 (unused variables) and warning 0108 (a member hiding an inherited one) are switched
 * off. So a property here that shares a name with a member of Database hides it without any
 * notice.
 */
using Pelvirel.Data;
using ZenviLio;

#pragma warning disable 1591
#pragma warning disable 168
#pragma warning disable 0108

namespace Pelvirel.Data.Meta;

/// <summary>
/// Database meta wrapper.
/// </summary>
public partial class ZenviLio: Database
{
    /// <summary>
    /// Every property in this class is expression-bodied. Each read calls Public.Tables.Get again,
    /// and no result is kept in a field here. A caller that reads the same property in a loop
    /// repeats the lookup every time. Holding the returned object in a local avoids that. The
    /// string passed to Get is the table's name and is typed out by hand rather than taken from
    /// nameof. Renaming a type with a refactoring tool therefore leaves the string unchanged. That
    /// is what allows a property, its type and its table to carry three different spellings, as
    /// with CommPlanning, NOTIFYMESSAGE, HPartijLog and Brarato.
    /// </summary>
    public BARCODECONFIGSEGMENT BARCODECONFIGSEGMENT => Public.Tables.Get<BARCODECONFIGSEGMENT>("BARCODECONFIGSEGMENT");

    /// <summary>
    /// For most entries from here on, the property, the type and the key use one spelling. The few
    /// that differ are marked where they occur.
    /// </summary>
    public ORDERKLANTBARCODE ORDERKLANTBARCODE => Public.Tables.Get<ORDERKLANTBARCODE>("ORDERKLANTBARCODE");

    public EXORDREF EXORDREF => Public.Tables.Get<EXORDREF>("EXORDREF");

    /// <summary>
    /// DEBDAGINEV and DEBDATINEV differ by one letter. A slip in either key still compiles, because
    /// the compiler does not compare the string with the type argument. The two strings must
    /// therefore be checked letter by letter when either is edited.
    /// </summary>
    public DEBDAGINEV DEBDAGINEV => Public.Tables.Get<DEBDAGINEV>("DEBDAGINEV");

    public DEBDATINEV DEBDATINEV => Public.Tables.Get<DEBDATINEV>("DEBDATINEV");

    /// <summary>
    /// CLSTATUS, CLSTATGRP and CLSTATREL share a prefix and differ only in the last few letters.
    /// The same care applies when copying one of these lines to add a similar table.
    /// </summary>
    public CLSTATUS CLSTATUS => Public.Tables.Get<CLSTATUS>("CLSTATUS");

    public BANDWMS BANDWMS => Public.Tables.Get<BANDWMS>("BANDWMS");

    public AGENDALIJST AGENDALIJST => Public.Tables.Get<AGENDALIJST>("AGENDALIJST");

    public AFWIJSREDEN AFWIJSREDEN => Public.Tables.Get<AFWIJSREDEN>("AFWIJSREDEN");

    public FINADMET FINADMET => Public.Tables.Get<FINADMET>("FINADMET");

    public ALTBESTEL ALTBESTEL => Public.Tables.Get<ALTBESTEL>("ALTBESTEL");

    public CLSTATGRP CLSTATGRP => Public.Tables.Get<CLSTATGRP>("CLSTATGRP");

    public CLSTATREL CLSTATREL => Public.Tables.Get<CLSTATREL>("CLSTATREL");

    public RFIDKAR RFIDKAR => Public.Tables.Get<RFIDKAR>("RFIDKAR");

    public KWEKERCERTIFICATE KWEKERCERTIFICATE => Public.Tables.Get<KWEKERCERTIFICATE>("KWEKERCERTIFICATE");

    /// <summary>
    /// Keys keep their exact mixed case, as LanenIndeling does here, because nothing in this class
    /// changes the case of a name before passing it to Get.
    /// </summary>
    public LanenIndeling LanenIndeling => Public.Tables.Get<LanenIndeling>("LanenIndeling");

    public WebshopvoorraadProductgroep WebshopvoorraadProductgroep => Public.Tables.Get<WebshopvoorraadProductgroep>("WebshopvoorraadProductgroep");

    /// <summary>
    /// The property and the key are upper case, but the row type is NotifyMessage. Callers write
    /// db.NOTIFYMESSAGE and get back a NotifyMessage. NotifyMessageDebNr on the next line keeps one
    /// spelling for all three.
    /// </summary>
    public NotifyMessage NOTIFYMESSAGE => Public.Tables.Get<NotifyMessage>("NOTIFYMESSAGE");

    public NotifyMessageDebNr NotifyMessageDebNr => Public.Tables.Get<NotifyMessageDebNr>("NotifyMessageDebNr");

    public ResourceText ResourceText => Public.Tables.Get<ResourceText>("ResourceText");

    public DebiteurFactuurExportGroep DebiteurFactuurExportGroep => Public.Tables.Get<DebiteurFactuurExportGroep>("DebiteurFactuurExportGroep");

    /// <summary>
    /// WebservicePartijFilterDetails appears much further down, not next to this entry. Changing
    /// one of the pair means searching for both names.
    /// </summary>
    public WebservicePartijFilter WebservicePartijFilter => Public.Tables.Get<WebservicePartijFilter>("WebservicePartijFilter");

    /// <summary>
    /// SalesordersTemporaryFilter and SalesordersTemporaryFilterSettings on the next line are
    /// separate tables with separate keys. Reading one does not fetch the other.
    /// </summary>
    public SalesordersTemporaryFilter SalesordersTemporaryFilter => Public.Tables.Get<SalesordersTemporaryFilter>("SalesordersTemporaryFilter");

    public SalesordersTemporaryFilterSettings SalesordersTemporaryFilterSettings => Public.Tables.Get<SalesordersTemporaryFilterSettings>("SalesordersTemporaryFilterSettings");

    /// <summary>
    /// The plural HandlingOpdrachten is a different table from the singular-stem
    /// HandlingOpdrachtAfwerking further down. A search on one spelling does not find the other.
    /// </summary>
    public HandlingOpdrachten HandlingOpdrachten => Public.Tables.Get<HandlingOpdrachten>("HandlingOpdrachten");

    public LeverancierSuppliers LeverancierSuppliers => Public.Tables.Get<LeverancierSuppliers>("LeverancierSuppliers");

    public CommercielePartijenLog CommercielePartijenLog => Public.Tables.Get<CommercielePartijenLog>("CommercielePartijenLog");

    public HFCVF HFCVF => Public.Tables.Get<HFCVF>("HFCVF");

    public COMMPRIO COMMPRIO => Public.Tables.Get<COMMPRIO>("COMMPRIO");

    public KortingsCodes KortingsCodes => Public.Tables.Get<KortingsCodes>("KortingsCodes");

    public KortingsCategorie KortingsCategorie => Public.Tables.Get<KortingsCategorie>("KortingsCategorie");

    public DebiteurKortingsCodes DebiteurKortingsCodes => Public.Tables.Get<DebiteurKortingsCodes>("DebiteurKortingsCodes");

    public BusinessUnitVoorraden BusinessUnitVoorraden => Public.Tables.Get<BusinessUnitVoorraden>("BusinessUnitVoorraden");

    /// <summary>
    /// Here the type and the key are upper case and only the property is CommPlanning. Code refers
    /// to the table as CommPlanning, while the type it receives is COMMPLANNING.
    /// </summary>
    public COMMPLANNING CommPlanning => Public.Tables.Get<COMMPLANNING>("COMMPLANNING");

    public FloridaySupplyLinesGuids FloridaySupplyLinesGuids => Public.Tables.Get<FloridaySupplyLinesGuids>("FloridaySupplyLinesGuids");

    public WebshopBestellijstGroep WebshopBestellijstGroep => Public.Tables.Get<WebshopBestellijstGroep>("WebshopBestellijstGroep");

    public UserCertificaten UserCertificaten => Public.Tables.Get<UserCertificaten>("UserCertificaten");

    public CommercieleVoorraadLogistiekeVoorraad CommercieleVoorraadLogistiekeVoorraad => Public.Tables.Get<CommercieleVoorraadLogistiekeVoorraad>("CommercieleVoorraadLogistiekeVoorraad");

    public DebFactuurVolgnummer DebFactuurVolgnummer => Public.Tables.Get<DebFactuurVolgnummer>("DebFactuurVolgnummer");

    public UserBand UserBand => Public.Tables.Get<UserBand>("UserBand");

    public UserCreditReden UserCreditReden => Public.Tables.Get<UserCreditReden>("UserCreditReden");

    public KubusBarcodeScan KubusBarcodeScan => Public.Tables.Get<KubusBarcodeScan>("KubusBarcodeScan");

    public FustSticker FustSticker => Public.Tables.Get<FustSticker>("FustSticker");

    /// <summary>
    /// HPartijPrognoseData and HPartijBetaalLog share the HPartij prefix with the HPartijLog
    /// property near the end. That property differs from the two here in that its type is spelled
    /// HPARTIJLOG.
    /// </summary>
    public HPartijPrognoseData HPartijPrognoseData => Public.Tables.Get<HPartijPrognoseData>("HPartijPrognoseData");

    public HPartijBetaalLog HPartijBetaalLog => Public.Tables.Get<HPartijBetaalLog>("HPartijBetaalLog");

    public BandDebiteurViaExtern BandDebiteurViaExtern => Public.Tables.Get<BandDebiteurViaExtern>("BandDebiteurViaExtern");

    public BandWMSUitgezet BandWMSUitgezet => Public.Tables.Get<BandWMSUitgezet>("BandWMSUitgezet");

    /// <summary>
    /// PickorderPrioriteitBepalen, further down, is a separate table whose name starts with this
    /// one's. A prefix search for this name also matches that entry.
    /// </summary>
    public PickorderPrioriteit PickorderPrioriteit => Public.Tables.Get<PickorderPrioriteit>("PickorderPrioriteit");

    public GPCcodes GPCcodes => Public.Tables.Get<GPCcodes>("GPCcodes");

    public KoppelingAlternatiefHoofdDebiteur KoppelingAlternatiefHoofdDebiteur => Public.Tables.Get<KoppelingAlternatiefHoofdDebiteur>("KoppelingAlternatiefHoofdDebiteur");

    /// <summary>
    /// The related BetaalProviderServicegroep further down writes its last part with a lower-case
    /// g. Its key must keep that case, even though most names here capitalise each word.
    /// </summary>
    public BetaalProviderService BetaalProviderService => Public.Tables.Get<BetaalProviderService>("BetaalProviderService");

    public BetaalActie BetaalActie => Public.Tables.Get<BetaalActie>("BetaalActie");

    public AfboekenEFactuurregelHPartij AfboekenEFactuurregelHPartij => Public.Tables.Get<AfboekenEFactuurregelHPartij>("AfboekenEFactuurregelHPartij");

    public KarLocatieBepaling KarLocatieBepaling => Public.Tables.Get<KarLocatieBepaling>("KarLocatieBepaling");

    public WebservicePartijFilterDetails WebservicePartijFilterDetails => Public.Tables.Get<WebservicePartijFilterDetails>("WebservicePartijFilterDetails");

    public OmpakBedrijf OmpakBedrijf => Public.Tables.Get<OmpakBedrijf>("OmpakBedrijf");

    public DebBox DebBox => Public.Tables.Get<DebBox>("DebBox");

    public ECustomsProxySettings ECustomsProxySettings => Public.Tables.Get<ECustomsProxySettings>("ECustomsProxySettings");

    public OrderKKLog OrderKKLog => Public.Tables.Get<OrderKKLog>("OrderKKLog");

    /// <summary>
    /// ToeslagKop and Toeslag on the next line are looked up independently. Having one gives no
    /// access to the other through this class.
    /// </summary>
    public ToeslagKop ToeslagKop => Public.Tables.Get<ToeslagKop>("ToeslagKop");

    public Toeslag Toeslag => Public.Tables.Get<Toeslag>("Toeslag");

    public RegioStaffel RegioStaffel => Public.Tables.Get<RegioStaffel>("RegioStaffel");

    public TransporteurVoertuig TransporteurVoertuig => Public.Tables.Get<TransporteurVoertuig>("TransporteurVoertuig");

    public EindcontroleGroep EindcontroleGroep => Public.Tables.Get<EindcontroleGroep>("EindcontroleGroep");

    public VerkoopTarget VerkoopTarget => Public.Tables.Get<VerkoopTarget>("VerkoopTarget");

    public PartijLandInstelling PartijLandInstelling => Public.Tables.Get<PartijLandInstelling>("PartijLandInstelling");

    /// <summary>
    /// The key includes the Pelvirel prefix exactly as the table is named. It is not derived from
    /// the class name, even though the two happen to share the prefix.
    /// </summary>
    public PelvirelDebiteurTabelGroottes PelvirelDebiteurTabelGroottes => Public.Tables.Get<PelvirelDebiteurTabelGroottes>("PelvirelDebiteurTabelGroottes");

    public CommTrelloLink CommTrelloLink => Public.Tables.Get<CommTrelloLink>("CommTrelloLink");

    /// <summary>
    /// The property shares its type's name, so a bare Supervisor inside this class can stand for
    /// either. C# lets the same simple name reach static members of the type and instance members
    /// of the property. The same holds for every entry here whose property and type match.
    /// </summary>
    public Supervisor Supervisor => Public.Tables.Get<Supervisor>("Supervisor");

    public ExterneActies ExterneActies => Public.Tables.Get<ExterneActies>("ExterneActies");

    public XCodePer XCodePer => Public.Tables.Get<XCodePer>("XCodePer");

    public DebBand DebBand => Public.Tables.Get<DebBand>("DebBand");

    public MiddenPrijzen MiddenPrijzen => Public.Tables.Get<MiddenPrijzen>("MiddenPrijzen");

    public EindcontroleFoto EindcontroleFoto => Public.Tables.Get<EindcontroleFoto>("EindcontroleFoto");

    public FloridayLeverancierLocaties FloridayLeverancierLocaties => Public.Tables.Get<FloridayLeverancierLocaties>("FloridayLeverancierLocaties");

    public PickorderPrioriteitBepalen PickorderPrioriteitBepalen => Public.Tables.Get<PickorderPrioriteitBepalen>("PickorderPrioriteitBepalen");

    public SplitsGroep SplitsGroep => Public.Tables.Get<SplitsGroep>("SplitsGroep");

    public LicentieLog LicentieLog => Public.Tables.Get<LicentieLog>("LicentieLog");

    public FloridayAanbodLeverancier FloridayAanbodLeverancier => Public.Tables.Get<FloridayAanbodLeverancier>("FloridayAanbodLeverancier");

    public PickorderUILog PickorderUILog => Public.Tables.Get<PickorderUILog>("PickorderUILog");

    public ShoppingList ShoppingList => Public.Tables.Get<ShoppingList>("ShoppingList");

    public LevStopLog LevStopLog => Public.Tables.Get<LevStopLog>("LevStopLog");

    public LinkToPay LinkToPay => Public.Tables.Get<LinkToPay>("LinkToPay");

    public TeleAanbod TeleAanbod => Public.Tables.Get<TeleAanbod>("TeleAanbod");

    /// <summary>
    /// Thema and ArtikelThema on the next line are two tables. Each read of either property makes
    /// its own call to Get.
    /// </summary>
    public Thema Thema => Public.Tables.Get<Thema>("Thema");

    public ArtikelThema ArtikelThema => Public.Tables.Get<ArtikelThema>("ArtikelThema");

    public FSDebKaartAutorisatie FSDebKaartAutorisatie => Public.Tables.Get<FSDebKaartAutorisatie>("FSDebKaartAutorisatie");

    public ACTIVFLH ACTIVFLH => Public.Tables.Get<ACTIVFLH>("ACTIVFLH");

    public ClusterOpenDichtTijd ClusterOpenDichtTijd => Public.Tables.Get<ClusterOpenDichtTijd>("ClusterOpenDichtTijd");

    public KarrenFotograferenSleep KarrenFotograferenSleep => Public.Tables.Get<KarrenFotograferenSleep>("KarrenFotograferenSleep");

    public KarrenFotograferenFoto KarrenFotograferenFoto => Public.Tables.Get<KarrenFotograferenFoto>("KarrenFotograferenFoto");

    public LeverancierKwekerEans LeverancierKwekerEans => Public.Tables.Get<LeverancierKwekerEans>("LeverancierKwekerEans");

    public BestellijstCategorie BestellijstCategorie => Public.Tables.Get<BestellijstCategorie>("BestellijstCategorie");

    public WebPageMetadata WebPageMetadata => Public.Tables.Get<WebPageMetadata>("WebPageMetadata");

    public ArtikelLand ArtikelLand => Public.Tables.Get<ArtikelLand>("ArtikelLand");

    public ArtikelLandDetail ArtikelLandDetail => Public.Tables.Get<ArtikelLandDetail>("ArtikelLandDetail");

    public LevLand LevLand => Public.Tables.Get<LevLand>("LevLand");

    public HandlingOpdrachtAfwerking HandlingOpdrachtAfwerking => Public.Tables.Get<HandlingOpdrachtAfwerking>("HandlingOpdrachtAfwerking");

    /// <summary>
    /// With no message and no error flag, this attribute makes each use outside an obsolete context
    /// raise a compiler warning, not an error. Reading the property still performs the lookup as
    /// before.
    /// </summary>
    [System.Obsolete]
    public FloritrackShipment FloritrackShipment => Public.Tables.Get<FloritrackShipment>("FloritrackShipment");

    /// <summary>
    /// Level is a short, common name, and property, type and key all share it. A member called
    /// Level on Database would be hidden without a warning here, because warning 0108 is off.
    /// </summary>
    public Level Level => Public.Tables.Get<Level>("Level");

    public DebiteurLevel DebiteurLevel => Public.Tables.Get<DebiteurLevel>("DebiteurLevel");

    public LayoutRelatie LayoutRelatie => Public.Tables.Get<LayoutRelatie>("LayoutRelatie");

    public FustConversie FustConversie => Public.Tables.Get<FustConversie>("FustConversie");

    public AfleverLocatie AfleverLocatie => Public.Tables.Get<AfleverLocatie>("AfleverLocatie");

    public SUBDEBSELECTIE SUBDEBSELECTIE => Public.Tables.Get<SUBDEBSELECTIE>("SUBDEBSELECTIE");

    public KassaDagafsluiting KassaDagafsluiting => Public.Tables.Get<KassaDagafsluiting>("KassaDagafsluiting");

    public FustBarcode FustBarcode => Public.Tables.Get<FustBarcode>("FustBarcode");

    public ClientExportKetenRegister ClientExportKetenRegister => Public.Tables.Get<ClientExportKetenRegister>("ClientExportKetenRegister");

    /// <summary>
    /// AirportLeverancierRelatie on the next line is a separate table. This property returns only
    /// the Airport table itself.
    /// </summary>
    public Airport Airport => Public.Tables.Get<Airport>("Airport");

    public AirportLeverancierRelatie AirportLeverancierRelatie => Public.Tables.Get<AirportLeverancierRelatie>("AirportLeverancierRelatie");

    public CUSTOMBOXLIST CUSTOMBOXLIST => Public.Tables.Get<CUSTOMBOXLIST>("CUSTOMBOXLIST");

    public CUSTOMBOXITEM CUSTOMBOXITEM => Public.Tables.Get<CUSTOMBOXITEM>("CUSTOMBOXITEM");

    /// <summary>
    /// WmsKlantOrder, WmsKlantOrderRegel and WmsKlantOrderKarIndeling follow the same header, line
    /// and cart-layout naming as the WmsOntvangenPartij entries further down. Adding a level to one
    /// set does not add it to the other.
    /// </summary>
    public WmsKlantOrder WmsKlantOrder => Public.Tables.Get<WmsKlantOrder>("WmsKlantOrder");

    public WmsKlantOrderRegel WmsKlantOrderRegel => Public.Tables.Get<WmsKlantOrderRegel>("WmsKlantOrderRegel");

    public WmsKlantOrderKarIndeling WmsKlantOrderKarIndeling => Public.Tables.Get<WmsKlantOrderKarIndeling>("WmsKlantOrderKarIndeling");

    public BerFactLeverancier BerFactLeverancier => Public.Tables.Get<BerFactLeverancier>("BerFactLeverancier");

    public DebiteurLeverancierEancode DebiteurLeverancierEancode => Public.Tables.Get<DebiteurLeverancierEancode>("DebiteurLeverancierEancode");

    public InkFormuleVarRelatie InkFormuleVarRelatie => Public.Tables.Get<InkFormuleVarRelatie>("InkFormuleVarRelatie");

    public InkFormuleVariabele InkFormuleVariabele => Public.Tables.Get<InkFormuleVariabele>("InkFormuleVariabele");

    public ArtikelgroepOpslagOmschrijving ArtikelgroepOpslagOmschrijving => Public.Tables.Get<ArtikelgroepOpslagOmschrijving>("ArtikelgroepOpslagOmschrijving");

    public ArtikelgroepSortering ArtikelgroepSortering => Public.Tables.Get<ArtikelgroepSortering>("ArtikelgroepSortering");

    public EKTDebiteurRelatie EKTDebiteurRelatie => Public.Tables.Get<EKTDebiteurRelatie>("EKTDebiteurRelatie");

    /// <summary>
    /// The property name, the table name and the row type differ here: the property and the lookup
    /// key are "Brarato", but the type is BraratoRit. Renaming the property does not change the
    /// table it reads. Changing the string changes which table is looked up, even if the type stays
    /// the same.
    /// </summary>
    public BraratoRit Brarato => Public.Tables.Get<BraratoRit>("Brarato");

    public WmsKratStatus WmsKratStatus => Public.Tables.Get<WmsKratStatus>("WmsKratStatus");

    public WmsScanners WmsScanners => Public.Tables.Get<WmsScanners>("WmsScanners");

    public AlgemeneFormuleCodePerBestellijst AlgemeneFormuleCodePerBestellijst => Public.Tables.Get<AlgemeneFormuleCodePerBestellijst>("AlgemeneFormuleCodePerBestellijst");

    /// <summary>
    /// This name is spelled EINDCONTROL with no E before FOUT. A search for Eindcontrole finds
    /// EindcontroleGroep and EindcontroleFoto but not this table.
    /// </summary>
    public EINDCONTROLFOUTREGISTRATIE EINDCONTROLFOUTREGISTRATIE => Public.Tables.Get<EINDCONTROLFOUTREGISTRATIE>("EINDCONTROLFOUTREGISTRATIE");

    public WmsKarLaag WmsKarLaag => Public.Tables.Get<WmsKarLaag>("WmsKarLaag");

    public WmsKarLaagProduct WmsKarLaagProduct => Public.Tables.Get<WmsKarLaagProduct>("WmsKarLaagProduct");

    /// <summary>
    /// WmsKar comes after WmsKarLaag and WmsKarLaagProduct, not before them. Order in this class
    /// has no effect, because each property is looked up on its own.
    /// </summary>
    public WmsKar WmsKar => Public.Tables.Get<WmsKar>("WmsKar");

    public BestelDebAfwijkendeHandling BestelDebAfwijkendeHandling => Public.Tables.Get<BestelDebAfwijkendeHandling>("BestelDebAfwijkendeHandling");

    public FUSTBON FUSTBON => Public.Tables.Get<FUSTBON>("FUSTBON");

    /// <summary>
    /// This is the second of the two accessors marked obsolete, the other being FloritrackShipment.
    /// It too only warns at use and still returns the table from Get.
    /// </summary>
    [System.Obsolete]
    public KaropbouwOverzicht KaropbouwOverzicht => Public.Tables.Get<KaropbouwOverzicht>("KaropbouwOverzicht");

    public BetaalProviderServicegroep BetaalProviderServicegroep => Public.Tables.Get<BetaalProviderServicegroep>("BetaalProviderServicegroep");

    public FustMarkering FustMarkering => Public.Tables.Get<FustMarkering>("FustMarkering");

    public TransusBestelLog TransusBestelLog => Public.Tables.Get<TransusBestelLog>("TransusBestelLog");

    public FactuurMarkering FactuurMarkering => Public.Tables.Get<FactuurMarkering>("FactuurMarkering");

    /// <summary>
    /// TrackTrace and the Floritrack entries below it are three distinct keys. The obsolete
    /// FloritrackShipment, earlier in the class, is a fourth.
    /// </summary>
    public TrackTrace TrackTrace => Public.Tables.Get<TrackTrace>("TrackTrace");

    public Floritrack Floritrack => Public.Tables.Get<Floritrack>("Floritrack");

    public FloritrackDeelLevering FloritrackDeelLevering => Public.Tables.Get<FloritrackDeelLevering>("FloritrackDeelLevering");

    /// <summary>
    /// LandDetail sits apart from ArtikelLandDetail and LevLand. Each has its own key, and nothing
    /// here links a land row to the others.
    /// </summary>
    public LandDetail LandDetail => Public.Tables.Get<LandDetail>("LandDetail");

    public DocumentType DocumentType => Public.Tables.Get<DocumentType>("DocumentType");

    public WmsOntvangenPartij WmsOntvangenPartij => Public.Tables.Get<WmsOntvangenPartij>("WmsOntvangenPartij");

    public WmsOntvangenPartijRegel WmsOntvangenPartijRegel => Public.Tables.Get<WmsOntvangenPartijRegel>("WmsOntvangenPartijRegel");

    public WmsOntvangenPartijKarIndeling WmsOntvangenPartijKarIndeling => Public.Tables.Get<WmsOntvangenPartijKarIndeling>("WmsOntvangenPartijKarIndeling");

    /// <summary>
    /// The key follows the property's mixed-case spelling HPartijLog, not the all-upper-case type
    /// HPARTIJLOG. Editing the string to match the type would pass a different name to Get.
    /// </summary>
    public HPARTIJLOG HPartijLog => Public.Tables.Get<HPARTIJLOG>("HPartijLog");

    /// <summary>
    /// New tables are added as another property of the same shape. The type must be one that
    /// Public.Tables.Get accepts as its generic argument, and the string must be the table's name.
    /// This class is partial, so other members of ZenviLio may live in other files. A name
    /// added here must not clash with a member declared there.
    /// </summary>
    public LandStatConversie LandStatConversie => Public.Tables.Get<LandStatConversie>("LandStatConversie");
}
