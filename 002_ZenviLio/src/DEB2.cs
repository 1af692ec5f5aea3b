/*
 * Defines the schema of a table registered under the name DEB2. It is keyed on the single string
 * field DEBNR and carries a few relations, a long list of typed fields (string, boolean, short,
 * integer, long, double, memo, time, date-time and one GUID) and one B-tree index. All of these
 * are public members that stay null until the overrides InitFields, InitRelations and InitIndexes
 * assign them through the base class factory methods. Relations and the index are built from the
 * field objects themselves, so field creation has to come before them. Every field and relation
 * factory call gets its own member name through nameof, so the C# member name is also the name
 * handed to the metadata layer.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// DEBNR alone forms the primary key and backs the only index, so a row here is found by its DEBNR
/// value. The class passes itself as the type argument of Table&lt;&gt;, the same way it names
/// other tables such as DEBINETB and BERFACT in the relation calls below.
/// </summary>
public class DEB2 : Table<DEB2>
{
    /// <summary>
    /// Collection relation to DEBINETB rows whose DEBNR equals this row's DEBNR. It is null until
    /// InitRelations runs.
    /// </summary>
    public Relation DebInetBs;
    /// <summary>
    /// Has the same shape as DebInetBs but targets WEBPAYMENT. Both join on DEBNR alone.
    /// </summary>
    public Relation WebPayments;
    /// <summary>
    /// Single-row relation to BERFACT that does not involve DEBNR at all. It joins only on
    /// LoyaltyKostKortAfdeling and LoyaltyKostKortBerCod, so every DEB2 row holding the same pair
    /// of values reaches the same BERFACT row.
    /// </summary>
    public Relation LoyaltyBerFact;
    /// <summary>
    /// Single-row relation to KOSTKORT on DEBNR plus the same two loyalty fields used by
    /// LoyaltyBerFact. Because DEBNR is part of this key, the match is specific to this row, unlike
    /// LoyaltyBerFact.
    /// </summary>
    public Relation LoyaltyKostKort;
    /// <summary>
    /// This member has the same name as its target type FloridayOrganization. In the type-argument
    /// position of RelationToOne&lt;&gt; C# looks up types only, so the call in InitRelations still
    /// resolves to the type and not to this field.
    /// </summary>
    public Relation FloridayOrganization;
    /// <summary>
    /// Second relation to the same FloridayOrganization table. It differs from the one above only
    /// in its source field: FloridayConnectPackingAgentGLN instead of
    /// FloridaySupplierPackingAgentGLN.
    /// </summary>
    public Relation FloridayConnectPackingOrganization;

    /// <summary>
    /// Sole primary key field and the only indexed field. DebInetBs, WebPayments and
    /// LoyaltyKostKort all use it as a source key, so changing its kind or its size of 6 touches
    /// those joins as well as the key.
    /// </summary>
    public FieldString DEBNR;
    /// <summary>
    /// The short upper-case names from here to AFWMAFWLO are used as they stand. Each is created in
    /// InitFields with the factory matching its declared field type, strings with a size and the
    /// rest with no extra argument.
    /// </summary>
    public FieldBoolean DOORSCHEUF;
    public FieldDateTime BESREFRESH;
    public FieldString CRMID;
    public FieldShort KLNTBARCID;
    public FieldString FUSTINORDNR;
    public FieldBoolean PTYIHBMOET;
    public FieldString PAKLCSVLAY;
    public FieldBoolean NOCTRLBGRP;
    public FieldString BESTCODIMP;
    public FieldInteger BLUELISTID;
    public FieldBoolean BARCORDDAT;
    public FieldBoolean CBSFUST;
    public FieldBoolean KPRORDNRDL;
    public FieldBoolean DBTRANSKAR;
    public FieldBoolean AFWMAILVRST;
    public FieldString AFWMAFWLO;
    /// <summary>
    /// Short fields such as this one are created in InitFields with only their name. The one
    /// exception is CCMagFactuurPrinten, which gets an explicit second argument.
    /// </summary>
    public FieldShort BandWmsPrioriteit;
    public FieldBoolean DoosvullenFilterOpLaatsteOpmerking;
    public FieldShort PickordersPrintenEnUitleverenVolgens;
    public FieldBoolean VerdelingWordtStandaardEenReservering;
    public FieldShort WMSDirecteBandUitgang;
    public FieldBoolean DoosvullenBlockeren;
    public FieldShort ClusterStatusGroepID;
    public FieldShort FustHuurPrijsGroep;
    public FieldString DebiteurVoorCommissieFactuur;
    /// <summary>
    /// These four booleans come as an Altijd pair and a Nooit pair for the numbers 1 and 2. They
    /// are separate fields, and nothing in this table definition stops an Altijd flag and the
    /// matching Nooit flag from both being set on one row.
    /// </summary>
    public FieldBoolean BestelAltijdMinAfname1Hanteren;
    public FieldBoolean BestelAltijdMinAfname2Hanteren;
    public FieldBoolean BestelNooitMinAfname1Hanteren;
    public FieldBoolean BestelNooitMinAfname2Hanteren;
    public FieldBoolean VoorgaandeKopenAltijdWeergeven;
    public FieldBoolean VirtueelKaropbouw;
    public FieldBoolean GebruikFustcodeDebiteurInTeleverkoop;
    public FieldBoolean GebruikFustcodeDebiteurInKoppelingen;
    public FieldInteger FustcodeVoorCommissieFactuur;
    public FieldString AfwijkendeStickerLayoutPerKolliInBox;
    public FieldString PickorderStickerPerKolliLayout;
    public FieldBoolean ETradeBarcodeMetTotaalAantal;
    public FieldBoolean ToonInTerugBelLijst;
    public FieldBoolean WMSNietIndelen;
    public FieldBoolean BarcodeInVeilingInPickorderEnVerdeelSticker;
    public FieldBoolean RouteVertrekTijdGeenHubs;
    /// <summary>
    /// The Double factory receives 2 as its second argument for this and most other Double fields.
    /// CreditVerrekenBedrag and BedrijfEtiketOpslag are the two that get 3 instead.
    /// </summary>
    public FieldDouble VerkMarge;
    public FieldInteger MaxStickerPerKolli;
    public FieldInteger EindcontroleGroepID;
    public FieldString BestellijstPrintLayout;
    public FieldBoolean GeenPrijsStickerViaKaropbouw;
    public FieldString VerzamelDebiteur;
    public FieldBoolean InvoerbelastingENOpslagToepassen;
    /// <summary>
    /// Memo fields are created with only their name. Unlike String fields they get no size
    /// argument.
    /// </summary>
    public FieldMemo OpenpostInstructies;
    /// <summary>
    /// Obsolete only makes the compiler warn where this member is used. InitFields still creates
    /// the field, so it stays part of the table definition and keeps its size of 36.
    /// </summary>
    [Obsolete("Gaat via de leverancier")]
    public FieldString FloridayPackingAgentOrganizationId;
    public FieldBoolean LandVanHerkomstVerplichtBijVerdelen;
    public FieldDouble CreditVerrekenBedrag;
    public FieldBoolean SplitsDbfKilosAfronden;
    public FieldString AanbiedingenWebPageTaalcode;
    public FieldBoolean BronInkoopPrijzenOvernemen;
    public FieldBoolean FactuurAlleenOrigPrintenMitsAkkoord;
    public FieldInteger OgProdOmschrijvingsType;
    public FieldDouble BedragWaarbovenDePickorderGeprintMagWorden;
    public FieldBoolean HaalFustfactuurVanOrigineelGeprintNaHetPrinten;
    public FieldBoolean NewPartijAlsBoxPartijGeprintControleOverslaan;
    public FieldBoolean AutoCMRMailen;
    /// <summary>
    /// IsWebPrePaidKlant is a boolean and WebPrePaidMinimum a Double created with second argument
    /// 2. The two are declared and created next to each other.
    /// </summary>
    public FieldBoolean IsWebPrePaidKlant;
    public FieldDouble WebPrePaidMinimum;
    public FieldBoolean SplitsNettoGewichtWijzigen;
    public FieldDouble SplitsNettoGewichtPercentage;
    public FieldBoolean AutoCMRMailenOokAlsXML;
    public FieldBoolean FustTransportKostenBerekenen;
    public FieldMemo WSBestellingOrderDatumStappen;
    public FieldBoolean FustElementenOpFactuurZetten;
    public FieldString AfwijkendeOpenPostenLijstTimerLayout;
    public FieldBoolean CheckInhoudBosGroterDanVE;
    public FieldBoolean WebshopTransportKostenMaalVolumeDragers;
    public FieldString AfwijkendeEmailSubjectPaklijstVerstuur;
    public FieldInteger TransportAssortiAantalType;
    public FieldBoolean WebserviceWebdelivSturenMiddelOrderDatumNiet;
    public FieldBoolean DoosVullenEMBehoudCombiFust;
    public FieldBoolean DoosVullenMMBehoudCombiFust;
    public FieldMemo InPakInstructies;
    /// <summary>
    /// Integer fields like this one are created with only their name.
    /// </summary>
    public FieldInteger BESTELLIJSTCENTAFROND;
    public FieldShort DBINKVERK2;
    /// <summary>
    /// DEELNEMERLOYALTY has size 1. WIJZGINGLOYALTYTIMESTAMP and WIJZGINGLOYALTYGEBRUIKER below
    /// form a DateTime plus size-8 string pair, the same shapes as
    /// BoxVerdeelStickerPrintBlokkeringsDateTime and BoxVerdeelStickerPrintBlokkeringsUserID.
    /// </summary>
    public FieldString DEELNEMERLOYALTY;
    public FieldDateTime WIJZGINGLOYALTYTIMESTAMP;
    public FieldString WIJZGINGLOYALTYGEBRUIKER;
    /// <summary>
    /// This is the only Boolean in the table created with defaultValue: true. Every other Boolean
    /// call in InitFields passes just the name.
    /// </summary>
    public FieldBoolean MaakArtikelAanBijImporteren;
    /// <summary>
    /// The Short factory gets an explicit 0 as second argument here and nowhere else.
    /// </summary>
    public FieldShort CCMagFactuurPrinten;
    public FieldBoolean OverslaanVoorCBSExport;
    public FieldString CBSAfwijkendeLandCode;
    public FieldBoolean IsEenPlantenInpakKlant;
    public FieldString WebServiceArtikelPreFix;
    public FieldMemo BOXPRIJSSTKTXT;
    public FieldBoolean BESTELALSBASISPRIJS;
    public FieldBoolean NietCompleetKlantMailen;
    public FieldBoolean SuffixOrderNummer;
    public FieldString EDEKAContractNummer;
    public FieldBoolean PlantScout;
    public FieldString PickOrderCrediteerLayout;
    public FieldBoolean PaklijstPerSubDebiteur;
    /// <summary>
    /// VerwerkTijd and its four variants for Bloem, Plant, TuinPlant and Decoratie are the only
    /// FieldTime members. Each has a Boolean of the same name with Optellen appended.
    /// </summary>
    public FieldTime VerwerkTijd;
    public FieldBoolean MagBestelRetailPrijsInvoeren;
    public FieldBoolean CreditNavragen;
    public FieldBoolean VerwerkTijdOptellen;
    public FieldString TemperatuurVolumeDragerWarm;
    public FieldString TemperatuurVolumeDragerKoud;
    public FieldBoolean CCFactuurOokMailSturen;
    /// <summary>
    /// Created with size 200 and a chained WithExportDebug call; see InitFields for what the
    /// attached expression does.
    /// </summary>
    public FieldString CCFactuurMailEMailAdres;
    public FieldTime VerwerkTijdBloem;
    public FieldTime VerwerkTijdPlant;
    public FieldTime VerwerkTijdTuinPlant;
    public FieldTime VerwerkTijdDecoratie;
    public FieldBoolean VerwerkTijdBloemOptellen;
    public FieldBoolean VerwerkTijdPlantOptellen;
    public FieldBoolean VerwerkTijdTuinPlantOptellen;
    public FieldBoolean VerwerkTijdDecoratieOptellen;
    public FieldBoolean KaropbouwKlant;
    public FieldShort DEBTYPEID2;
    public FieldBoolean OntvangerFinDebNrGroepTimerOpenPost;
    public FieldDouble VerkmargeBestellijst;
    public FieldDouble VerkmargeBestellijstOpPrijs;
    public FieldBoolean VasthoudenBijDoorschuiven;
    public FieldInteger BestellingInkoopOrderDatumDagen;
    public FieldBoolean WebshopNegeerEindtijden;
    public FieldInteger LadingdragerFustVerwerkType;
    public FieldMemo CCDisabledOptions;
    public FieldBoolean BandenIndienVolAlles;
    public FieldBoolean HanteerEindPrijs;
    public FieldString AccordeerBestellingVoorraadCode;
    public FieldBoolean WebServiceEstDelDatValidatie;
    public FieldString BestellijstImportKenmerk;
    public FieldBoolean FustVerwerkKopieerNaarInkoperDebnr;
    public FieldMemo DebEmailMessageMailTypes;
    /// <summary>
    /// Same pattern as CCFactuurMailEMailAdres, but with size 80.
    /// </summary>
    public FieldString FactAfwijkendeEmailAfzender;
    public FieldBoolean WriteDebEmailMessageFirstOrder;
    public FieldBoolean PickPrintSkipFustEnCreditRegels;
    public FieldString AfwijkendeValutaCode;
    public FieldBoolean DoosVullenOrdersViaHubOrdnr;
    /// <summary>
    /// Still created in InitFields like any other Boolean. Marking it Obsolete only produces
    /// compiler warnings at its uses.
    /// </summary>
    [Obsolete("Niet meer nodig, Pelvirel moet zelf gewoon valideren of we direct de fulfillment kunnen doen")]
    public FieldBoolean ConnectDirectAfrekenen;
    public FieldBoolean KlantKlaarMelden;
    public FieldInteger PrijsTotalenInkoopType;
    public FieldMemo FactuurEmailFileNameFormat;
    public FieldBoolean FloridayKlokVerkoop;
    public FieldBoolean FloridayKlokVoorVerkoop;
    public FieldString FloridayKlokVerkoopLeverancier;
    /// <summary>
    /// FloridayDestinationWarehouse is the only FieldGuid in this table.
    /// </summary>
    public FieldGuid FloridayDestinationWarehouse;
    public FieldBoolean ZendFactuurNaarTransporteur;
    public FieldBoolean DivisionsToStockReserveForUser;
    public FieldBoolean PartijInhKarEnPlaatVerplichtBijVerdelen;
    public FieldString KVKNaam;
    public FieldString EigenLijnKostplaat;
    public FieldBoolean ETradePriceUnitCode3Sturen;
    public FieldString DefaultCarrierCode;
    public FieldBoolean NegeerGroeperingXorder;
    /// <summary>
    /// LoyaltyKostKortAfdeling (size 1) and LoyaltyKostKortBerCod (size 6) are source keys of both
    /// LoyaltyBerFact and LoyaltyKostKort. Changing either one's size or kind affects both joins.
    /// </summary>
    public FieldString LoyaltyKostKortAfdeling;
    public FieldString LoyaltyKostKortBerCod;
    public FieldInteger MaxAantalDagenCrediterenOverrule;
    public FieldString AfwijkendeDoelVoorraad;
    public FieldBoolean StandaardDoorboekLock;
    public FieldShort LogisticalParcelSort;
    public FieldBoolean EKTTRANSOPUseSubCustomer;
    public FieldBoolean CheckForInvoiceDeliveryImages;
    public FieldShort ShoppingCartImagesQty;
    public FieldBoolean UseEppoGenusAndSpeciesForInvoiceExport;
    public FieldBoolean PartijVolumeLosVerplichtBijVerdelen;
    public FieldString AlternativePickingListLayout;
    /// <summary>
    /// A DateTime and a size-8 string declared as a pair. They are created one after the other in
    /// InitFields.
    /// </summary>
    public FieldDateTime BoxVerdeelStickerPrintBlokkeringsDateTime;
    public FieldString BoxVerdeelStickerPrintBlokkeringsUserID;
    public FieldBoolean ReleaseRetailPriceUntilStickerPrint;
    public FieldString RetailBestellijstPrijsConnfig;
    public FieldBoolean BestellijstKoppelingStuurKalePrijs;
    public FieldBoolean PaklijstVolledigVoorPrinten;
    /// <summary>
    /// Short field created with only its name, like the other Shorts apart from
    /// CCMagFactuurPrinten.
    /// </summary>
    public FieldShort RoundingStyle;
    public FieldBoolean CCOrdernumberInputMandatory;
    public FieldBoolean CheckArticlesForDuplicatesDuringDivision;
    public FieldBoolean NewParcelDateIfNewVParcelNr;
    public FieldShort EtiketLabelLocatie;
    public FieldShort EtiketPlaatser;
    public FieldDouble BedrijfEtiketOpslag;
    public FieldString EtiketWinkelnaam;
    public FieldBoolean EtiketInfoVasthouden;
    public FieldBoolean EtiketNooitKwekerBarcode;
    public FieldBoolean EtiketBarcodeOpPot;
    public FieldBoolean EtiketBarcodeOpEtiket;
    public FieldBoolean EtiketBarcodeOpHoes;
    public FieldBoolean EtiketBarcodeOpSticker;
    public FieldBoolean EtiketKwekerStickerVoldoende;
    public FieldString ECustFustFactLandPrefix;
    public FieldBoolean GebruikVerzFactDeb;
    public FieldDouble Loadlevel;
    public FieldMemo PartijenInDeToekomstDoorboekenVerdeelTypes;
    public FieldBoolean RegisterAssetManagementConfirmation;
    public FieldBoolean RegisterInboundViaReturnables;
    public FieldString StickerLogoFilePath;
    public FieldBoolean UseEKTGuid;
    public FieldString CCPAKLIJSTLAYOUT;
    public FieldInteger CCFinaliseOrdersPackingListSetting;
    public FieldInteger CCFinaliseOrdersInvoiceSetting;
    public FieldShort PrijsGroepAssorti;
    public FieldInteger EInvoiceArtNrSetting;
    public FieldBoolean SkipKlantKlaarCheck;
    public FieldBoolean IncludeUBLInvoiceFile;
    public FieldBoolean VerdeelBestelPartijnrDoorboekenVoorraadDebiteur;
    public FieldBoolean DoorschuifVeldenOvernemenVanBestelPartij;
    public FieldBoolean HandlingSetTransferUseParcelDateForFutureOrders;
    public FieldString VolumeLosDrager;
    public FieldInteger PriceModificationCategory;
    /// <summary>
    /// VerdeelLocatie and UWLabelGroep are the only FieldLong members. Both are created with
    /// default as the second argument and 4 as the third.
    /// </summary>
    public FieldLong VerdeelLocatie;
    public FieldShort UBLInvoiceFileType;
    public FieldBoolean NooitStickerenBijKweker;
    public FieldLong UWLabelGroep;
    public FieldString NetvisorId;
    public FieldBoolean UseRiskGroupGrouping;
    public FieldBoolean ExcludedFromLoyaltyProgram;
    public FieldString LevFustCode;
    public FieldString BoeketComponentDefaultHandling;
    public FieldString AssetManagementPackageReceiptLayout;
    public FieldString AssetManagementPackingListLayout;
    public FieldBoolean UitsluitenVoorDoosKanVPartijBarcScan;
    public FieldInteger FloridaySupplierDefaultPaymentProvider;
    public FieldString KoopLimietValutaCode;
    public FieldInteger FustHistSendMailAfterDays;
    /// <summary>
    /// FustHistLastMailSent and FustHistStartDateTime are plain DateTime fields.
    /// FustHistMailPrintLayout below has size 256, the same size as StickerLogoFilePath.
    /// </summary>
    public FieldDateTime FustHistLastMailSent;
    public FieldDateTime FustHistStartDateTime;
    public FieldString FustHistMailPrintLayout;
    public FieldString AfasWerkgeversCode;
    public FieldString AfasLoonComponent;
    public FieldString CRMIDCONTACT;
    public FieldString SlotplaatUitgevenDebnr;
    public FieldString FloridaySupplierConnectLeverancierCode;
    public FieldBoolean UseHubGroupGrouping;
    public FieldBoolean PickorderPrintensAlleKarrenGereed;
    public FieldBoolean AssetApprovalRequirePhotoProof;
    public FieldInteger DivisionLabelPrintOption;
    public FieldBoolean OnlyCarryThroughAfterInvoiceWasExported;
    public FieldString NetvisorEInvoiceAddress;
    public FieldString NetvisorEInvoiceOperatorId;
    public FieldInteger UBLInvoiceEndPointIdType;
    public FieldString EindControleBoxLabelLayout;
    public FieldString PickorderStickerQRBanduitgang;
    public FieldString LosTransporteur;
    /// <summary>
    /// FloridaySupplierPackingAgentGLN and FloridayConnectPackingAgentGLN are both size 13. They
    /// are the source keys of FloridayOrganization and FloridayConnectPackingOrganization, each
    /// matched against CompanyGln.
    /// </summary>
    public FieldString FloridaySupplierPackingAgentGLN;
    public FieldString FloridayConnectPackingAgentGLN;
    public FieldInteger XOrderPrintenNaAantalMinuten;
    public FieldShort ClientExportTaal;
    public FieldBoolean OrderNavigatorVrijgevenLock;
    public FieldString ExporteurFactuurLayout;
    /// <summary>
    /// Still created in InitFields as a Short despite the Obsolete mark. Its message names
    /// TypeInhKolliBijDoorboekenPrio, which is declared below and carries an Obsolete mark of its
    /// own.
    /// </summary>
    [Obsolete("De klant had zich al binnen een maand bedacht en wilde een lijst hebben, gebruik het veld TypeInhKolliBijDoorboekenPrio")]
    public FieldShort TypeInhKolliBijDoorboeken;
    public FieldBoolean StockDeliveryDayDialog;
    public FieldBoolean OrderListDeliveryDayDialog;
    public FieldInteger DoorboekenXDagenVoorDatum;
    /// <summary>
    /// Memo field that keeps being created in InitFields. The Obsolete mark has no effect on the
    /// table definition.
    /// </summary>
    [Obsolete("De prioriteitsvolgorde voor de inhoud per kolli bij doorboeken wordt nu ingesteld op de voorraad.")]
    public FieldMemo TypeInhKolliBijDoorboekenPrio;
    public FieldBoolean ValidateDivisionCarryThroughContents;
    public FieldBoolean UBLIncludeFinDebNrPartijIdentification;
    public FieldInteger CMRMailCondition;
    public FieldBoolean CommissionInvoiceNoPackageLines;
    public FieldString StandaardkostenPrijsConfigDebiteur;
    public FieldBoolean UBLUploadInvoiceViaApi;
    public FieldBoolean EnableEmailOnZendEindcontroleberichtTimer;
    public FieldInteger BestellijstKoppelingExtraLeverdagen;
    public FieldInteger FloridaySupplierLogisticHub;
    public FieldBoolean BorgOK;
    public FieldString ExternalVisibleCategories;
    /// <summary>
    /// At 500, ExternalVisibleCategories has the largest size of any String field in this table.
    /// </summary>
    public FieldBoolean WSUseMinkoopFormule;
    public FieldInteger MinimumCarriersForPriceConfigPriceDetermination;
    public FieldBoolean PartijVolumeVerplichtBijVerdelen;
    public FieldInteger EInvoiceHandling;
    public FieldString ParticipantId;
    public FieldString FranceSiren;
    public FieldString FranceSiret;
    public FieldString ExternalCarrierEntityId;
    public FieldBoolean CommissionInvoiceNoLinesWithoutStockCode;
    public FieldBoolean WSLogInFinalCustomerForDivisionAndRelatedDates;
    public FieldBoolean AltijdClusterGateSamenvoegen;
    public FieldBoolean RondoUitsluiten;
    public FieldInteger FloridaySupplierOneLabelOnly;
    /// <summary>
    /// PurchaseLimitResetTimeKey is an Integer and LastPurchaseLimitResetProcessDateTime a
    /// DateTime. They are created next to each other in InitFields.
    /// </summary>
    public FieldInteger PurchaseLimitResetTimeKey;
    public FieldDateTime LastPurchaseLimitResetProcessDateTime;
    public FieldBoolean GateNietVanToepassing;
    public FieldString VerplaatsenNaarBestellijstCode;
    public FieldBoolean Screen4UseSelectedPrice;

    /// <summary>
    /// B-tree index member assigned in InitIndexes. The leading underscore is needed because a
    /// member named DEBNR already exists in this class.
    /// </summary>
    public IndexBTree _DEBNR;

    /// <summary>
    /// Name is set from a string literal, not with nameof. Renaming the class would therefore leave
    /// the registered name "DEB2" unchanged.
    /// </summary>
    public DEB2()
    {
        Name = "DEB2";
    }

    /// <summary>
    /// Returns a new one-element array holding the DEBNR field object on each call. If this is
    /// called before InitFields has run, that element is null.
    /// </summary>
    public override Field[] GetPrimaryKey() => [DEBNR];

    /// <summary>
    /// Each relation is a fluent chain: its name via nameof, then this table's field objects as
    /// source keys, then lambdas that pick the matching fields on the target table. Source and
    /// target keys line up by position. The source fields are read when the chain is built, so
    /// InitFields must already have assigned them.
    /// </summary>
    public override void InitRelations()
    {
        // Both collection relations join this row's DEBNR to a DEBNR field on the target. For
        // example, a row with DEBNR "000123" relates to every DEBINETB row whose DEBNR is
        // "000123".
        DebInetBs = RelationToMany<DEBINETB>(nameof(DebInetBs)).WithSourceKeys(DEBNR).WithTargetKeys(o => o.DEBNR);
        WebPayments = RelationToMany<WEBPAYMENT>(nameof(WebPayments)).WithSourceKeys(DEBNR).WithTargetKeys(o => o.DEBNR);
        // Positions pair LoyaltyKostKortAfdeling with AFDELING and LoyaltyKostKortBerCod with
        // BERCOD. Swapping either list alone would join the fields crosswise.
        LoyaltyBerFact = RelationToOne<BERFACT>(nameof(LoyaltyBerFact)).WithSourceKeys(LoyaltyKostKortAfdeling, LoyaltyKostKortBerCod).WithTargetKeys(i => i.AFDELING, i => i.BERCOD);
        // Three-part key: DEBNR to DEBNR, then the same two loyalty pairs as the line above. The
        // order of the source list and the target list must stay in step.
        LoyaltyKostKort = RelationToOne<KOSTKORT>(nameof(LoyaltyKostKort)).WithSourceKeys(DEBNR, LoyaltyKostKortAfdeling, LoyaltyKostKortBerCod).WithTargetKeys(i => i.DEBNR, i => i.AFDELING, i => i.BERCOD);
        // Two relations reuse the FloridayOrganization target. Each gets its own relation name
        // from nameof and a different size-13 source field, both matched against CompanyGln.
        FloridayOrganization = RelationToOne<FloridayOrganization>(nameof(FloridayOrganization)).WithSourceKeys(FloridaySupplierPackingAgentGLN).WithTargetKeys(f => f.CompanyGln);
        FloridayConnectPackingOrganization = RelationToOne<FloridayOrganization>(nameof(FloridayConnectPackingOrganization)).WithSourceKeys(FloridayConnectPackingAgentGLN).WithTargetKeys(f => f.CompanyGln);
    }

    /// <summary>
    /// Assigns the field members declared above, one factory call per field. The number passed with
    /// String is that field's size. In a few places the call order differs from the declaration
    /// order, for example GebruikFustcodeDebiteurInKoppelingen comes before
    /// GebruikFustcodeDebiteurInTeleverkoop and UseRiskGroupGrouping sits among the CC settings, so
    /// compare the two lists by name rather than by position.
    /// </summary>
    public override void InitFields()
    {
        // DEBNR has size 6, the size shared by many other String fields such as
        // DebiteurVoorCommissieFactuur, VerzamelDebiteur, SlotplaatUitgevenDebnr and
        // StandaardkostenPrijsConfigDebiteur.
        DEBNR = String(nameof(DEBNR), 6);
        DOORSCHEUF = Boolean(nameof(DOORSCHEUF));
        BESREFRESH = DateTime(nameof(BESREFRESH));
        CRMID = String(nameof(CRMID), 50);
        KLNTBARCID = Short(nameof(KLNTBARCID));
        FUSTINORDNR = String(nameof(FUSTINORDNR), 10);
        PTYIHBMOET = Boolean(nameof(PTYIHBMOET));
        PAKLCSVLAY = String(nameof(PAKLCSVLAY), 16);
        NOCTRLBGRP = Boolean(nameof(NOCTRLBGRP));
        BESTCODIMP = String(nameof(BESTCODIMP), 6);
        BLUELISTID = Integer(nameof(BLUELISTID));
        BARCORDDAT = Boolean(nameof(BARCORDDAT));
        CBSFUST = Boolean(nameof(CBSFUST));
        KPRORDNRDL = Boolean(nameof(KPRORDNRDL));
        DBTRANSKAR = Boolean(nameof(DBTRANSKAR));
        AFWMAILVRST = Boolean(nameof(AFWMAILVRST));
        AFWMAFWLO = String(nameof(AFWMAFWLO), 50);
        BandWmsPrioriteit = Short(nameof(BandWmsPrioriteit));
        DoosvullenFilterOpLaatsteOpmerking = Boolean(nameof(DoosvullenFilterOpLaatsteOpmerking));
        PickordersPrintenEnUitleverenVolgens = Short(nameof(PickordersPrintenEnUitleverenVolgens));
        VerdelingWordtStandaardEenReservering = Boolean(nameof(VerdelingWordtStandaardEenReservering));
        WMSDirecteBandUitgang = Short(nameof(WMSDirecteBandUitgang));
        DoosvullenBlockeren = Boolean(nameof(DoosvullenBlockeren));
        ClusterStatusGroepID = Short(nameof(ClusterStatusGroepID));
        FustHuurPrijsGroep = Short(nameof(FustHuurPrijsGroep));
        DebiteurVoorCommissieFactuur = String(nameof(DebiteurVoorCommissieFactuur), 6);
        BestelAltijdMinAfname1Hanteren = Boolean(nameof(BestelAltijdMinAfname1Hanteren));
        BestelAltijdMinAfname2Hanteren = Boolean(nameof(BestelAltijdMinAfname2Hanteren));
        BestelNooitMinAfname1Hanteren = Boolean(nameof(BestelNooitMinAfname1Hanteren));
        BestelNooitMinAfname2Hanteren = Boolean(nameof(BestelNooitMinAfname2Hanteren));
        VoorgaandeKopenAltijdWeergeven = Boolean(nameof(VoorgaandeKopenAltijdWeergeven));
        VirtueelKaropbouw = Boolean(nameof(VirtueelKaropbouw));
        GebruikFustcodeDebiteurInKoppelingen = Boolean(nameof(GebruikFustcodeDebiteurInKoppelingen));
        GebruikFustcodeDebiteurInTeleverkoop = Boolean(nameof(GebruikFustcodeDebiteurInTeleverkoop));
        FustcodeVoorCommissieFactuur = Integer(nameof(FustcodeVoorCommissieFactuur));
        AfwijkendeStickerLayoutPerKolliInBox = String(nameof(AfwijkendeStickerLayoutPerKolliInBox), 16);
        PickorderStickerPerKolliLayout = String(nameof(PickorderStickerPerKolliLayout), 16);
        ETradeBarcodeMetTotaalAantal = Boolean(nameof(ETradeBarcodeMetTotaalAantal));
        ToonInTerugBelLijst = Boolean(nameof(ToonInTerugBelLijst));
        WMSNietIndelen = Boolean(nameof(WMSNietIndelen));
        BarcodeInVeilingInPickorderEnVerdeelSticker = Boolean(nameof(BarcodeInVeilingInPickorderEnVerdeelSticker));
        RouteVertrekTijdGeenHubs = Boolean(nameof(RouteVertrekTijdGeenHubs));
        // The second argument of Double is 2 here. Of the nine Double fields, only
        // CreditVerrekenBedrag and BedrijfEtiketOpslag pass 3.
        VerkMarge = Double(nameof(VerkMarge), 2);
        MaxStickerPerKolli = Integer(nameof(MaxStickerPerKolli));
        EindcontroleGroepID = Integer(nameof(EindcontroleGroepID));
        BestellijstPrintLayout = String(nameof(BestellijstPrintLayout), 16);
        GeenPrijsStickerViaKaropbouw = Boolean(nameof(GeenPrijsStickerViaKaropbouw));
        VerzamelDebiteur = String(nameof(VerzamelDebiteur), 6);
        InvoerbelastingENOpslagToepassen = Boolean(nameof(InvoerbelastingENOpslagToepassen));
        OpenpostInstructies = Memo(nameof(OpenpostInstructies));
        FloridayPackingAgentOrganizationId = String(nameof(FloridayPackingAgentOrganizationId), 36);
        LandVanHerkomstVerplichtBijVerdelen = Boolean(nameof(LandVanHerkomstVerplichtBijVerdelen));
        CreditVerrekenBedrag = Double(nameof(CreditVerrekenBedrag), 3);
        SplitsDbfKilosAfronden = Boolean(nameof(SplitsDbfKilosAfronden));
        AanbiedingenWebPageTaalcode = String(nameof(AanbiedingenWebPageTaalcode), 1);
        BronInkoopPrijzenOvernemen = Boolean(nameof(BronInkoopPrijzenOvernemen));
        FactuurAlleenOrigPrintenMitsAkkoord = Boolean(nameof(FactuurAlleenOrigPrintenMitsAkkoord));
        OgProdOmschrijvingsType = Integer(nameof(OgProdOmschrijvingsType));
        BedragWaarbovenDePickorderGeprintMagWorden = Double(nameof(BedragWaarbovenDePickorderGeprintMagWorden), 2);
        HaalFustfactuurVanOrigineelGeprintNaHetPrinten = Boolean(nameof(HaalFustfactuurVanOrigineelGeprintNaHetPrinten));
        NewPartijAlsBoxPartijGeprintControleOverslaan = Boolean(nameof(NewPartijAlsBoxPartijGeprintControleOverslaan));
        AutoCMRMailen = Boolean(nameof(AutoCMRMailen));
        IsWebPrePaidKlant = Boolean(nameof(IsWebPrePaidKlant));
        WebPrePaidMinimum = Double(nameof(WebPrePaidMinimum), 2);
        SplitsNettoGewichtWijzigen = Boolean(nameof(SplitsNettoGewichtWijzigen));
        SplitsNettoGewichtPercentage = Double(nameof(SplitsNettoGewichtPercentage), 2);
        AutoCMRMailenOokAlsXML = Boolean(nameof(AutoCMRMailenOokAlsXML));
        FustTransportKostenBerekenen = Boolean(nameof(FustTransportKostenBerekenen));
        WSBestellingOrderDatumStappen = Memo(nameof(WSBestellingOrderDatumStappen));
        FustElementenOpFactuurZetten = Boolean(nameof(FustElementenOpFactuurZetten));
        AfwijkendeOpenPostenLijstTimerLayout = String(nameof(AfwijkendeOpenPostenLijstTimerLayout), 16);
        CheckInhoudBosGroterDanVE = Boolean(nameof(CheckInhoudBosGroterDanVE));
        WebshopTransportKostenMaalVolumeDragers = Boolean(nameof(WebshopTransportKostenMaalVolumeDragers));
        AfwijkendeEmailSubjectPaklijstVerstuur = String(nameof(AfwijkendeEmailSubjectPaklijstVerstuur), 50);
        TransportAssortiAantalType = Integer(nameof(TransportAssortiAantalType));
        WebserviceWebdelivSturenMiddelOrderDatumNiet = Boolean(nameof(WebserviceWebdelivSturenMiddelOrderDatumNiet));
        DoosVullenEMBehoudCombiFust = Boolean(nameof(DoosVullenEMBehoudCombiFust));
        DoosVullenMMBehoudCombiFust = Boolean(nameof(DoosVullenMMBehoudCombiFust));
        InPakInstructies = Memo(nameof(InPakInstructies));
        BESTELLIJSTCENTAFROND = Integer(nameof(BESTELLIJSTCENTAFROND));
        DBINKVERK2 = Short(nameof(DBINKVERK2));
        DEELNEMERLOYALTY = String(nameof(DEELNEMERLOYALTY), 1);
        WIJZGINGLOYALTYTIMESTAMP = DateTime(nameof(WIJZGINGLOYALTYTIMESTAMP));
        WIJZGINGLOYALTYGEBRUIKER = String(nameof(WIJZGINGLOYALTYGEBRUIKER), 8);
        // The named argument defaultValue: true sets this Boolean's default. No other Boolean in
        // this method passes a default.
        MaakArtikelAanBijImporteren = Boolean(nameof(MaakArtikelAanBijImporteren), defaultValue: true);
        // The explicit 0 is the only extra argument given to any Short.
        CCMagFactuurPrinten = Short(nameof(CCMagFactuurPrinten), 0);
        OverslaanVoorCBSExport = Boolean(nameof(OverslaanVoorCBSExport));
        CBSAfwijkendeLandCode = String(nameof(CBSAfwijkendeLandCode), 6);
        IsEenPlantenInpakKlant = Boolean(nameof(IsEenPlantenInpakKlant));
        WebServiceArtikelPreFix = String(nameof(WebServiceArtikelPreFix), 10);
        BOXPRIJSSTKTXT = Memo(nameof(BOXPRIJSSTKTXT));
        BESTELALSBASISPRIJS = Boolean(nameof(BESTELALSBASISPRIJS));
        NietCompleetKlantMailen = Boolean(nameof(NietCompleetKlantMailen));
        SuffixOrderNummer = Boolean(nameof(SuffixOrderNummer));
        EDEKAContractNummer = String(nameof(EDEKAContractNummer), 8);
        PlantScout = Boolean(nameof(PlantScout));
        PickOrderCrediteerLayout = String(nameof(PickOrderCrediteerLayout), 16);
        PaklijstPerSubDebiteur = Boolean(nameof(PaklijstPerSubDebiteur));
        VerwerkTijd = Time(nameof(VerwerkTijd));
        MagBestelRetailPrijsInvoeren = Boolean(nameof(MagBestelRetailPrijsInvoeren));
        CreditNavragen = Boolean(nameof(CreditNavragen));
        VerwerkTijdOptellen = Boolean(nameof(VerwerkTijdOptellen));
        TemperatuurVolumeDragerWarm = String(nameof(TemperatuurVolumeDragerWarm), 6);
        TemperatuurVolumeDragerKoud = String(nameof(TemperatuurVolumeDragerKoud), 6);
        CCFactuurOokMailSturen = Boolean(nameof(CCFactuurOokMailSturen));
        // WithExportDebug is chained onto the new field with false and an expression text. The
        // expression trims the stored value: if anything remains, it yields a fixed literal in
        // place of the value, and if the value is blank it passes the field through unchanged. For
        // example, a value of only spaces trims to empty and is kept as stored, while any
        // filled-in address comes out as the literal.
        CCFactuurMailEMailAdres = String(nameof(CCFactuurMailEMailAdres), 200).WithExportDebug(false, "iif(trim(CCFactuurMailEMailAdres) <> '', 'test@mailtest.example', CCFactuurMailEMailAdres)");
        VerwerkTijdBloem = Time(nameof(VerwerkTijdBloem));
        VerwerkTijdPlant = Time(nameof(VerwerkTijdPlant));
        VerwerkTijdTuinPlant = Time(nameof(VerwerkTijdTuinPlant));
        VerwerkTijdDecoratie = Time(nameof(VerwerkTijdDecoratie));
        VerwerkTijdBloemOptellen = Boolean(nameof(VerwerkTijdBloemOptellen));
        VerwerkTijdPlantOptellen = Boolean(nameof(VerwerkTijdPlantOptellen));
        VerwerkTijdTuinPlantOptellen = Boolean(nameof(VerwerkTijdTuinPlantOptellen));
        VerwerkTijdDecoratieOptellen = Boolean(nameof(VerwerkTijdDecoratieOptellen));
        KaropbouwKlant = Boolean(nameof(KaropbouwKlant));
        DEBTYPEID2 = Short(nameof(DEBTYPEID2));
        OntvangerFinDebNrGroepTimerOpenPost = Boolean(nameof(OntvangerFinDebNrGroepTimerOpenPost));
        VasthoudenBijDoorschuiven = Boolean(nameof(VasthoudenBijDoorschuiven));
        VerkmargeBestellijst = Double(nameof(VerkmargeBestellijst), 2);
        VerkmargeBestellijstOpPrijs = Double(nameof(VerkmargeBestellijstOpPrijs), 2);
        BestellingInkoopOrderDatumDagen = Integer(nameof(BestellingInkoopOrderDatumDagen));
        WebshopNegeerEindtijden = Boolean(nameof(WebshopNegeerEindtijden));
        LadingdragerFustVerwerkType = Integer(nameof(LadingdragerFustVerwerkType));
        CCDisabledOptions = Memo(nameof(CCDisabledOptions));
        BandenIndienVolAlles = Boolean(nameof(BandenIndienVolAlles));
        HanteerEindPrijs = Boolean(nameof(HanteerEindPrijs));
        AccordeerBestellingVoorraadCode = String(nameof(AccordeerBestellingVoorraadCode), 6);
        WebServiceEstDelDatValidatie = Boolean(nameof(WebServiceEstDelDatValidatie));
        BestellijstImportKenmerk = String(nameof(BestellijstImportKenmerk), 50);
        FustVerwerkKopieerNaarInkoperDebnr = Boolean(nameof(FustVerwerkKopieerNaarInkoperDebnr));
        DebEmailMessageMailTypes = Memo(nameof(DebEmailMessageMailTypes));
        // Same expression pattern as CCFactuurMailEMailAdres, but the field name inside it is
        // plain text. nameof does not cover that text, so renaming this member means editing the
        // expression by hand as well.
        FactAfwijkendeEmailAfzender = String(nameof(FactAfwijkendeEmailAfzender), 80).WithExportDebug(false, "iif(trim(FactAfwijkendeEmailAfzender) <> '', 'test@mailtest.example', FactAfwijkendeEmailAfzender)");
        WriteDebEmailMessageFirstOrder = Boolean(nameof(WriteDebEmailMessageFirstOrder));
        PickPrintSkipFustEnCreditRegels = Boolean(nameof(PickPrintSkipFustEnCreditRegels));
        AfwijkendeValutaCode = String(nameof(AfwijkendeValutaCode), 6);
        DoosVullenOrdersViaHubOrdnr = Boolean(nameof(DoosVullenOrdersViaHubOrdnr));
        // Created like any other Boolean even though the member is marked Obsolete.
        ConnectDirectAfrekenen = Boolean(nameof(ConnectDirectAfrekenen));
        KlantKlaarMelden = Boolean(nameof(KlantKlaarMelden));
        PrijsTotalenInkoopType = Integer(nameof(PrijsTotalenInkoopType));
        FactuurEmailFileNameFormat = Memo(nameof(FactuurEmailFileNameFormat));
        FloridayKlokVerkoop = Boolean(nameof(FloridayKlokVerkoop));
        FloridayKlokVoorVerkoop = Boolean(nameof(FloridayKlokVoorVerkoop));
        FloridayKlokVerkoopLeverancier = String(nameof(FloridayKlokVerkoopLeverancier), 6);
        // The only call to the Guid factory in this table.
        FloridayDestinationWarehouse = Guid(nameof(FloridayDestinationWarehouse));
        ZendFactuurNaarTransporteur = Boolean(nameof(ZendFactuurNaarTransporteur));
        DivisionsToStockReserveForUser = Boolean(nameof(DivisionsToStockReserveForUser));
        PartijInhKarEnPlaatVerplichtBijVerdelen = Boolean(nameof(PartijInhKarEnPlaatVerplichtBijVerdelen));
        KVKNaam = String(nameof(KVKNaam), 50);
        EigenLijnKostplaat = String(nameof(EigenLijnKostplaat), 8);
        ETradePriceUnitCode3Sturen = Boolean(nameof(ETradePriceUnitCode3Sturen));
        DefaultCarrierCode = String(nameof(DefaultCarrierCode), 6);
        NegeerGroeperingXorder = Boolean(nameof(NegeerGroeperingXorder));
        // Both loyalty key fields must be created here before InitRelations uses them as source
        // keys for LoyaltyBerFact and LoyaltyKostKort.
        LoyaltyKostKortAfdeling = String(nameof(LoyaltyKostKortAfdeling), 1);
        LoyaltyKostKortBerCod = String(nameof(LoyaltyKostKortBerCod), 6);
        MaxAantalDagenCrediterenOverrule = Integer(nameof(MaxAantalDagenCrediterenOverrule));
        AfwijkendeDoelVoorraad = String(nameof(AfwijkendeDoelVoorraad), 6);
        StandaardDoorboekLock = Boolean(nameof(StandaardDoorboekLock));
        LogisticalParcelSort = Short(nameof(LogisticalParcelSort));
        EKTTRANSOPUseSubCustomer = Boolean(nameof(EKTTRANSOPUseSubCustomer));
        CheckForInvoiceDeliveryImages = Boolean(nameof(CheckForInvoiceDeliveryImages));
        ShoppingCartImagesQty = Short(nameof(ShoppingCartImagesQty));
        UseEppoGenusAndSpeciesForInvoiceExport = Boolean(nameof(UseEppoGenusAndSpeciesForInvoiceExport));
        AlternativePickingListLayout = String(nameof(AlternativePickingListLayout), 16);
        PartijVolumeLosVerplichtBijVerdelen = Boolean(nameof(PartijVolumeLosVerplichtBijVerdelen));
        BoxVerdeelStickerPrintBlokkeringsDateTime = DateTime(nameof(BoxVerdeelStickerPrintBlokkeringsDateTime));
        BoxVerdeelStickerPrintBlokkeringsUserID = String(nameof(BoxVerdeelStickerPrintBlokkeringsUserID), 8);
        ReleaseRetailPriceUntilStickerPrint = Boolean(nameof(ReleaseRetailPriceUntilStickerPrint));
        RetailBestellijstPrijsConnfig = String(nameof(RetailBestellijstPrijsConnfig), 6);
        BestellijstKoppelingStuurKalePrijs = Boolean(nameof(BestellijstKoppelingStuurKalePrijs));
        PaklijstVolledigVoorPrinten = Boolean(nameof(PaklijstVolledigVoorPrinten));
        RoundingStyle = Short(nameof(RoundingStyle));
        CCOrdernumberInputMandatory = Boolean(nameof(CCOrdernumberInputMandatory));
        CheckArticlesForDuplicatesDuringDivision = Boolean(nameof(CheckArticlesForDuplicatesDuringDivision));
        NewParcelDateIfNewVParcelNr = Boolean(nameof(NewParcelDateIfNewVParcelNr));
        EtiketLabelLocatie = Short(nameof(EtiketLabelLocatie));
        EtiketPlaatser = Short(nameof(EtiketPlaatser));
        BedrijfEtiketOpslag = Double(nameof(BedrijfEtiketOpslag), 3);
        EtiketWinkelnaam = String(nameof(EtiketWinkelnaam), 50);
        EtiketInfoVasthouden = Boolean(nameof(EtiketInfoVasthouden));
        EtiketNooitKwekerBarcode = Boolean(nameof(EtiketNooitKwekerBarcode));
        EtiketBarcodeOpPot = Boolean(nameof(EtiketBarcodeOpPot));
        EtiketBarcodeOpEtiket = Boolean(nameof(EtiketBarcodeOpEtiket));
        EtiketBarcodeOpHoes = Boolean(nameof(EtiketBarcodeOpHoes));
        EtiketBarcodeOpSticker = Boolean(nameof(EtiketBarcodeOpSticker));
        EtiketKwekerStickerVoldoende = Boolean(nameof(EtiketKwekerStickerVoldoende));
        ECustFustFactLandPrefix = String(nameof(ECustFustFactLandPrefix), 2);
        GebruikVerzFactDeb = Boolean(nameof(GebruikVerzFactDeb));
        PartijenInDeToekomstDoorboekenVerdeelTypes = Memo(nameof(PartijenInDeToekomstDoorboekenVerdeelTypes));
        Loadlevel = Double(nameof(Loadlevel), 2); 
        RegisterAssetManagementConfirmation = Boolean(nameof(RegisterAssetManagementConfirmation));
        RegisterInboundViaReturnables = Boolean(nameof(RegisterInboundViaReturnables));
        StickerLogoFilePath = String(nameof(StickerLogoFilePath), 256);
        UseEKTGuid = Boolean(nameof(UseEKTGuid));
        CCPAKLIJSTLAYOUT = String(nameof(CCPAKLIJSTLAYOUT), 16);
        UseRiskGroupGrouping = Boolean(nameof(UseRiskGroupGrouping));
        CCFinaliseOrdersPackingListSetting = Integer(nameof(CCFinaliseOrdersPackingListSetting));
        CCFinaliseOrdersInvoiceSetting = Integer(nameof(CCFinaliseOrdersInvoiceSetting));
        PrijsGroepAssorti = Short(nameof(PrijsGroepAssorti));
        EInvoiceArtNrSetting = Integer(nameof(EInvoiceArtNrSetting));
        SkipKlantKlaarCheck = Boolean(nameof(SkipKlantKlaarCheck));
        IncludeUBLInvoiceFile = Boolean(nameof(IncludeUBLInvoiceFile));
        UBLInvoiceFileType = Short(nameof(UBLInvoiceFileType));
        VerdeelBestelPartijnrDoorboekenVoorraadDebiteur = Boolean(nameof(VerdeelBestelPartijnrDoorboekenVoorraadDebiteur));
        DoorschuifVeldenOvernemenVanBestelPartij = Boolean(nameof(DoorschuifVeldenOvernemenVanBestelPartij));
        HandlingSetTransferUseParcelDateForFutureOrders = Boolean(nameof(HandlingSetTransferUseParcelDateForFutureOrders));
        VolumeLosDrager = String(nameof(VolumeLosDrager), 6);
        ExcludedFromLoyaltyProgram = Boolean(nameof(ExcludedFromLoyaltyProgram));
        PriceModificationCategory = Integer(nameof(PriceModificationCategory));
        NooitStickerenBijKweker = Boolean(nameof(NooitStickerenBijKweker));
        // Long is called with default as the second argument and 4 as the third. VerdeelLocatie
        // further down uses the same arguments.
        UWLabelGroep = Long(nameof(UWLabelGroep), default, 4);
        LevFustCode = String(nameof(LevFustCode), 6);
        VerdeelLocatie = Long(nameof(VerdeelLocatie), default, 4);
        BoeketComponentDefaultHandling = String(nameof(BoeketComponentDefaultHandling), 5);
        AssetManagementPackageReceiptLayout = String(nameof(AssetManagementPackageReceiptLayout), 16);
        AssetManagementPackingListLayout = String(nameof(AssetManagementPackingListLayout), 16);
        UitsluitenVoorDoosKanVPartijBarcScan = Boolean(nameof(UitsluitenVoorDoosKanVPartijBarcScan));
        FloridaySupplierDefaultPaymentProvider = Integer(nameof(FloridaySupplierDefaultPaymentProvider));
        NetvisorId = String(nameof(NetvisorId), 20);
        KoopLimietValutaCode = String(nameof(KoopLimietValutaCode), 6);
        FustHistSendMailAfterDays = Integer(nameof(FustHistSendMailAfterDays));
        FustHistLastMailSent = DateTime(nameof(FustHistLastMailSent));
        FustHistStartDateTime = DateTime(nameof(FustHistStartDateTime));
        FustHistMailPrintLayout = String(nameof(FustHistMailPrintLayout), 256);
        AfasWerkgeversCode = String(nameof(AfasWerkgeversCode), 2);
        AfasLoonComponent = String(nameof(AfasLoonComponent), 4);
        CRMIDCONTACT = String(nameof(CRMIDCONTACT), 50);
        SlotplaatUitgevenDebnr = String(nameof(SlotplaatUitgevenDebnr), 6);
        FloridaySupplierConnectLeverancierCode = String(nameof(FloridaySupplierConnectLeverancierCode), 6);
        UseHubGroupGrouping = Boolean(nameof(UseHubGroupGrouping));
        PickorderPrintensAlleKarrenGereed = Boolean(nameof(PickorderPrintensAlleKarrenGereed));
        AssetApprovalRequirePhotoProof = Boolean(nameof(AssetApprovalRequirePhotoProof));
        DivisionLabelPrintOption = Integer(nameof(DivisionLabelPrintOption));
        OnlyCarryThroughAfterInvoiceWasExported = Boolean(nameof(OnlyCarryThroughAfterInvoiceWasExported));
        NetvisorEInvoiceAddress = String(nameof(NetvisorEInvoiceAddress), 50);
        NetvisorEInvoiceOperatorId = String(nameof(NetvisorEInvoiceOperatorId), 50);
        UBLInvoiceEndPointIdType = Integer(nameof(UBLInvoiceEndPointIdType));
        EindControleBoxLabelLayout = String(nameof(EindControleBoxLabelLayout), 16);
        PickorderStickerQRBanduitgang = String(nameof(PickorderStickerQRBanduitgang), 3);
        LosTransporteur = String(nameof(LosTransporteur), 6);
        // These two size-13 fields are the source keys of the FloridayOrganization and
        // FloridayConnectPackingOrganization relations. They must be assigned before InitRelations
        // builds those relations.
        FloridaySupplierPackingAgentGLN = String(nameof(FloridaySupplierPackingAgentGLN), 13);
        FloridayConnectPackingAgentGLN = String(nameof(FloridayConnectPackingAgentGLN), 13);
        XOrderPrintenNaAantalMinuten = Integer(nameof(XOrderPrintenNaAantalMinuten));
        ClientExportTaal = Short(nameof(ClientExportTaal));
        OrderNavigatorVrijgevenLock = Boolean(nameof(OrderNavigatorVrijgevenLock));
        ExporteurFactuurLayout = String(nameof(ExporteurFactuurLayout), 16);
        // The field is still created even though the member is marked Obsolete, as is
        // TypeInhKolliBijDoorboekenPrio a few lines below.
        TypeInhKolliBijDoorboeken = Short(nameof(TypeInhKolliBijDoorboeken));
        StockDeliveryDayDialog = Boolean(nameof(StockDeliveryDayDialog));
        OrderListDeliveryDayDialog = Boolean(nameof(OrderListDeliveryDayDialog));
        DoorboekenXDagenVoorDatum = Integer(nameof(DoorboekenXDagenVoorDatum));
        TypeInhKolliBijDoorboekenPrio = Memo(nameof(TypeInhKolliBijDoorboekenPrio));
        ValidateDivisionCarryThroughContents = Boolean(nameof(ValidateDivisionCarryThroughContents));
        UBLIncludeFinDebNrPartijIdentification = Boolean(nameof(UBLIncludeFinDebNrPartijIdentification));
        CMRMailCondition = Integer(nameof(CMRMailCondition));
        CommissionInvoiceNoPackageLines = Boolean(nameof(CommissionInvoiceNoPackageLines));
        StandaardkostenPrijsConfigDebiteur = String(nameof(StandaardkostenPrijsConfigDebiteur), 6);
        UBLUploadInvoiceViaApi = Boolean(nameof(UBLUploadInvoiceViaApi));
        EnableEmailOnZendEindcontroleberichtTimer = Boolean(nameof(EnableEmailOnZendEindcontroleberichtTimer));
        BestellijstKoppelingExtraLeverdagen = Integer(nameof(BestellijstKoppelingExtraLeverdagen));
        FloridaySupplierLogisticHub = Integer(nameof(FloridaySupplierLogisticHub));
        BorgOK = Boolean(nameof(BorgOK));
        ExternalVisibleCategories = String(nameof(ExternalVisibleCategories), 500);
        WSUseMinkoopFormule = Boolean(nameof(WSUseMinkoopFormule));
        MinimumCarriersForPriceConfigPriceDetermination = Integer(nameof(MinimumCarriersForPriceConfigPriceDetermination));
        PartijVolumeVerplichtBijVerdelen = Boolean(nameof(PartijVolumeVerplichtBijVerdelen));
        EInvoiceHandling = Integer(nameof(EInvoiceHandling));
        ParticipantId = String(nameof(ParticipantId), 50);
        FranceSiren = String(nameof(FranceSiren), 9);
        FranceSiret = String(nameof(FranceSiret), 14);
        ExternalCarrierEntityId = String(nameof(ExternalCarrierEntityId), 30);
        CommissionInvoiceNoLinesWithoutStockCode = Boolean(nameof(CommissionInvoiceNoLinesWithoutStockCode));
        WSLogInFinalCustomerForDivisionAndRelatedDates = Boolean(nameof(WSLogInFinalCustomerForDivisionAndRelatedDates));
        AltijdClusterGateSamenvoegen = Boolean(nameof(AltijdClusterGateSamenvoegen));
        RondoUitsluiten = Boolean(nameof(RondoUitsluiten));
        FloridaySupplierOneLabelOnly = Integer(nameof(FloridaySupplierOneLabelOnly));
        PurchaseLimitResetTimeKey = Integer(nameof(PurchaseLimitResetTimeKey));
        LastPurchaseLimitResetProcessDateTime = DateTime(nameof(LastPurchaseLimitResetProcessDateTime));
        GateNietVanToepassing = Boolean(nameof(GateNietVanToepassing));
        VerplaatsenNaarBestellijstCode = String(nameof(VerplaatsenNaarBestellijstCode), 6);
        // Last field created. Any new member declared above also needs its own factory call in
        // this method, otherwise it stays null.
        Screen4UseSelectedPrice = Boolean(nameof(Screen4UseSelectedPrice));
    }

    /// <summary>
    /// Builds the table's only index. It uses the DEBNR field object, so InitFields must already
    /// have run.
    /// </summary>
    public override void InitIndexes()
    {
        // The index name is the literal "DEBNR", not nameof, so it does not follow a rename of the
        // field. The DEBNR field and Direction.Ascending are passed to the `_` method, and the
        // result is stored in _DEBNR.
        _DEBNR = Index("DEBNR")._(DEBNR, Direction.Ascending);
    }
}
