/*
 * Declares table schemas on the Pelvirel data layer. Each class sets its table name in its
 * constructor, creates its field objects in InitFields, and builds B-tree indexes in InitIndexes.
 * SGART also declares relations in InitRelations. Some classes override GetPrimaryKey with a
 * single key field. Index and relation definitions read field objects that exist only after
 * InitFields has assigned them.
 */
#nullable disable

using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio {
  /// <summary>
  /// SCANKOP declares no GetPrimaryKey override, so its key choice is left to the Table base class.
  /// </summary>
  public class SCANKOP : Table {
    public FieldString DEBNR;
    public FieldLong SCANCODE;
    public FieldString ARTNR;
    public FieldString ARTTXT;
    public FieldShort ARTLEN;
    public FieldShort GEWICHT;
    public FieldShort POTMAAT;
    public IndexBTree _DEBNR;

    public SCANKOP() {
      Name = "SCANKOP";
    }

    public override void InitFields() {
      DEBNR = String("DEBNR", 6);
      // SCANCODE is auto-incremented but is not part of the table's only index, so rows are
      // located through the composite key below rather than by this number.
      SCANCODE = Long("SCANCODE", isAutoInc: true);
      ARTNR = String("ARTNR", 10);
      ARTTXT = String("ARTTXT", 50);
      ARTLEN = Short("ARTLEN");
      GEWICHT = Short("GEWICHT");
      POTMAAT = Short("POTMAAT");
    }

    public override void InitIndexes() {
      // The key joins the three string fields with the three short fields, each turned into text
      // by STR at width 5. Because every numeric segment has the same width, the segments after
      // ARTTXT line up across entries.
      _DEBNR = Index("DEBNR")
        .F(DEBNR)
        .F(ARTNR)
        .F(ARTTXT)
        .F(r => STR(ARTLEN[r], 5))
        .F(r => STR(GEWICHT[r], 5))
        .F(r => STR(POTMAAT[r], 5));
    }
  }


  public class SearchLog : Table<SearchLog> {
    public FieldLong Id;
    public FieldString SearchTerm;
    public FieldString SearchIn;
    public FieldDateTime DateTimeOfRequest;
    public FieldBoolean SubmittedBySuggestion;
    public FieldString Session;
    public FieldString ActiveDeb;
    public FieldLong ResultCount;
    public FieldBoolean FromMobile;
    public FieldBoolean FiltersActief;

    public IndexBTree _Id;

    public SearchLog() {
      Name = "SearchLog";
    }

    /// <summary>
    /// The primary key is the auto-incremented Id alone, and the index on Id below covers lookups
    /// by that key.
    /// </summary>
    public override Field[] GetPrimaryKey() {
      return new Field[] {Id};
    }

    public override void InitFields() {
      Id = Long("Id", isAutoInc: true, length: 309);
      SearchTerm = String("SearchTerm", 300);
      SearchIn = String("SearchIn", 30);
      DateTimeOfRequest = DateTime("DateTimeOfRequest");
      SubmittedBySuggestion = Boolean("SubmittedBySuggestion");
      Session = String("Session", 50);
      ActiveDeb = String("ActiveDeb", 6);
      ResultCount = Long("ResultCount");
      FromMobile = Boolean("FromMobile");
      FiltersActief = Boolean("FiltersActief");
    }

    public override void InitIndexes() {
      _Id = Index("Id")
        .F(Id);
    }
  }


  /// <summary>
  /// Links composite articles to their parts: ARTNR identifies the whole and ARTNRDEEL the part.
  /// The relations let code navigate from a row to both articles, to deeper levels, and to an order
  /// batch.
  /// </summary>
  public class SGART : Table<SGART> {
    public Relation HoofdArtikel;
    public Relation ComponentArtikel;
    public Relation CombinedArticle;
    public Relation BestelPartij;
    public FieldString ARTNR;
    public FieldString ARTNRDEEL;
    public FieldDouble AANTAL;
    public FieldInteger S1;
    public FieldInteger S2;
    public FieldInteger S3;
    public FieldString OPMERKING;
    public FieldString LEVCOD;
    public FieldShort AANTALPER;
    public FieldInteger INDEXNR;
    public FieldString ARTTXT;
    public FieldLong BestelPartijNr;
    public FieldString LandStat;
    public FieldDouble ComponentPrijs;

    public IndexBTree _ARTNR;
    public IndexBTree _ARTDEEL;

    public SGART() {
      Name = "SGART";
    }

    public override void InitRelations() {
      // Resolves the row's ARTNR to the ARTIKEL with the same ARTNR.
      HoofdArtikel = RelationToOne<ARTIKEL>("HoofdArtikel")
        .WithSourceKeys(ARTNR)
        .WithTargetKeys(a => a.ARTNR);
      // Resolves the part number in ARTNRDEEL to its own ARTIKEL row.
      ComponentArtikel = RelationToOne<ARTIKEL>("ComponentArtikel")
        .WithSourceKeys(ARTNRDEEL)
        .WithTargetKeys(a => a.ARTNR);
      // A to-many relation back into SGART itself, matching this row's ARTNRDEEL against other
      // rows' ARTNR. For example, a row with ARTNR A and ARTNRDEEL B yields every row whose ARTNR
      // is B, one level deeper in the breakdown.
      CombinedArticle = RelationToMany<SGART>("CombinedArticle")
        .WithSourceKeys(ARTNRDEEL)
        .WithTargetKeys(a => a.ARTNR);
      // Joins BestelPartijNr to BESTEL.PARTIJNR. A row whose batch number matches no BESTEL row
      // has no target.
      BestelPartij = RelationToOne<BESTEL>("BestelPartij")
        .WithSourceKeys(BestelPartijNr)
        .WithTargetKeys(b => b.PARTIJNR);
    }

    public override void InitFields() {
      ARTNR = String("ARTNR", 10);
      ARTNRDEEL = String("ARTNRDEEL", 10);
      AANTAL = Double("AANTAL", 2);
      S1 = Integer("S1");
      S2 = Integer("S2");
      S3 = Integer("S3");
      OPMERKING = String("OPMERKING", 50);
      LEVCOD = String("LEVCOD", 6);
      AANTALPER = Short("AANTALPER");
      INDEXNR = Integer("INDEXNR");
      ARTTXT = String("ARTTXT", 50);
      BestelPartijNr = Long("BestelPartijNr");
      LandStat = String("LandStat", 3);
      ComponentPrijs = Double("ComponentPrijs", 2);
    }

    public override void InitIndexes() {
      // The key is ARTNR trimmed and then padded on the left to 10 characters. For example, ARTNR
      // values "123" and " 123 " both trim to "123" and give the same 10-character key.
      _ARTNR = Index("ARTNR")
        .F(r => PADL(TRIM(ARTNR[r]), 10));
      // Orders rows by whole article, then by part, so all parts of one ARTNR sit together and a
      // given whole-part pair can be found directly.
      _ARTDEEL = Index("ARTDEEL")
        .F(ARTNR)
        .F(ARTNRDEEL);
    }
  }


  public class ShipmentLog : Table<ShipmentLog> {
    public FieldLong EVENTID;
    public FieldShort EVENTTYPE;
    public FieldString USERID;
    public FieldDateTime TIMESTAMP;
    public FieldMemo TRACE;
    public FieldLong ShipmentId;

    public IndexBTree _EVENTID;

    public ShipmentLog() {
      Name = "ShipmentLog";
    }

    /// <summary>
    /// EVENTID, auto-incremented in InitFields, is the sole primary key field.
    /// </summary>
    public override Field[] GetPrimaryKey() {
      return new Field[] {EVENTID};
    }

    public override void InitFields() {
      EVENTID = Long("EVENTID", isAutoInc: true, length: 360);
      EVENTTYPE = Short("EVENTTYPE");
      USERID = String("USERID", 8);
      // The System prefix is required because, inside this class, the plain name DateTime binds to
      // the inherited field builder method rather than the type. This field is also the only
      // DateTime field here given System.DateTime.MinValue as an extra argument.
      TIMESTAMP = DateTime("TIMESTAMP", System.DateTime.MinValue);
      TRACE = Memo("TRACE");
      ShipmentId = Long("ShipmentId");
    }

    public override void InitIndexes() {
      _EVENTID = Index("EVENTID")
        .F(EVENTID);
    }
  }


  public class ShopColorGroup : Table<ShopColorGroup> {
    public FieldPrimaryKey Id;
    public FieldString GroupName;
    public FieldJsonb ColorGroupItems;

    public ShopColorGroup() {
      Name = "ShopColorGroup";
    }

    /// <summary>
    /// Has no InitIndexes override, so Id from PrimaryKeyAndIndex is the only key-related field
    /// this table declares.
    /// </summary>
    public override void InitFields() {
      Id = PrimaryKeyAndIndex("Id");
      GroupName = String("GroupName", 50);
      ColorGroupItems = Jsonb("ColorGroupItems");
    }
  }


  public class ShopifyAppConfiguration : Table<ShopifyAppConfiguration> {
    public FieldPrimaryKey Id;
    public FieldString AppName;
    public FieldString ClientId;
    public FieldString DashboardUrl;
    public FieldString PrivacyUrl;
    public FieldJsonb ConfigurationJson;
    public FieldDateTime LastPublishedUtc;
    public FieldLong Revision;

    public IndexBTree _ClientId;

    public ShopifyAppConfiguration() {
      Name = "ShopifyAppConfiguration";
    }

    public override Field[] GetPrimaryKey() => new Field[] {Id};

    public override void InitFields() {
      Id = PrimaryKeyAndIndex("Id");
      AppName = String("AppName", 200);
      ClientId = String("ClientId", 32);
      DashboardUrl = String("DashboardUrl", 2048);
      PrivacyUrl = String("PrivacyUrl", 2048);
      ConfigurationJson = Jsonb("ConfigurationJson");
      LastPublishedUtc = DateTime("LastPublishedUtc");
      Revision = Long("Revision");
    }

    public override void InitIndexes() {
      // Marked unique, so two configuration rows cannot share the same ClientId.
      _ClientId = Index("ClientId", isUnique: true)
        .F(ClientId);
    }
  }


  public class ShopifyPrivacyRequest : Table<ShopifyPrivacyRequest> {
    public FieldPrimaryKey Id;
    public FieldString AppId;
    public FieldString WebhookId;
    public FieldLong ShopId;
    public FieldString ShopDomain;
    public FieldString LeverancierCode;
    public FieldShort RequestType;
    public FieldDateTime ReceivedAtUtc;
    public FieldDateTime DueAtUtc;
    public FieldShort Status;
    public FieldJsonb PayloadJson;
    public FieldDateTime HandledAtUtc;
    public FieldString HandledBy;
    public FieldString HandlingNote;
    public FieldString LastError;

    /// <summary>
    /// _Delivery is unique; _Work is a non-unique index used for ordering.
    /// </summary>
    public IndexBTree _Delivery;
    public IndexBTree _Work;

    public ShopifyPrivacyRequest() {
      Name = "ShopifyPrivacyRequest";
    }

    public override Field[] GetPrimaryKey() => new Field[] {Id};

    public override void InitFields() {
      Id = PrimaryKeyAndIndex("Id");
      AppId = String("AppId", 100);
      WebhookId = String("WebhookId", 200);
      ShopId = Long("ShopId");
      ShopDomain = String("ShopDomain", 255);
      LeverancierCode = String("LeverancierCode", 6);
      RequestType = Short("RequestType");
      ReceivedAtUtc = DateTime("ReceivedAtUtc");
      DueAtUtc = DateTime("DueAtUtc");
      Status = Short("Status");
      PayloadJson = Jsonb("PayloadJson");
      HandledAtUtc = DateTime("HandledAtUtc");
      HandledBy = String("HandledBy", 10);
      HandlingNote = String("HandlingNote", 8000);
      LastError = String("LastError", 8000);
    }

    public override void InitIndexes() {
      // The unique pair means a second row with an AppId and WebhookId already stored violates
      // this index instead of being stored twice.
      _Delivery = Index("Delivery", isUnique: true)
        .F(AppId)
        .F(WebhookId);
      // Sorting by Status first and then DueAtUtc keeps rows of one status together in order of
      // their due time.
      _Work = Index("Work")
        .F(Status)
        .F(DueAtUtc);
    }
  }


  public class ShopifyShopToken : Table<ShopifyShopToken> {
    public FieldPrimaryKey Id;
    public FieldString LeverancierCode;
    public FieldString ShopDomain;
    public FieldString ClientId;
    public FieldString AccessToken;
    public FieldDateTime AccessTokenExpiresUtc;
    public FieldString RefreshToken;
    public FieldDateTime RefreshTokenExpiresUtc;
    public FieldString Scope;
    public FieldDateTime InstalledUtc;
    public FieldDateTime UninstalledUtc;

    public IndexBTree _Shop;

    public ShopifyShopToken() {
      Name = "ShopifyShopToken";
    }

    public override Field[] GetPrimaryKey() => new Field[] {Id};

    public override void InitFields() {
      Id = PrimaryKeyAndIndex("Id");
      LeverancierCode = String("LeverancierCode", 6);
      ShopDomain = String("ShopDomain", 255);
      ClientId = String("ClientId", 100);
      AccessToken = String("AccessToken", 500);
      AccessTokenExpiresUtc = DateTime("AccessTokenExpiresUtc");
      RefreshToken = String("RefreshToken", 500);
      RefreshTokenExpiresUtc = DateTime("RefreshTokenExpiresUtc");
      Scope = String("Scope", 2000);
      InstalledUtc = DateTime("InstalledUtc");
      UninstalledUtc = DateTime("UninstalledUtc");
    }

    public override void InitIndexes() {
      // At most one token row can exist for each LeverancierCode and ShopDomain pair. ClientId is
      // not part of this key, so the same pair under a different ClientId still collides.
      _Shop = Index("Shop", isUnique: true)
        .F(LeverancierCode)
        .F(ShopDomain);
    }
  }


  public class ShoppingList : Table<ShoppingList> {
    public FieldLong ShoppingListID;
    public FieldString Naam;
    public FieldString Debnr;
    public FieldDateTime CreatieDatum;
    public FieldDateTime DatumLaatstGewijzigd;

    public IndexBTree _SHOPPINGLISTID;
    public IndexBTree _DEBNR;
    public IndexBTree _NAAM;

    public ShoppingList() {
      Name = "ShoppingList";
    }

    public override void InitFields() {
      // Auto-incremented identifier. No GetPrimaryKey override is declared, so the _SHOPPINGLISTID
      // index is what supports lookups by it.
      ShoppingListID = Long("ShoppingListID", isAutoInc: true, length: 244);
      Naam = String("Naam", 60);
      Debnr = String("Debnr", 30);
      CreatieDatum = DateTime("CreatieDatum");
      DatumLaatstGewijzigd = DateTime("DatumLaatstGewijzigd");
    }

    public override void InitIndexes() {
      _SHOPPINGLISTID = Index("ShoppingListID")
        .F(ShoppingListID);
      // Same two fields as _NAAM in the opposite order. This one groups lists by Debnr and then
      // sorts them by name within each Debnr.
      _DEBNR = Index("Debnr")
        .F(Debnr)
        .F(Naam);
      // Name-first ordering, so lists with the same Naam are adjacent whatever their Debnr, and
      // Debnr breaks ties.
      _NAAM = Index("Naam")
        .F(Naam)
        .F(Debnr);
    }
  }
}
